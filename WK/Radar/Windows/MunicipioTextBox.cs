/*
 * Looks a municipality up by its numeric Id in the system table, read with no company: the code
 * typed is the Id, and the description is the name and UF.
 */
using System;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of a municipality (the system's table).</summary>
	public class MunicipioTextBox : RegistroTextBox
	{
		public Municipio MunicipioSelecionado
		{
			get { return (Municipio)Registro; }
		}

		public ushort IdMunicípio
		{
			get { return Registro != null ? ((Municipio)Registro).Id : (ushort)0; }
			// Zero clears the box; any other Id goes through the same lookup as a typed code, so
			// an Id missing from the table also leaves it empty.
			set { Registro = value == 0 ? null : BuscaPorCodigo(value.ToString()); }
		}

		protected override string NomeRegistro
		{
			get { return "Município"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			ushort id = Conversao.ParaUshort(codigo);
			return Repositorio.Le<Municipio>(null).Find(delegate(Municipio m) { return m.Id == id; });
		}

		protected override string GetCodigo(object registro)
		{
			return ((Municipio)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Municipio)registro).Nome + " - " + ((Municipio)registro).UF;
		}
	}
}
