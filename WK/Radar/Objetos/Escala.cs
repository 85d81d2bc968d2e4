namespace WK.Radar.Objetos
{
	/// <summary>A working schedule of the company's employees.</summary>
	public class Escala
	{
		private uint id;
		private string descricao = string.Empty;

		public uint Id { get { return id; } set { id = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
