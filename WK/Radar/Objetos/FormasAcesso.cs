namespace WK.Radar.Objetos
{
	/// <summary>How the company reaches its third parties: by a code of its own, by a hierarchical
	/// classification (MascaraClassificacao, such as "9.99.999", gives each level's digits), or by CPF/CNPJ.</summary>
	public class FormasAcesso
	{
		private bool utilizaCodigoProprio = true;
		private bool utilizaClassificacao = true;
		private string mascaraClassificacao = "9.99.999";

		public bool UtilizaCodigoProprio { get { return utilizaCodigoProprio; } set { utilizaCodigoProprio = value; } }
		public bool UtilizaClassificacao { get { return utilizaClassificacao; } set { utilizaClassificacao = value; } }
		public string MascaraClassificacao { get { return mascaraClassificacao; } set { mascaraClassificacao = value; } }
	}
}
