using System;

namespace WK.Radar.Objetos
{
	/// <summary>A document of an employee (RG, CTPS): its number, when and by whom it was issued, and the state.</summary>
	public class DocumentoFuncionario
	{
		private string numero = string.Empty, orgaoEmissor = string.Empty, uf = string.Empty;
		private DateTime dataEmissao;

		public string Numero { get { return numero; } set { numero = value; } }
		public DateTime DataEmissao { get { return dataEmissao; } set { dataEmissao = value; } }
		public string OrgaoEmissor { get { return orgaoEmissor; } set { orgaoEmissor = value; } }
		public string UF { get { return uf; } set { uf = value; } }
	}
}
