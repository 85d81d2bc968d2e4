using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>Base of the business classes: each works on the records of one company.</summary>
	public abstract class RadarBiz
	{
		private AbreEmpresaResult empresa;
		private bool empresaAtual;

		/// <summary>For the given company; made before any is open (null), for the one opened later.</summary>
		protected RadarBiz(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
			empresaAtual = empresa == null;
		}

		/// <summary>For the company open at each call, whichever it is.</summary>
		protected RadarBiz()
		{
			empresaAtual = true;
		}

		public AbreEmpresaResult Empresa
		{
			get { return empresaAtual ? RadarInstance.EmpresaAtual : empresa; }
			set
			{
				empresa = value;
				empresaAtual = false;
			}
		}

		/// <summary>The company's name in the store.</summary>
		protected string NomeEmpresa
		{
			get
			{
				if (Empresa == null) throw new WKConsistenciaException("Nenhuma empresa aberta.");
				return Empresa.Empresa;
			}
		}

		/// <summary>The months in which the company takes entries (its period of movement).</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			System.Collections.Generic.List<PeriodoMovimentacaoBloqueio> periodos = Repositorio.Le<PeriodoMovimentacaoBloqueio>(NomeEmpresa);
			PeriodosEmpresarial periodosEmpresarial = new PeriodosEmpresarial();
			if (periodos.Count > 0)
			{
				periodosEmpresarial.Inicio = periodos[0].InicioMovimentacao;
				periodosEmpresarial.Termino = periodos[0].TerminoMovimentacao;
			}
			return periodosEmpresarial;
		}
	}
}
