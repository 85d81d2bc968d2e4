namespace WK.Radar.Objetos
{
	/// <summary>Which accounts a box takes: those with every characteristic given (Nenhuma: all).</summary>
	public class ContaFiltro
	{
		private TipoCaracteristicaConta caracteristicaConta;

		public TipoCaracteristicaConta CaracteristicaConta { get { return caracteristicaConta; } set { caracteristicaConta = value; } }
	}
}
