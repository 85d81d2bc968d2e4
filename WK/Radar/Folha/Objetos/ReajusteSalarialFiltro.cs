/*
 * Tests whether an adjustment's change date falls within an inclusive range, comparing dates
 * without their time.
 */
using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The adjustments of a date range (a bound left blank: open).</summary>
	public class ReajusteSalarialFiltro
	{
		private DateTime dataAlteracaoInicial, dataAlteracaoFinal;

		public DateTime DataAlteracaoInicial { get { return dataAlteracaoInicial; } set { dataAlteracaoInicial = value; } }
		public DateTime DataAlteracaoFinal { get { return dataAlteracaoFinal; } set { dataAlteracaoFinal = value; } }

		public bool Aceita(ReajusteSalarial reajuste)
		{
			// A bound that EhDataZerada reports as zeroed leaves that side open, so with both
			// zeroed every adjustment passes.
			return (DateTimeHelper.EhDataZerada(dataAlteracaoInicial) || reajuste.Alteracao.Date >= dataAlteracaoInicial.Date)
				&& (DateTimeHelper.EhDataZerada(dataAlteracaoFinal) || reajuste.Alteracao.Date <= dataAlteracaoFinal.Date);
		}
	}
}
