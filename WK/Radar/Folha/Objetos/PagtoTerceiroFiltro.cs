namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which payments a search returns: those of one third party, or all (IdTerceiro 0).</summary>
	public class PagtoTerceiroFiltro
	{
		private uint idTerceiro;

		public uint IdTerceiro { get { return idTerceiro; } set { idTerceiro = value; } }
	}
}
