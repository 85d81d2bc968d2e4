using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Integracao.Financeiro;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll's entries for the financial system: one per calculation and branch, made when the
	/// calculation's sheets are saved (what it pays the branch's employees, due on its payday); and their
	/// integration, which writes the payable titles (TituloFinanceiro) to the store.
	/// </summary>
	public class FinanceiroBiz : FolhaBaseBiz
	{
		public FinanceiroBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public Financeiro[] Busca()
		{
			return Repositorio.Le<Financeiro>(NomeEmpresa).ToArray();
		}

		/// <summary>The entries of the competências of the filter.</summary>
		public Financeiro[] Busca(FinanceiroFiltro filtro)
		{
			return Repositorio.Le<Financeiro>(NomeEmpresa).FindAll(delegate(Financeiro f)
			{
				MesAno mesAno = f.Competencia.ParaMesAno();
				return (filtro.MesAnoInicial == MesAno.MinValue || mesAno >= filtro.MesAnoInicial) && (filtro.MesAnoFinal == MesAno.MinValue || mesAno <= filtro.MesAnoFinal);
			}).ToArray();
		}

		/// <summary>Makes again the pending entries of the calculation: per branch of its employees, the sum
		/// of their positive net pays. An integrated entry stays as it is.</summary>
		internal void GeraLancamentos(Calculo calculo)
		{
			if (calculo.Simulado) return;
			FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(Empresa);
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			SortedDictionary<ushort, decimal> filiais = new SortedDictionary<ushort, decimal>();
			foreach (FolhaFuncionario folha in folhaBiz.Busca(calculo))
			{
				Funcionario funcionario = funcionarioBiz.Le(folha.IdFuncionario);
				ushort idFilial = funcionario != null ? funcionario.IdFilial : (ushort)0;
				decimal liquido = folhaBiz.GetValorLiquidoFolhaEmpregado(folha.IdFuncionario, calculo.Id);
				filiais[idFilial] = (filiais.ContainsKey(idFilial) ? filiais[idFilial] : 0) + Math.Max(liquido, 0);
			}
			List<Financeiro> lancamentos = Repositorio.Le<Financeiro>(NomeEmpresa);
			uint maior = 0;
			foreach (Financeiro f in lancamentos) maior = Math.Max(maior, f.Id);
			foreach (KeyValuePair<ushort, decimal> filial in filiais)
			{
				Financeiro lancamento = lancamentos.Find(delegate(Financeiro f) { return f.IdReferencia == calculo.Id && f.IdFilial == filial.Key; });
				if (lancamento == null)
				{
					lancamento = new Financeiro();
					lancamento.Id = ++maior;
					lancamento.IdReferencia = calculo.Id;
					lancamento.IdFilial = filial.Key;
					lancamento.DataEmissao = DateTime.Today;
					lancamento.TipoMovimento = TipoMovimento.Debito;
					lancamento.TipoLancamento = Tipo(calculo.TipoFolha);
					lancamento.Previsao = lancamento.TipoLancamento == TipoLancamento.AdiantamentoFerias;
					lancamentos.Add(lancamento);
				}
				else if (lancamento.Situacao == SituacaoFinanceiro.Integrado) continue;
				lancamento.Competencia = calculo.Competencia;
				lancamento.DataVencimento = calculo.Pagamento;
				lancamento.ValorTitulo = filial.Value;
			}
			Repositorio.Grava(NomeEmpresa, lancamentos);
		}

		private static TipoLancamento Tipo(TipoFolha tipoFolha)
		{
			switch (tipoFolha)
			{
				case TipoFolha.Adiantamento: return TipoLancamento.Adiantamento;
				case TipoFolha.Ferias: return TipoLancamento.AdiantamentoFerias;
				case TipoFolha.FolhaDecimoTerceiro:
				case TipoFolha.AdiantamentoDecimo: return TipoLancamento.DecimoTerceiro;
				case TipoFolha.Rescisao: return TipoLancamento.Rescisao;
				default: return TipoLancamento.Folha;
			}
		}

		/// <summary>
		/// Integrates the entry, as the user left it: one title of its value when AgruparLancamentos, else
		/// one per employee of its branch with a positive net pay (the others are occurrences), due on its
		/// date and forecasts when Previsao; the entry is then integrated. A rule broken (an entry already
		/// integrated, no title to make) is the result's error. The progress goes to the handler, to its end.
		/// </summary>
		public ResultadoIntegracao FazIntegracao(ParametrosIntegracaoFinanceiro parametros)
		{
			ResultadoIntegracao resultado = new ResultadoIntegracao();
			Financeiro financeiro = parametros.Financeiro;
			ProgressBarEventArgs progresso = new ProgressBarEventArgs(1);
			progresso.InternalInicializa(NomeEmpresa);
			try
			{
				if (financeiro.Situacao == SituacaoFinanceiro.Integrado)
					throw new WKConsistenciaException("Lançamento já integrado.", financeiro);
				List<TituloFinanceiro> titulos = new List<TituloFinanceiro>();
				if (financeiro.AgruparLancamentos)
					titulos.Add(Titulo(financeiro, 0, financeiro.ValorTitulo));
				else
				{
					Calculo calculo = new CalculoBiz(Empresa).Le(financeiro.IdReferencia);
					FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(Empresa);
					FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
					foreach (uint idFuncionario in calculo != null ? calculo.GetFuncionarios() : new uint[0])
					{
						Funcionario funcionario = funcionarioBiz.Le(idFuncionario);
						if (funcionario == null || funcionario.IdFilial != financeiro.IdFilial) continue;
						decimal liquido = folhaBiz.GetValorLiquidoFolhaEmpregado(idFuncionario, calculo.Id);
						if (liquido > 0) titulos.Add(Titulo(financeiro, idFuncionario, liquido));
						else
						{
							OcorrenciaException ocorrencia = new OcorrenciaException("Empregado sem valor a pagar.", funcionario);
							ocorrencia.DetalheMessage = funcionario.Codigo + " - " + funcionario.Nome;
							resultado.Ocorrencias.Add(ocorrencia);
						}
					}
				}
				if (titulos.Count == 0 || financeiro.ValorTitulo <= 0)
					throw new WKConsistenciaException("Nenhum título a integrar.", financeiro);
				List<TituloFinanceiro> gravados = Repositorio.Le<TituloFinanceiro>(NomeEmpresa);
				uint maior = 0;
				foreach (TituloFinanceiro t in gravados) maior = Math.Max(maior, t.Id);
				foreach (TituloFinanceiro t in titulos) t.Id = ++maior;
				gravados.AddRange(titulos);
				Repositorio.Grava(NomeEmpresa, gravados);
				financeiro.Situacao = SituacaoFinanceiro.Integrado;
				Grava(financeiro);
			}
			catch (WKConsistenciaException erro)
			{
				resultado.OcorreuErro = true;
				resultado.IntegracaoException = erro;
			}
			finally
			{
				progresso.Atual = progresso.Total;
				if (parametros.RemoteEventHandler != null) parametros.RemoteEventHandler(this, progresso);
			}
			return resultado;
		}

		private static TituloFinanceiro Titulo(Financeiro financeiro, uint idFuncionario, decimal valor)
		{
			TituloFinanceiro titulo = new TituloFinanceiro();
			titulo.IdFinanceiro = financeiro.Id;
			titulo.IdFuncionario = idFuncionario;
			titulo.Valor = valor;
			titulo.DataEmissao = financeiro.DataEmissao;
			titulo.DataVencimento = financeiro.DataVencimento;
			titulo.Previsao = financeiro.Previsao;
			return titulo;
		}

		/// <summary>Undoes the integration of the entry: its titles go; with gravarSituacao the entry is
		/// pending again.</summary>
		public void DesfazIntegracao(Financeiro financeiro, bool gravarSituacao)
		{
			if (financeiro.Situacao != SituacaoFinanceiro.Integrado)
				throw new WKConsistenciaException("Lançamento não integrado.", financeiro);
			List<TituloFinanceiro> titulos = Repositorio.Le<TituloFinanceiro>(NomeEmpresa);
			titulos.RemoveAll(delegate(TituloFinanceiro t) { return t.IdFinanceiro == financeiro.Id; });
			Repositorio.Grava(NomeEmpresa, titulos);
			if (!gravarSituacao) return;
			financeiro.Situacao = SituacaoFinanceiro.Pendente;
			Grava(financeiro);
		}

		private void Grava(Financeiro financeiro)
		{
			List<Financeiro> lancamentos = Repositorio.Le<Financeiro>(NomeEmpresa);
			int indice = lancamentos.IndexOf(financeiro);
			if (indice >= 0) lancamentos[indice] = financeiro;
			Repositorio.Grava(NomeEmpresa, lancamentos);
		}
	}

	public class ParametrosIntegracaoFinanceiro
	{
		private Financeiro financeiro;
		private RemoteEventHandler remoteEventHandler;

		public ParametrosIntegracaoFinanceiro(Financeiro financeiro, RemoteEventHandler remoteEventHandler)
		{
			this.financeiro = financeiro;
			this.remoteEventHandler = remoteEventHandler;
		}

		public Financeiro Financeiro { get { return financeiro; } }
		public RemoteEventHandler RemoteEventHandler { get { return remoteEventHandler; } }
	}

	/// <summary>How an integration went: the error that stopped it, and the occurrences met.</summary>
	public class ResultadoIntegracao
	{
		private bool ocorreuErro;
		private WKConsistenciaException integracaoException;
		private OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

		public bool OcorreuErro { get { return ocorreuErro; } set { ocorreuErro = value; } }
		public WKConsistenciaException IntegracaoException { get { return integracaoException; } set { integracaoException = value; } }
		public OcorrenciaCollection Ocorrencias { get { return ocorrencias; } }
	}

	/// <summary>How the progress of posting or integrating the payroll is shown.</summary>
	[Serializable]
	public class ParametrosContabilizacaoProgressBar : ParametrosProgressBar
	{
	}
}
