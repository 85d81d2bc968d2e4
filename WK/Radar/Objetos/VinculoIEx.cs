/*
 * Holds, for one record, the values of the extra fields a DefinicaoProcessoIEx defines
 * (IdDefinicao), each value under its field's name and kind.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WK.Radar.Objetos
{
	/// <summary>The values of a process's extra fields for one record (IdRegistro).</summary>
	public class VinculoIEx
	{
		/// <summary>The value of one field.</summary>
		[XmlInclude(typeof(MesAno))]
		public class DadosCampoExtra
		{
			private string nome = string.Empty;
			private TipoCampoExtra tipo;
			/// <summary>
			/// Typed object, so XML serialization must know each runtime type it may hold; the
			/// XmlInclude of MesAno lets a Mes_Ano value be written and read back.
			/// </summary>
			private object content;

			public string Nome { get { return nome; } set { nome = value; } }
			public TipoCampoExtra Tipo { get { return tipo; } set { tipo = value; } }
			public object Content { get { return content; } set { content = value; } }
		}

		private uint idDefinicao;
		private uint idRegistro;
		private List<DadosCampoExtra> campos = new List<DadosCampoExtra>();

		public uint IdDefinicao { get { return idDefinicao; } set { idDefinicao = value; } }
		public uint IdRegistro { get { return idRegistro; } set { idRegistro = value; } }
		public List<DadosCampoExtra> Campos { get { return campos; } set { campos = value; } }
	}
}
