namespace WK.Radar.Folha.Objetos
{
	/// <summary>The company's payroll periods: entries may be made from InicioMovimentacao to
	/// TerminoMovimentacao, and those up to BloquearAte are locked.</summary>
	public class PeriodoMovimentacaoBloqueio
	{
		private MesAno bloquearAte = MesAno.MinValue;
		private MesAno inicioMovimentacao = MesAno.MinValue;
		private MesAno terminoMovimentacao = new MesAno(12, 9999);
		private MesAno inicioVisualizacao = MesAno.MinValue;
		private MesAno terminoVisualizacao = MesAno.MinValue;

		public MesAno BloquearAte { get { return bloquearAte; } set { bloquearAte = value; } }
		public MesAno InicioMovimentacao { get { return inicioMovimentacao; } set { inicioMovimentacao = value; } }
		public MesAno TerminoMovimentacao { get { return terminoMovimentacao; } set { terminoMovimentacao = value; } }
		/// <summary>The months the screens show (of the entries listed by month).</summary>
		public MesAno InicioVisualizacao { get { return inicioVisualizacao; } set { inicioVisualizacao = value; } }
		public MesAno TerminoVisualizacao { get { return terminoVisualizacao; } set { terminoVisualizacao = value; } }
	}
}
