namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which allocations a search returns: those of one branch, or all (IdFilial 0).</summary>
	public class RateioCCFiltro
	{
		private ushort idFilial;

		public ushort IdFilial
		{
			get { return idFilial; }
			set { idFilial = value; }
		}
	}
}
