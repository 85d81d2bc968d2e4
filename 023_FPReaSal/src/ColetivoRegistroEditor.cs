/*
 * Keeps an in-memory list of salary adjustment records that serves as the editor's data source,
 * and ties it to storage through the editor's save and delete events. A save first writes each
 * edited record through the business layer, then the saved results are merged back into the list,
 * and deletions follow the same two steps. The list is refilled from a date filter, built for a
 * whole year or a single month, and is sorted before it is shown. Deleting asks for confirmation
 * and can be refused when the record's date falls inside the locked posting period.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WK.Radar;
using WK.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Configurations;

namespace FPReaSal
{
	[RegistroType(typeof(ReajusteSalarial))]
	public class ColetivoRegistroEditor:WK.Radar.Windows.RadarRegistroEditor
	{
		private ReajusteSalarialBiz bizReajuste;
		/// <summary>
		/// Backing store for DataSource; every read and write goes through a synchronized wrapper
		/// over this same instance, so changes made by any method reach the bound view.
		/// </summary>
		private ArrayList list=new ArrayList();

		public ColetivoRegistroEditor()
		{
			RadarInstance.AbriuEmpresa+=new EmpresaEventHandler(OnAbriuEmpresa);
			bizReajuste = new ReajusteSalarialBiz();
			GravaRegistros+=new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados+=new RegistroEventHandler(OnRegistrosGravados);
			ExcluiRegistros+=new RegistroEventHandler(OnExcluiRegistros);
			RegistrosExcluidos+=new RegistroEventHandler(OnRegistrosExcluidos);
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
		}

    public override object DataSource
    {
      get { return ArrayList.Synchronized( list ); }
    }
	
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			// The edited and initial arrays are read as parallel, so index i pairs each edited
			// record with its starting state.
			RegistroCollection novos=new RegistroCollection();
			object[] editados=e.Registros.GetEditados();
			object[] iniciais=e.Registros.GetIniciais();
			for (int i=0; i<editados.Length; i++)
			{
				ReajusteSalarial reajuste=(ReajusteSalarial)editados[i];
				// Grava takes the record by ref and may replace it, so the pair is built from the
				// value it returns.
				bizReajuste.Grava(ref reajuste);
				novos.Add(new Registro(iniciais[i], reajuste));
			}
			// Replacing the collection's contents passes the stored versions on to the
			// RegistrosGravados handlers.
			e.Registros.Clear();
			e.Registros.AddRange(novos);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			object[] regs=e.Registros.GetEditados();
			for (int i=0; i<regs.Length; i++)
			{
				ReajusteSalarial reajuste=(ReajusteSalarial)regs[i];
				bizReajuste.Exclui(reajuste);
			}
		}

		public override bool Exclui()
		{
			if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
				{
				PeriodoMovimentacaoBloqueio periodo = bizReajuste.LePeriodoMovimentacaoBloqueio();
				// Only the first selected record is checked against the lock.
				ReajusteSalarial reajuste=this.Selecionados[0].Editado as ReajusteSalarial;
				// Dates up to and including the lock's final date are refused; later dates
				// reach the confirmation.
				if (reajuste.Alteracao.Date<=periodo.BloquearAte.DataFinal)
				{
					string messageboxtext=String.Format("Não é permitido excluir reajustes salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",periodo.BloquearAte.ToString());
					MessageBox.Show(messageboxtext,"Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				}
			DialogResult res=MessageBox.Show("Tem certeza que deseja excluir este reajuste?","Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (res==DialogResult.Yes)
				return base.Exclui();

			return false;
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
      ArrayList items = ArrayList.Synchronized( list );
			foreach (Registro reg in e.Registros)
			{
				ReajusteSalarial reajuste=(ReajusteSalarial)reg.Inicial;
				int pos=items.IndexOf(reajuste);
				if (pos!=-1)
				{
					items.RemoveAt(pos);
				}
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
      ArrayList items = ArrayList.Synchronized( list );
			foreach (Registro reg in e.Registros)
			{
				// A zero Id on the initial state marks a new record, so it is appended; otherwise
				// the stored version replaces the old entry wherever that entry is found.
				ReajusteSalarial item=(ReajusteSalarial)reg.Inicial;
				if (item.Id==0)
				{
					items.Add(reg.Editado);
				}
				else
				{
					int pos=items.IndexOf(reg.Inicial);
					if (pos!=-1)
					{
						items[pos]=reg.Editado;
					}
				}
			}
		}

    public void MostraReajusteAno(int ano)
    {
			PeriodoMovimentacaoBloqueio periodo = bizReajuste.LePeriodoMovimentacaoBloqueio();

			ReajusteSalarialFiltro filtro=new ReajusteSalarialFiltro();
      filtro.DataAlteracaoInicial=new DateTime(ano, 1, 1);
      filtro.DataAlteracaoFinal=new DateTime(ano, 12, 31);

			// Narrows the whole-year window to the viewing limits when they fall inside that year:
			// if viewing starts in March of the requested year, the filter starts there instead of
			// January 1.
			if (periodo.InicioVisualizacao.Ano==ano && 
				 (periodo.InicioVisualizacao.DataInicial>filtro.DataAlteracaoInicial))
			{
				filtro.DataAlteracaoInicial=periodo.InicioVisualizacao.DataInicial;
			}
      if (periodo.TerminoVisualizacao.Ano==ano && 
				 (periodo.TerminoVisualizacao.DataFinal<filtro.DataAlteracaoFinal))
			{
				filtro.DataAlteracaoFinal=periodo.TerminoVisualizacao.DataFinal;
			}

			this.Busca(filtro);
    }

    public void Busca(ReajusteSalarialFiltro filtro)
    {
      ArrayList items = ArrayList.Synchronized( list );
      // The list is emptied before the search, so only the latest result is shown.
      items.Clear();
			ReajusteSalarial[] regs=bizReajuste.Busca(filtro);
			Array.Sort(regs);
      items.AddRange(regs);
    }

    public void MostraReajusteMesAno(int ano, int mes)
    {
      ReajusteSalarialFiltro filtro=new ReajusteSalarialFiltro();
      filtro.DataAlteracaoInicial=new DateTime(ano, mes, 1);
      // DaysInMonth gives the last day, so February in a leap year ends on the 29th.
      filtro.DataAlteracaoFinal=new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
      this.Busca(filtro);
    }
	}
}
