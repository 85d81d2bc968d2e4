namespace WK.Radar.Objetos
{
	/// <summary>A complementary information of the company, which an extra field may name by its Id.</summary>
	public class InfoCpl
	{
		private ushort id;
		private string descricao = string.Empty;

		public ushort Id { get { return id; } set { id = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
