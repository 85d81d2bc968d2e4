// Stand-in for the maker's sign-in service (single sign-on), which cannot be had here: no password and
// no server; it signs in the user named and hands out the user and session numbers that the programs
// pass on to one another (-U, -L).
using System;

namespace WK.Windows.UI.SSO
{
	/// <summary>A signed-in user: name, user number and session number.</summary>
	public class Sessao
	{
		private string usuario;
		private int idUsuario;
		private int numeroSessao;

		public Sessao(string usuario, int idUsuario, int numeroSessao)
		{
			this.usuario = usuario;
			this.idUsuario = idUsuario;
			this.numeroSessao = numeroSessao;
		}

		public string Usuario { get { return usuario; } }
		public int IdUsuario { get { return idUsuario; } }
		public int NumeroSessao { get { return numeroSessao; } }
	}

	public static class Autenticacao
	{
		/// <summary>Signs the user in: the user number follows from the name, the session from the process.</summary>
		public static Sessao Entra(string usuario)
		{
			int id = 0;
			foreach (char c in (usuario ?? string.Empty).ToLowerInvariant()) id = (id * 31 + c) % 9999;
			return new Sessao(usuario, id + 1, Environment.TickCount & 0xFFFF);
		}
	}
}
