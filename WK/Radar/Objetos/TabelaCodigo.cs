namespace WK.Radar.Objetos
{
	/// <summary>An entry of a table of codes kept by the government (FPAS, GPS payment codes, SEFIP
	/// categories and occurrences, IR retention codes).</summary>
	public abstract class TabelaCodigo
	{
		private ushort codigo;
		private string descricao = string.Empty;

		public ushort Codigo { get { return codigo; } set { codigo = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
