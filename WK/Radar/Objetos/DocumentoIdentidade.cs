/*
 * Holds the four text fields of an identity document; each starts as an empty string, so a new
 * instance reads no null until a caller sets one.
 */
namespace WK.Radar.Objetos
{
	/// <summary>An identity document: its number, series, issuing body and state.</summary>
	public class DocumentoIdentidade
	{
		private string numero = string.Empty;
		private string serie = string.Empty;
		private string orgaoEmissor = string.Empty;
		private string uf = string.Empty;

		public string Numero { get { return numero; } set { numero = value; } }
		public string Serie { get { return serie; } set { serie = value; } }
		public string OrgaoEmissor { get { return orgaoEmissor; } set { orgaoEmissor = value; } }
		public string UF { get { return uf; } set { uf = value; } }
	}
}
