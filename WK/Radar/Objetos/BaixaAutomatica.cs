using System;

namespace WK.Radar.Objetos
{
	/// <summary>A process of the company done by a program (Processo: its code), recorded so that the task it
	/// answers is written off: when and by which user.</summary>
	public class BaixaAutomatica
	{
		private uint processo;
		private DateTime data;
		private int idUsuario;

		public uint Processo { get { return processo; } set { processo = value; } }
		public DateTime Data { get { return data; } set { data = value; } }
		public int IdUsuario { get { return idUsuario; } set { idUsuario = value; } }
	}
}
