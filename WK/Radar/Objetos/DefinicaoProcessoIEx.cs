using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>The extra fields a company defined for a process.</summary>
	public class DefinicaoProcessoIEx
	{
		/// <summary>A field: its name and the kind of its value.</summary>
		public class CampoExtra
		{
			private string nome = string.Empty;
			private TipoCampoExtra tipo;

			public string Nome { get { return nome; } set { nome = value; } }
			public TipoCampoExtra Tipo { get { return tipo; } set { tipo = value; } }
		}

		private uint id;
		private ProcessoIEx processo;
		private List<CampoExtra> campos = new List<CampoExtra>();

		public uint Id { get { return id; } set { id = value; } }
		public ProcessoIEx Processo { get { return processo; } set { processo = value; } }
		public List<CampoExtra> Campos { get { return campos; } set { campos = value; } }
	}
}
