namespace WK.Radar.Objetos
{
	/// <summary>A record of one of the company's own tables of codes, with the Id by which other records
	/// keep it.</summary>
	public abstract class CadastroCodigo : TabelaCodigo
	{
		private ushort id;

		public ushort Id { get { return id; } set { id = value; } }
	}
}
