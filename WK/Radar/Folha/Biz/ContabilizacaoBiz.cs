using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The postings of the company's calculations to accounting: one per calculation, made from its
	/// sheets by the accounts of their events and cost centres, and stored.</summary>
	public class ContabilizacaoBiz : FolhaBaseBiz
	{
		public ContabilizacaoBiz()
		{
		}

		/// <summary>The postings of the calculations the filter takes: those made, else new ones not yet posted.</summary>
		public Contabilizacao[] Busca(ContabilizacaoFiltro filtro)
		{
			List<Contabilizacao> gravadas = Repositorio.Le<Contabilizacao>(NomeEmpresa);
			List<Contabilizacao> contabilizacoes = new List<Contabilizacao>();
			foreach (Calculo calculo in new CalculoBiz(Empresa).Busca(new CalculoFiltro()))
			{
				if (!filtro.Aceita(calculo)) continue;
				Contabilizacao contabilizacao = gravadas.Find(delegate(Contabilizacao c) { return c.Id == calculo.Id; });
				if (contabilizacao == null)
				{
					contabilizacao = new Contabilizacao();
					contabilizacao.Id = calculo.Id;
					contabilizacao.Competencia = calculo.Competencia;
					contabilizacao.TipoFolha = calculo.TipoFolha;
					contabilizacao.Sequencia = calculo.Sequencia;
				}
				contabilizacoes.Add(contabilizacao);
			}
			return contabilizacoes.ToArray();
		}

		/// <summary>
		/// Posts the calculation again: for each event of each sheet (of an employee's cost-centre sheets,
		/// when he has them) an entry of its value, debited to the event's debit account (or its cost
		/// centre's) and credited to its credit account; events without accounts are left out. With
		/// EfetuarIntegracao the posting is marked as sent to accounting. The progress goes to the handler,
		/// a sheet at a time; a rule broken is the result's error.
		/// </summary>
		public ResultadoContabilizacao FazContabilizacao(ParametrosContabilizacaoFolha parametros)
		{
			ResultadoContabilizacao resultado = new ResultadoContabilizacao();
			Contabilizacao contabilizacao = parametros.Contabilizacao;
			ProgressBarEventArgs progresso = new ProgressBarEventArgs(0);
			try
			{
				Calculo calculo = new CalculoBiz(Empresa).Le(contabilizacao.Id);
				if (calculo == null) throw new WKConsistenciaException("Cálculo não encontrado.", contabilizacao);
				FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(Empresa);
				FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
				filtro.FiltraPorCalculo(calculo);
				filtro.FiltrarPorCentroCusto = true;
				FolhaFuncionarioCollection[] centros = folhaBiz.Busca(filtro);
				List<FolhaFuncionario> folhas = new List<FolhaFuncionario>(centros.Length > 0 ? centros[0].GetFolhas() : new FolhaFuncionario[0]);
				foreach (FolhaFuncionario folha in folhaBiz.Busca(calculo))
					if (!folhas.Exists(delegate(FolhaFuncionario f) { return f.IdFuncionario == folha.IdFuncionario; })) folhas.Add(folha);
				EventoBiz eventoBiz = new EventoBiz(Empresa);
				CentroCustoBiz centroCustoBiz = new CentroCustoBiz(Empresa);
				progresso = new ProgressBarEventArgs(folhas.Count);
				progresso.InternalInicializa(NomeEmpresa);
				List<LancamentoContabil> lancamentos = new List<LancamentoContabil>();
				foreach (FolhaFuncionario folha in folhas)
				{
					CentroCusto centro = folha.IdCentroCusto != 0 ? centroCustoBiz.Le(folha.IdCentroCusto) : null;
					foreach (EventoCalculado ec in folha.GetEventosCalculados())
					{
						EventoSistema evento = eventoBiz.Le(ec.IdEvento, ec.IdTabelaEventos == TabelaEventoBiz.IdTabelaSistema);
						if (evento == null || evento.IdContaDebito == 0 || evento.IdContaCredito == 0 || ec.ValorCalculado == 0) continue;
						LancamentoContabil lancamento = new LancamentoContabil();
						lancamento.IdFuncionario = folha.IdFuncionario;
						lancamento.IdCentroCusto = folha.IdCentroCusto;
						lancamento.IdEvento = ec.IdEvento;
						lancamento.IdContaDebito = centro != null && centro.IdContaDebito != 0 && evento.Tipo == TipoEvento.Provento ? centro.IdContaDebito : evento.IdContaDebito;
						lancamento.IdContaCredito = evento.IdContaCredito;
						lancamento.Valor = ec.ValorCalculado;
						lancamentos.Add(lancamento);
					}
					progresso.Atual++;
					if (parametros.RemoteEventHandler != null) parametros.RemoteEventHandler(this, progresso);
				}
				if (lancamentos.Count == 0)
					throw new WKConsistenciaException("Nenhum evento do cálculo tem contas contábeis.", contabilizacao);
				contabilizacao.Lancamentos = lancamentos;
				contabilizacao.DataContabilizacao = DateTime.Now;
				contabilizacao.Integrada = parametros.EfetuarIntegracao;
				List<Contabilizacao> gravadas = Repositorio.Le<Contabilizacao>(NomeEmpresa);
				gravadas.Remove(contabilizacao);
				gravadas.Add(contabilizacao);
				Repositorio.Grava(NomeEmpresa, gravadas);
			}
			catch (WKConsistenciaException erro)
			{
				resultado.OcorreuErro = true;
				resultado.ContabilizacaoException = erro;
			}
			finally
			{
				progresso.Atual = progresso.Total;
				if (parametros.RemoteEventHandler != null) parametros.RemoteEventHandler(this, progresso);
			}
			return resultado;
		}
	}

	public class ParametrosContabilizacaoFolha
	{
		private Contabilizacao contabilizacao;
		private RemoteEventHandler remoteEventHandler;
		private bool efetuarIntegracao;

		public ParametrosContabilizacaoFolha(Contabilizacao contabilizacao, RemoteEventHandler remoteEventHandler, bool efetuarIntegracao)
		{
			this.contabilizacao = contabilizacao;
			this.remoteEventHandler = remoteEventHandler;
			this.efetuarIntegracao = efetuarIntegracao;
		}

		public Contabilizacao Contabilizacao { get { return contabilizacao; } }
		public RemoteEventHandler RemoteEventHandler { get { return remoteEventHandler; } }
		public bool EfetuarIntegracao { get { return efetuarIntegracao; } }
	}

	/// <summary>How a posting went: the error that stopped it.</summary>
	public class ResultadoContabilizacao
	{
		private bool ocorreuErro;
		private WKConsistenciaException contabilizacaoException;

		public bool OcorreuErro { get { return ocorreuErro; } set { ocorreuErro = value; } }
		public WKConsistenciaException ContabilizacaoException { get { return contabilizacaoException; } set { contabilizacaoException = value; } }
	}
}
