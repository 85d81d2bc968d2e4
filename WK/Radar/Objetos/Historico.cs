namespace WK.Radar.Objetos
{
	/// <summary>A standard history text of the company's entries; a '*' in it takes the entry's complement.</summary>
	public class Historico
	{
		private ushort id;
		private string codigo = string.Empty;
		private string descricao = string.Empty;

		public ushort Id { get { return id; } set { id = value; } }
		public string Codigo { get { return codigo; } set { codigo = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
