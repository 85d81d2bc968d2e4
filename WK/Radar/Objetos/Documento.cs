namespace WK.Radar.Objetos
{
	/// <summary>A kind of fiscal document a branch issues or receives (nota fiscal, nota de produtor…);
	/// IdFilial 0: of every branch.</summary>
	public class Documento
	{
		private uint id;
		private ushort idFilial;
		private string descricao = string.Empty;

		public uint Id { get { return id; } set { id = value; } }
		public ushort IdFilial { get { return idFilial; } set { idFilial = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
