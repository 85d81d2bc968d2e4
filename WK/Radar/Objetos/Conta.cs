/*
 * Holds one account of the chart of accounts: its Id, its code text, its description and its
 * characteristics, which ContaFiltro matches accounts by.
 */
namespace WK.Radar.Objetos
{
	/// <summary>An account of the company's chart of accounts ("2.1.01.001").</summary>
	public class Conta
	{
		private uint id;
		private string codigo = string.Empty;
		private string descricao = string.Empty;
		/// <summary>
		/// A flags value, so it may combine a group with Analitica.
		/// </summary>
		private TipoCaracteristicaConta caracteristica;

		public uint Id { get { return id; } set { id = value; } }
		public string Codigo { get { return codigo; } set { codigo = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
		public TipoCaracteristicaConta Caracteristica { get { return caracteristica; } set { caracteristica = value; } }
	}
}
