namespace WK.Radar.Objetos
{
	/// <summary>A job position of the company.</summary>
	public class Cargo
	{
		private uint id;
		private string descricao = string.Empty;

		public uint Id { get { return id; } set { id = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
