/*
 * Edits Rescisao records, keeping them in an in-memory list that serves as the editor's data
 * source. MostraRescisoesData fills that list from a filtered, sorted search. The save and delete
 * events raised by the base editor call RescisaoBiz and then update the list and the form's
 * counters. Business objects are created on first use for the current company and switched when
 * another company opens. Opening a company also reloads the union cache used by the notice-period
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Radar.Folha.Biz.Comparers;
using WK.Radar;
using WK.Radar.Folha.Windows;
using WK.Remoting;

namespace FPResc
{
    [RegistroType(typeof(Rescisao))]
    public class RescisaoRegistroEditor : RadarRegistroEditor
    {
        /// <summary>
        /// Backing store for DataSource; every reader and writer here goes through an
        /// ArrayList.Synchronized wrapper over this same instance.
        /// </summary>
        private ArrayList list = new ArrayList();

        private RescisaoBiz rescisaoBiz;
        private CalculoBiz calculoBiz;
        private FuncionarioFolhaBiz funcionarioFolhaBiz;
        private WK.Radar.Biz.AfastamentoBiz afastamentoBiz;
        private WK.Radar.Biz.EstabilidadeBiz estabilidadeBiz;
        private WK.Radar.Biz.SituacaoBiz situacaoBiz;
        private WK.Radar.Biz.FeriadoBiz feriadoBiz;
        private EventoBiz eventoBiz;
        private WK.Radar.Folha.Biz.SindicatoBiz sindicatoBiz;
        private FilialFolhaBiz filialFolhaBiz;
        /// <summary>
        /// Employee unions by Id. CarregaDictionarySindicatos rebuilds it when a company opens, and
        /// GetSindicato adds any union it misses.
        /// </summary>
        private Dictionary<ushort, SindicatoEmpregados> dictSindicatosId;

        #region Properties

        /// <summary>
        /// Each Biz property builds its object on first access, bound to
        /// RadarInstance.EmpresaAtual. OnAbriuEmpresa later retargets only the objects already
        /// built.
        /// </summary>
        internal RescisaoBiz RescisaoBiz
        {
            get
            {
                if (rescisaoBiz == null)
                    rescisaoBiz = new RescisaoBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return rescisaoBiz;
            }
        }

        internal CalculoBiz CalculoBiz
        {
            get
            {
                if (calculoBiz == null)
                    calculoBiz = new CalculoBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return calculoBiz;
            }
        }

        internal FuncionarioFolhaBiz FuncionarioFolhaBiz
        {
            get
            {
                if (funcionarioFolhaBiz == null)
                    funcionarioFolhaBiz = new FuncionarioFolhaBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return funcionarioFolhaBiz;
            }
        }

        internal WK.Radar.Biz.AfastamentoBiz AfastamentoBiz
        {
            get
            {
                if (afastamentoBiz == null)
					afastamentoBiz = new WK.Radar.Biz.AfastamentoBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return afastamentoBiz;
            }
        }

        internal WK.Radar.Biz.EstabilidadeBiz EstabilidadeBiz
        {
            get
            {
                if (estabilidadeBiz == null)
					estabilidadeBiz = new WK.Radar.Biz.EstabilidadeBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return estabilidadeBiz;
            }
        }

        internal WK.Radar.Biz.SituacaoBiz SituacaoBiz
        {
            get
            {
                if (situacaoBiz == null)
					situacaoBiz = new WK.Radar.Biz.SituacaoBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return situacaoBiz;
            }
        }

        internal WK.Radar.Biz.FeriadoBiz FeriadoBiz
        {
            get
            {
                if (feriadoBiz == null)
					feriadoBiz = new WK.Radar.Biz.FeriadoBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return feriadoBiz;
            }
        }

        internal EventoBiz EventoBiz
        {
            get
            {
                if (eventoBiz == null)
                    eventoBiz = new EventoBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return eventoBiz;
            }
        }

        internal WK.Radar.Folha.Biz.SindicatoBiz SindicatoBiz
        {
            get
            {
                if (sindicatoBiz == null)
					sindicatoBiz = new WK.Radar.Folha.Biz.SindicatoBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return sindicatoBiz;
            }
        }

        internal FilialFolhaBiz FilialFolhaBiz
        {
            get
            {
                if (filialFolhaBiz == null)
                    filialFolhaBiz = new FilialFolhaBiz(WK.Radar.RadarInstance.EmpresaAtual);

                return filialFolhaBiz;
            }
        }

        /// <summary>
        /// A new synchronized wrapper is returned on each read, but it wraps the same list, so
        /// binding and the handlers share one collection.
        /// </summary>
        public override object DataSource
        {
            get
            {
                return ArrayList.Synchronized(this.list);
            }
        }

        #endregion

		/// <summary>
		/// Subscriptions are skipped in design mode, so the designer neither touches RadarInstance
		/// nor saves or deletes.
		/// </summary>
		public RescisaoRegistroEditor() : base()
        {
            if (!DesignMode)
            {
                WK.Radar.RadarInstance.AbriuEmpresa += OnAbriuEmpresa;

                this.GravaRegistros += OnGravaRegistros;
                this.RegistrosGravados += OnRegistrosGravados;
                this.ExcluiRegistros += OnExcluiRegistros;
                this.RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }

        /// <summary>
        /// Removes exactly the handlers attached in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                WK.Radar.RadarInstance.AbriuEmpresa -= OnAbriuEmpresa;

                this.GravaRegistros -= OnGravaRegistros;
                this.RegistrosGravados -= OnRegistrosGravados;
                this.ExcluiRegistros -= OnExcluiRegistros;
                this.RegistrosExcluidos -= OnRegistrosExcluidos;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The cast throws InvalidCastException if FuncionarioFolhaBiz.Le returns an object that is
        /// not a FuncionarioSimplificado.
        /// </summary>
        internal WK.Radar.Objetos.FuncionarioSimplificado BuscaFuncionario(uint idFuncionario)
        {
            return (WK.Radar.Objetos.FuncionarioSimplificado)this.FuncionarioFolhaBiz.Le(idFuncionario);
        }

        /// <summary>
        /// Null checks skip business objects never accessed; those read EmpresaAtual when first
        /// created.
        /// </summary>
        private void OnAbriuEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
        {
			if (rescisaoBiz != null)
				rescisaoBiz.Empresa = e.Empresa;

			if (funcionarioFolhaBiz != null)
				funcionarioFolhaBiz.Empresa = e.Empresa;

			if (rescisaoBiz != null)
				rescisaoBiz.Empresa = e.Empresa;

			if (calculoBiz != null)
				calculoBiz.Empresa = e.Empresa;

			if (funcionarioFolhaBiz != null)
				funcionarioFolhaBiz.Empresa = e.Empresa;

			if (afastamentoBiz != null)
				afastamentoBiz.Empresa = e.Empresa;

			if (estabilidadeBiz != null)
				estabilidadeBiz.Empresa = e.Empresa;

			if (situacaoBiz != null)
				situacaoBiz.Empresa = e.Empresa;

			if (feriadoBiz != null)
				feriadoBiz.Empresa = e.Empresa;

			if (eventoBiz != null)
				eventoBiz.Empresa = e.Empresa;

			if (sindicatoBiz != null)
				sindicatoBiz.Empresa = e.Empresa;

			if (filialFolhaBiz != null)
				filialFolhaBiz.Empresa = e.Empresa;
            
            // Rebuilt so GetSindicato serves unions of the newly opened company rather than the
            // previous one.
            CarregaDictionarySindicatos();
        }

        #region handlers

        /// <summary>
        /// Saves each edited termination through RescisaoBiz and replaces e.Registros with pairs of
        /// (initial, stored) records, so OnRegistrosGravados sees the stored versions with their
        /// Ids.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection newRegistros = new RegistroCollection();

            object[] editado = e.Registros.GetEditados();
            object[] inicial = e.Registros.GetIniciais();

			for (int i = 0; i < editado.Length; i++)
			{
				Rescisao rescisao = editado[i] as Rescisao;
				RemoteEventListener remoteEventListener = new RemoteEventListener();

                // e.Tag must be a RescisaoRegistroEditorTag, or this cast throws. The tag supplies
                // the progress handler, the termination type written onto every record and the
                // ManterValores flag.
                RescisaoRegistroEditorTag tag = (RescisaoRegistroEditorTag)e.Tag;

				// The listener relays remote progress events from Grava to the handler supplied by
				// the caller through the tag.
				remoteEventListener.RemoteEvent += tag.RemoteEventHandler;
				rescisao.TipoRescisao = tag.TipoRescisao;

                ResultadoCalculo resultado;

				// rescisao is passed by ref, so after the call the local variable refers to what
				// Grava returned, including any Id it assigned.
				this.RescisaoBiz.Grava(ref rescisao, out resultado, remoteEventListener.GetLocalRemoteEventHandler(), tag.ManterValores);

                // Success with at least one payroll stores the result on the tag. A calculation
                // error rethrows its exception. Otherwise the first occurrence, if there is one,
                // becomes a WKConsistenciaException. A throw leaves the loop before e.Registros is
                // replaced.
                if(resultado != null)
                {
	                if (!resultado.OcorreuErro && resultado.FolhasFuncionario.Count > 0)
	                {
                        RescisaoRegistroEditorTag registroTag = e.Tag as RescisaoRegistroEditorTag;

	                    if (registroTag != null)
	                        (e.Tag as RescisaoRegistroEditorTag).Resultado = resultado;

                        WK.Radar.RadarInstance.GeAutoBaixar(1002u);
	                }
	                else if (resultado.OcorreuErro)
	                {
	                    throw resultado.CalculoException;
	                }
	                else if (resultado.Ocorrencias.Count > 0)
	                {
	                    throw new WK.WKConsistenciaException(resultado.Ocorrencias[0].Message, resultado.Ocorrencias[0]);
	                }

                    // Logging is reached only when no exception was thrown: on success, or when
                    // there was no error, no payroll and no occurrence.
                    LogInclusao(rescisao.GetHashCode(), WK.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.Rescisao, "Rescisão do empregado de ID " + rescisao.IdFuncionario + " em " + rescisao.DataDemissao.ToShortDateString());
                }

                // A record left with Id 0 is dropped here, so later handlers neither add it to the
                // list nor count it.
                if (rescisao.Id != 0)
                    newRegistros.Add(new Registro(inicial[i], rescisao));
            }

			// The contents are replaced in place because later handlers read the same e.Registros.
			e.Registros.Clear();
            e.Registros.AddRange(newRegistros);
        }
		
		/// <summary>
		/// Checks only the first selected record. A simulated termination goes straight to
		/// base.Exclui. Any other is refused if the block period covers its dates or the employee
		/// limit is reached, and otherwise needs a Yes from the user.
		/// </summary>
		public override bool Exclui()
		{
            Rescisao rescisao = this.Selecionados[0].Editado as Rescisao;

            if (rescisao.TipoRescisao != TipoRescisao.RescisaoSimulada)
            {
                PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.RescisaoBiz.LePeriodoMovimentacaoBloqueio();

                // A MinValue date skips its check. If BloquearAte.DataFinal is the last day of
                // March, a demissao on the 15th of March is refused, while one in April passes.
                if (rescisao.DataDemissao != DateTime.MinValue && rescisao.DataDemissao <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
				{
                    string mensagem = string.Format("Não é permitido excluir rescisões com data de demissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString());
					MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
				}
                else if (rescisao.DataComplemento != DateTime.MinValue && rescisao.DataComplemento <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
                {
                    string mensagem = string.Format("Não é permitido excluir rescisões com data de complemento menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString());
                    MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
	                {
                        // With 50 employees counted and 50 allowed in the personalization info, 50
                        // >= 50 blocks the deletion and shows the limit message instead.
                        uint qtdFuncionarios = (uint)FuncionarioFolhaBiz.VerificaQuantidadeFuncionarios(false);

                        RadarPersonalizacaoFolhaInfo radarPersonalizacaoFolhaInfo = new RadarPersonalizacaoFolhaInfo();

                        this.EventoBiz.LeInformacoesPersonalizacao(out radarPersonalizacaoFolhaInfo);
                        uint qtdFuncionariosCadastrados = radarPersonalizacaoFolhaInfo.QuantidadeFuncionarios;

                        if (qtdFuncionarios >= qtdFuncionariosCadastrados)
                            MessageBox.Show(string.Format("A quantidade de {0} cadastrados excede o limite permitido." + Environment.NewLine + "Entre em contato com o fornecedor do produto para extender a quantidade de {0} em sua base de dados", Funcionario.DescricaoTelaPlural), "Rescisões", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                        {
		                    //Pergunta se deseja excluir e chama o método de exclusão
		                    DialogResult dialogResult;
		                    dialogResult = MessageBox.Show("Tem certeza que deseja excluir esta rescisão?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
		                    // Any answer other than Yes falls through to the final return false.
		                    if (dialogResult == DialogResult.Yes) return base.Exclui();
                        }
                    }
                }
            }
            else
                return base.Exclui();

            return false;
		}

        /// <summary>
        /// Deletes each initial record by Id and logs it. A throw from Exclui stops the records
        /// that remain.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            object[] excluido = e.Registros.GetIniciais();

            for (int i = 0; i < excluido.Length; i++)
            {
                Rescisao rescisao = (Rescisao)excluido[i];
                this.RescisaoBiz.Exclui(rescisao.Id);
                LogExclusao(rescisao.GetHashCode(), WK.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.Rescisao, "Rescisão do empregado de ID " + rescisao.IdFuncionario + " em " + rescisao.DataDemissao.ToShortDateString());
            }
        }

        /// <summary>
        /// Each deleted record is counted and its dismissal date is passed to the form, even when
        /// it is not found in the list.
        /// </summary>
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList rescisoes = ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros)
            {
                Rescisao rescisaoInicial = (Rescisao)registro.Inicial;

                // IndexOf compares with Rescisao.Equals and returns -1 when there is no match.
                int indice = rescisoes.IndexOf(rescisaoInicial);

                this.RadarDataFormRegistroEditor.IncrementaQtdExclusoes();
                this.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(rescisaoInicial.DataDemissao);

                if (indice != -1)
                {
                    rescisoes.RemoveAt(indice);
                }
            }
        }

        /// <summary>
        /// An initial Id of 0 marks an insertion: the edited record is appended. Otherwise it
        /// replaces the initial record at that record's index, and is not added if the initial
        /// record is absent. Both paths update the counters.
        /// </summary>
        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList rescisoes = ArrayList.Synchronized(this.list);
            foreach (Registro registro in e.Registros)
            {
                Rescisao rescisaoInicial = (Rescisao)registro.Inicial;
                Rescisao rescisaoEditada = (Rescisao)registro.Editado;
                
                bool inclusao = rescisaoInicial.Id == 0;
                this.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(rescisaoEditada.DataDemissao);
                if (inclusao)
                {
                    this.RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
                    rescisoes.Add(registro.Editado);
                }
                else
                {	
                    this.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
                    int indice = rescisoes.IndexOf(registro.Inicial);

                    if (indice != -1)
                    {
                        rescisoes[indice] = registro.Editado;
                    }
                }
            }
        }

        /// <summary>
        /// Shows a red traffic light on the status bar, when there is one, while saving is in
        /// progress.
        /// </summary>
        protected override void OnIniciouGravacao()
        {
            if (this.StatusBar != null)
                this.StatusBar.CorSemaforo = CorSemaforo.Vermelho;
        }

        #endregion

        /// <summary>
        /// Clears the list and reloads it with terminations in the date range, excluding inactive
        /// branches and including simulated ones. The result is sorted ascending by dismissal date
        /// or by employee name. A null or empty idsEmpregados adds no employee restriction to the
        /// filter.
        /// </summary>
        public void MostraRescisoesData(uint[] idsEmpregados, DateTime dataInicial, DateTime dataFinal, bool ordenarPelaDemissao)
        {
            ArrayList rescisoes = ArrayList.Synchronized(this.list);
            rescisoes.Clear();

            RescisaoFiltro rescisaoFiltro = new RescisaoFiltro();
            rescisaoFiltro.IncluirFiliaisInativas = false;

            if (idsEmpregados != null && idsEmpregados.Length > 0)
                rescisaoFiltro.AdicionaFuncionario(idsEmpregados);

            rescisaoFiltro.DataInicial = dataInicial;
            rescisaoFiltro.DataFinal = dataFinal;
            rescisaoFiltro.IncluirRescisaoSimulada = true;

            Rescisao[] rescisoesOrdenar = this.RescisaoBiz.Busca(rescisaoFiltro);

            if (ordenarPelaDemissao)
                Array.Sort(rescisoesOrdenar, new RescisaoComparer(WK.Radar.RadarInstance.EmpresaAtual, TipoOrdenacaoRescisao.DataDemissao, WK.TipoOrdenacao.Crescente));
            else
                Array.Sort(rescisoesOrdenar, new RescisaoComparer(WK.Radar.RadarInstance.EmpresaAtual, TipoOrdenacaoRescisao.NomeFuncionario, WK.TipoOrdenacao.Crescente));

            rescisoes.AddRange(rescisoesOrdenar);
        }

        /// <summary>
        /// Starts at 30 days and replaces that with the first clause found. The clauses come from
        /// the convention in force on the last day of the dismissal month and are limited to that
        /// month. For a dismissal on the 10th of a 28-day February, the convention is taken for the
        /// 28th and the clauses for the 1st to the 28th.
        /// </summary>
        public ushort GetQuantidadeDiasAvisoPrevioClausulaSindical(
            WK.Radar.Objetos.Funcionario funcionario,
            TipoAvisoPrevioClausula tipoAvisoPrevioClausula,
            DateTime dataDemissao)
        {
            ushort quantidadeDiasAvisoPrevio = 30;

            // With no payroll information for the employee, no union or no convention, the default
            // of 30 days is kept.
            FuncionarioFolhaInformacaoAdicional funcionarioFolhaInformacaAdicional = funcionario.GetInformacaoAdicional(WK.Radar.Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;

            if (funcionarioFolhaInformacaAdicional != null)
            {
                SindicatoEmpregados sindicato = this.GetSindicato(funcionarioFolhaInformacaAdicional.IdSindicato);

                if (sindicato != null)
                {
                    ConvencaoColetiva convencao = sindicato.GetConvencaoColetiva(new DateTime(dataDemissao.Year, dataDemissao.Month, DateTime.DaysInMonth(dataDemissao.Year, dataDemissao.Month)));

                    if (convencao != null)
                    {
                        ClausulaAvisoPrevio[] clausulas = convencao.GetClausulasAvisoPrevio(WK.Radar.RadarInstance.EmpresaAtual, funcionario, tipoAvisoPrevioClausula, new DateTime(dataDemissao.Year, dataDemissao.Month, 1), new DateTime(dataDemissao.Year, dataDemissao.Month, DateTime.DaysInMonth(dataDemissao.Year, dataDemissao.Month)));

                        if (clausulas != null && clausulas.Length > 0)
                            quantidadeDiasAvisoPrevio = clausulas[0].QuantidadeDiasAvisoPrevio;
                    }
                }
            }

            return quantidadeDiasAvisoPrevio;
        }

        /// <summary>
        /// The dictionary is reused and cleared rather than replaced. Add throws on a duplicate Id,
        /// and the cast throws if a returned union is not a SindicatoEmpregados.
        /// </summary>
        private void CarregaDictionarySindicatos()
        {
            if (dictSindicatosId == null)
                dictSindicatosId = new Dictionary<ushort, SindicatoEmpregados>();
            else
                dictSindicatosId.Clear();

            SindicatoBase[] sindicatos = SindicatoBiz.Busca(TipoSindicato.Empregados);

            foreach (SindicatoBase sindicato in sindicatos)
                dictSindicatosId.Add(sindicato.Id, (SindicatoEmpregados)sindicato);
        }

        /// <summary>
        /// Looks in the cache first, then loads the union with SindicatoBiz.Le and caches it if
        /// found. dictSindicatosId is created only by CarregaDictionarySindicatos, so this needs a
        /// company to have been opened after construction.
        /// </summary>
        private SindicatoEmpregados GetSindicato(ushort id)
        {
            if (dictSindicatosId.ContainsKey(id))
                return dictSindicatosId[id];

            SindicatoEmpregados sindicato = (SindicatoEmpregados)this.SindicatoBiz.Le(id);
            
            if (sindicato != null)
            {
                this.dictSindicatosId.Add(sindicato.Id, sindicato);
                return sindicato;
            }

            return null;
        }
    }
}
