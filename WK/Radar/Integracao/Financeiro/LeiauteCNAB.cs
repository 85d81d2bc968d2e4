using System.Collections.Generic;
using System.Xml.Serialization;

namespace WK.Radar.Integracao.Financeiro
{
	/// <summary>
	/// A bank's layout of a CNAB file, kept in the system's table: its records in the order they are
	/// written, the Cabecalho ones once at the start, the Detalhe ones once per payment, the Rodape ones
	/// once at the end. Each record is its fields in order.
	/// </summary>
	public class LeiauteCNAB
	{
		public string Nome { get; set; }
		public TipoArquivoCNAB TipoArquivo { get; set; }
		public TipoFuncaoCNAB TipoFuncao { get; set; }
		public List<RegistroCNAB> Registros { get; set; }
	}

	public enum TipoRegistroCNAB
	{
		Cabecalho,
		Detalhe,
		Rodape
	}

	public class RegistroCNAB
	{
		[XmlAttribute]
		public TipoRegistroCNAB Tipo { get; set; }
		[XmlElement("Campo")]
		public List<CampoCNAB> Campos { get; set; }
	}

	/// <summary>
	/// A field of Tamanho characters: numeric ones are digits right-aligned with zeros, the others text
	/// left-aligned with spaces, in capitals. Valor is the text written, where "{Name}" is replaced by a
	/// property of the payment (dates as ddMMyyyy, times as HHmmss, amounts in cents) or by a count of the
	/// file: {Registro} (the payment's number), {RegistrosLote}, {RegistrosArquivo}, {SomaValores},
	/// {NomeEmpresa}.
	/// </summary>
	public class CampoCNAB
	{
		[XmlAttribute]
		public int Tamanho { get; set; }
		[XmlAttribute]
		public bool Numerico { get; set; }
		[XmlAttribute]
		public string Valor { get; set; }
	}
}
