namespace WK.Radar.Folha.Objetos
{
	/// <summary>A table of events: the system's (Id 1) or a company's.</summary>
	public class TabelaEvento
	{
		private ushort id;
		private string descricao = string.Empty;

		public ushort Id { get { return id; } set { id = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
