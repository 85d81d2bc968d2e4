/*
 * Editor for collective vale-transporte entries, backed by a private list that BuscaColetivo fills
 * and that is reloaded whenever a company is opened. The base editor's save and delete events
 * drive the work. Before each entry is saved, employees admitted after a vale's start of validity
 * are dropped and reported. After saving or deleting, the local list is patched in place instead
 * of reloaded. Exclui refuses to delete when the selected entry has a vale starting inside the
 * locked period, and otherwise asks for confirmation. Service objects are created lazily for the
 * company current at first use.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace FPLancVT
{
	[WK.Windows.Forms.RegistroTypeAttribute(typeof(LancamentoValeTransporteColetivo))]
	internal sealed class LancamentoValeTransporteColetivoRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Raised once for each saved entry, carrying the service's occurrences plus those from the
		/// admission-date check.
		/// </summary>
		public event WK.OcorrenciasEventHandler GerouOcorrencias;

        internal LancamentoValeTransporteBiz LancamentoValeTransporteBiz
        {
            get
            {
                if (this.lancamentoVTBiz==null) this.lancamentoVTBiz = new LancamentoValeTransporteBiz(RadarInstance.EmpresaAtual);

                return lancamentoVTBiz;
            }
        }

        internal LinhaTransporteBiz LinhaTransporteBiz
        {
            get
            {
                if (this.linhaTransporteBiz==null) this.linhaTransporteBiz = new LinhaTransporteBiz(RadarInstance.EmpresaAtual);

                return linhaTransporteBiz;
            }
        }

        internal FuncionarioFolhaBiz FuncionarioFolhaBiz
        {
            get
            {
                if (this.funcionarioFolhaBiz==null) this.funcionarioFolhaBiz = new FuncionarioFolhaBiz(RadarInstance.EmpresaAtual);

                return funcionarioFolhaBiz;
            }
        }


        private LancamentoValeTransporteBiz lancamentoVTBiz;

        private LinhaTransporteBiz linhaTransporteBiz;
        private FuncionarioFolhaBiz funcionarioFolhaBiz;
		/// <summary>
		/// Backing store for DataSource; every access goes through ArrayList.Synchronized wrappers
		/// over this same list, so changes made through a wrapper land here.
		/// </summary>
		private ArrayList list = new ArrayList();

		public LancamentoValeTransporteColetivoRegistroEditor()
		{
			// Handlers are attached only at run time, so the designer never subscribes to
			// RadarInstance.
			if (!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(this.OnAbriuEmpresa);

				this.GravaRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnGravaRegistros);
				this.RegistrosGravados += new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosGravados);
				this.ExcluiRegistros += new WK.Windows.Forms.RegistroEventHandler(this.OnExcluiRegistros);
				this.RegistrosExcluidos += new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosExcluidos);
			}

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Delegates created here compare equal to the ones added in the constructor (same
				// target and method), so these removals detach them.
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(this.OnAbriuEmpresa);

				this.GravaRegistros -= new WK.Windows.Forms.RegistroEventHandler(this.OnGravaRegistros);
				this.RegistrosGravados -= new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosGravados);
				this.ExcluiRegistros -= new WK.Windows.Forms.RegistroEventHandler(this.OnExcluiRegistros);
				this.RegistrosExcluidos -= new WK.Windows.Forms.RegistroEventHandler(this.OnRegistrosExcluidos);
			}
			base.Dispose (disposing);
		}

		private void OnGerouOcorrencias(OcorrenciasEventArgs e)
		{
			if (this.GerouOcorrencias != null) this.GerouOcorrencias(e);
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
            // The entry and line services are repointed here; an existing employee service is
            // recreated for the opened company.
            if (this.LancamentoValeTransporteBiz!=null) this.LancamentoValeTransporteBiz.Empresa = e.Empresa;
            if (this.LinhaTransporteBiz!=null) this.LinhaTransporteBiz.Empresa = e.Empresa;
            if (this.funcionarioFolhaBiz!=null) this.funcionarioFolhaBiz = new FuncionarioFolhaBiz(e.Empresa);
            
            AtualizaDataSource();
		}

		internal void AtualizaDataSource()
		{	
			// Clear and AddRange on the wrapper change this.list itself, so DataSource shows the
			// entries of the current company.
			ArrayList temp = ArrayList.Synchronized(this.list);
			temp.Clear();
            temp.AddRange(this.LancamentoValeTransporteBiz.BuscaColetivo());
		}

		public override object DataSource
		{
			get{return ArrayList.Synchronized(this.list);}
		}
        
		private void OnGravaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			WK.Windows.Forms.RegistroCollection registros = new WK.Windows.Forms.RegistroCollection();

			// Edited and initial arrays are read in step by index c, so they must share order;
			// each pair becomes a new Registro, and the new set replaces the event's contents.
			object[] registrosEditados = e.Registros.GetEditados();
			object[] registrosOriginais = e.Registros.GetIniciais();

            for (int c=0; c<registrosEditados.Length; c++)
          	{
				LancamentoValeTransporteColetivo ativo = (LancamentoValeTransporteColetivo)registrosEditados[c];

                OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

                // Loads the entry's employees with their admission dates for the check below.
                FuncionarioFolhaFiltro filtro = new FuncionarioFolhaFiltro();
                filtro.AdicionaIdFuncionario(ativo.GetFuncionarios());

                ArrayList funcionarios = new ArrayList();
                funcionarios.AddRange(this.FuncionarioFolhaBiz.BuscaSimplificado(filtro));

                ValeTransporte[] vales = ativo.GetValesTransporte();

                for (int i=0; i<vales.Length; i++)
                {
                    ValeTransporte vt = vales[i];

                    // Example: a vale starting 1 March and an employee admitted 10 March give one
                    // occurrence, and the employee is removed from the entry before saving; an
                    // employee admitted after several vales' starts is reported once per such
                    // vale.
                    foreach (FuncionarioSimplificado func in funcionarios)
                    {
                        if (vt.InicioVigencia < func.DataAdmissao)
                        {
                            ocorrencias.Add(new OcorrenciaFuncionarioSimplificadoException(func, String.Format("Data de admissão do {0} posterior à data início de vigência", Funcionario.DescricaoTela)));
                            ativo.RemoveFuncionario(func.Id);
                        }
                    }
                }

                OcorrenciaCollection temp;
				// ativo goes by ref, so the instance put into the returned Registro is whatever
				// the service leaves there after saving.
				this.LancamentoValeTransporteBiz.GravaColetivo(ref ativo, out temp);
                // Service occurrences come first, followed by the admission-date ones.
                temp.AddRange(ocorrencias);
                this.OnGerouOcorrencias(new OcorrenciasEventArgs(temp));

				registros.Add(new WK.Windows.Forms.Registro(registrosOriginais[c], ativo));	
			}

			// Swapping in the saved pairs lets RegistrosGravados see the saved objects as Editado.
			e.Registros.Clear();
			e.Registros.AddRange(registros);	
		}

		private void OnExcluiRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			object[] registrosEditados = e.Registros.GetEditados();

          	for (int c=0; c<registrosEditados.Length; c++)
          	{
				LancamentoValeTransporteColetivo ativo = (LancamentoValeTransporteColetivo)registrosEditados[c];

				// Individual entries of the listed employees are deleted before the collective
				// entry itself.
				this.LancamentoValeTransporteBiz.ExcluiLancamentosIndividuais(ativo.Id, ativo.GetFuncionarios());

				this.LancamentoValeTransporteBiz.ExcluiColetivo(ativo.Id, false);
			}

		}

		public override bool Exclui()
		{
			PeriodoMovimentacaoBloqueio periodoBloqueado = this.LancamentoValeTransporteBiz.LePeriodoMovimentacaoBloqueio();
			LancamentoValeTransporteColetivo verifLancamento = this.Selecionados[0].Editado as LancamentoValeTransporteColetivo;
			
			// Only the first selected entry is checked against the lock.
			if (TemLancamentoDentroBloqueio(periodoBloqueado))
			{
				string mensagem = String.Format("Não é permitido excluir lançamentos com data de início igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",periodoBloqueado.BloquearAte.ToString());
				MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			else
			{
				DialogResult result = MessageBox.Show("Tem certeza que deseja excluir este lançamento de vale-transporte?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				// Only a Yes answer passes on to the base deletion; any other answer returns
				// false.
				if (result.Equals(DialogResult.Yes)) 
					return base.Exclui();
				else 
					return false;
			}
		}

		private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			ArrayList temp = ArrayList.Synchronized(this.list);

			foreach (WK.Windows.Forms.Registro registro in e.Registros)
			{
				LancamentoValeTransporteColetivo ativo = (LancamentoValeTransporteColetivo)registro.Inicial;
				// IndexOf matches the initial instance by Equals; entries not found are skipped.
				int indice = temp.IndexOf(ativo);
				if (indice!=-1) 
				{
					temp.RemoveAt(indice);
				}
			}
		}

		private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			ArrayList temp = ArrayList.Synchronized(this.list);

			foreach (WK.Windows.Forms.Registro registro in e.Registros)
			{
				LancamentoValeTransporteColetivo ativo = (LancamentoValeTransporteColetivo)registro.Inicial;

                // Id 0 marks an entry that was not in the list before saving, so the saved object
                // is appended; otherwise it replaces the initial instance at the same position.
                if (ativo.Id==0)
                {
                    temp.Add(registro.Editado);
                }
                else
                {
    				int indice = temp.IndexOf(registro.Inicial);
    				if (indice!=-1) 
    				{
    					temp[indice] = registro.Editado;
    				}
                }
			}
		}

		/// <summary>
		/// True as soon as any vale of the first selected entry starts on or before
		/// BloquearAte.DataFinal; with a lock ending 31 January, a vale starting 31 January counts
		/// as locked and one starting 1 February does not.
		/// </summary>
		public bool TemLancamentoDentroBloqueio(PeriodoMovimentacaoBloqueio periodos)
		{
			LancamentoValeTransporteColetivo verifLancamento = this.Selecionados[0].Editado as LancamentoValeTransporteColetivo;

			foreach (ValeTransporte item in verifLancamento.GetValesTransporte())
			{
				DateTime dataVerif = item.InicioVigencia;

				if (dataVerif <= periodos.BloquearAte.DataFinal)
					return true;
			}
			return false;
		}
	}
}
