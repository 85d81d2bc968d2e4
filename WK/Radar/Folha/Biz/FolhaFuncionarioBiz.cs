using System;
using System.Collections.Generic;
using WK.Importacao;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The employees' sheets of the company's calculations, and the sums shown of a sheet.</summary>
	public class FolhaFuncionarioBiz : FolhaBaseBiz, ISupportImportacao
	{
		/// <summary>The FGTS deposit, % of its base.</summary>
		public const decimal AliquotaFGTS = 8m;

		public FolhaFuncionarioBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		public FolhaFuncionarioBiz()
		{
		}

		/// <summary>The employees' sheets of the calculation (not those of their cost centres).</summary>
		public FolhaFuncionarioCollection Busca(Calculo calculo)
		{
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection();
			foreach (FolhaFuncionario f in Repositorio.Le<FolhaFuncionario>(NomeEmpresa))
				if (f.IdCalculo == calculo.Id && f.IdCentroCusto == 0) folhas.Add(f);
			return folhas;
		}

		/// <summary>The sheets the filter takes, per calculation: one collection of the employees' sheets
		/// and one of the sheets of their cost centres (where there are any).</summary>
		public FolhaFuncionarioCollection[] Busca(FolhaFuncionarioFiltro filtro)
		{
			Dictionary<string, FolhaFuncionarioCollection> grupos = new Dictionary<string, FolhaFuncionarioCollection>();
			List<FolhaFuncionarioCollection> colecoes = new List<FolhaFuncionarioCollection>();
			foreach (FolhaFuncionario f in Repositorio.Le<FolhaFuncionario>(NomeEmpresa))
			{
				if (!filtro.Aceita(f)) continue;
				string chave = f.IdCalculo + (f.IdCentroCusto == 0 ? "" : "cc");
				if (!grupos.ContainsKey(chave))
				{
					grupos.Add(chave, new FolhaFuncionarioCollection());
					colecoes.Add(grupos[chave]);
				}
				grupos[chave].Add(f);
			}
			return colecoes.ToArray();
		}

		/// <summary>Saves the calculation, and its sheets and those of their cost centres, each in place of
		/// the one stored (with funcionarios, only those employees' sheets); its financial entries follow.</summary>
		public void Grava(ref Calculo calculo, ref FolhaFuncionarioCollection folhas, ref FolhaFuncionarioCollection folhasCentroCusto, uint[] funcionarios)
		{
			new CalculoBiz(Empresa).Grava(ref calculo);
			List<FolhaFuncionario> gravar = new List<FolhaFuncionario>();
			foreach (FolhaFuncionarioCollection colecao in new FolhaFuncionarioCollection[] { folhas, folhasCentroCusto })
				foreach (FolhaFuncionario folha in colecao)
					if (funcionarios == null || Array.IndexOf(funcionarios, folha.IdFuncionario) >= 0)
						gravar.Add(folha);
			Grava(gravar);
			calculo = new CalculoBiz(Empresa).Le(calculo.Id);
			new FinanceiroBiz(Empresa).GeraLancamentos(calculo);
		}

		/// <summary>Saves the sheets, each in place of the one of its employee in its calculation, and
		/// counts their employees in their calculations.</summary>
		internal void Grava(IEnumerable<FolhaFuncionario> folhas)
		{
			List<FolhaFuncionario> todas = Repositorio.Le<FolhaFuncionario>(NomeEmpresa);
			CalculoBiz calculoBiz = new CalculoBiz(Empresa);
			foreach (FolhaFuncionario folha in folhas)
			{
				int indice = todas.IndexOf(folha);
				if (indice >= 0) todas[indice] = folha;
				else todas.Add(folha);
				Calculo calculo = calculoBiz.Le(folha.IdCalculo);
				if (calculo != null && !calculo.Funcionarios.Contains(folha.IdFuncionario))
				{
					calculo.Funcionarios.Add(folha.IdFuncionario);
					calculoBiz.Grava(ref calculo);
				}
			}
			Repositorio.Grava(NomeEmpresa, todas);
		}

		/// <summary>The sheet's FGTS, INSS and IRRF from its totals: their bases (the bases taken, with
		/// usarBases, else what the events add up to) and rates.</summary>
		public void GetValoresTotalizadores(Totalizador[] totalizadores, TipoFolha tipoFolha, bool usarBases, ref TotalizadorFolha totais)
		{
			TipoAcumulador inss = Internal.InternalImportaCalculoBiz.AcumuladorINSS(tipoFolha);
			TipoAcumulador irrf = Internal.InternalImportaCalculoBiz.AcumuladorIRRF(tipoFolha);
			TipoAcumulador fgts = Internal.InternalImportaCalculoBiz.AcumuladorFGTS(tipoFolha);
			foreach (Totalizador t in totalizadores)
			{
				TotalizadorBase total = (TotalizadorBase)t;
				decimal valor = usarBases ? total.ValorBase : total.ValorAcumulado;
				if (t.TipoAcumulador == inss) totais.AcumuladoINSS = total.ValorAcumulado;
				if (t.TipoAcumulador == TipoAcumulador.INSS) totais.BaseINSS_Mensal = valor;
				else if (t.TipoAcumulador == TipoAcumulador.INSS13) totais.BaseINSS_13 = valor;
				else if (t.TipoAcumulador == irrf)
				{
					totais.BaseIRRF = valor;
					totais.AliquotaIRRF = total.Aliquota;
				}
				else if (t.TipoAcumulador == fgts)
				{
					totais.AcumuladoFGTS = total.ValorAcumulado;
					totais.ValorFGTS = WKMath.ValorPercentual(total.ValorAcumulado, AliquotaFGTS);
				}
			}
		}

		/// <summary>The sheet's pay items, deductions and net pay from its events.</summary>
		/// <summary>The employee's net pay (pay items less deductions) in the calculation; 0 without a sheet.</summary>
		public decimal GetValorLiquidoFolhaEmpregado(uint idFuncionario, uint idCalculo)
		{
			FolhaFuncionario folha = Repositorio.Le<FolhaFuncionario>(NomeEmpresa).Find(delegate(FolhaFuncionario f) { return f.IdCalculo == idCalculo && f.IdFuncionario == idFuncionario && f.IdCentroCusto == 0; });
			if (folha == null) return 0;
			TotalizadorFolha totais = new TotalizadorFolha(folha);
			GetValoresEventosCalculados(Empresa, folha.GetEventosCalculados(), folha.TipoFolha, folha.Competencia, ref totais);
			return totais.SalarioLiquido;
		}

		public void GetValoresEventosCalculados(AbreEmpresaResult empresa, EventoCalculado[] eventos, TipoFolha tipoFolha, Competencia competencia, ref TotalizadorFolha totais)
		{
			EventoBiz eventoBiz = new EventoBiz(empresa);
			totais.TotalProventos = totais.TotalDescontos = 0;
			foreach (EventoCalculado ec in eventos)
			{
				EventoSistema evento = eventoBiz.Le(ec.IdEvento, ec.IdTabelaEventos == TabelaEventoBiz.IdTabelaSistema);
				if (evento == null) continue;
				if (evento.Tipo == TipoEvento.Provento) totais.TotalProventos += ec.ValorCalculado;
				else if (evento.Tipo == TipoEvento.Desconto) totais.TotalDescontos += ec.ValorCalculado;
			}
			totais.SalarioLiquido = totais.TotalProventos - totais.TotalDescontos;
		}

		/// <summary>
		/// Puts an imported event (FolhaFuncionarioImportacao) in the employee's sheet of the calculation of
		/// its competência and kind of sheet, in place of the same event; the event's code is looked up in
		/// the table of EventoBiz.idTabelaImportacao. The calculation's financial entries follow.
		/// </summary>
		public void Importa(object registro)
		{
			FolhaFuncionarioImportacao importado = (FolhaFuncionarioImportacao)registro;
			Calculo calculo = new CalculoBiz(Empresa).Existe(new Competencia(importado.Competencia), importado.TipoFolha);
			if (calculo == null)
				throw new WKConsistenciaException(string.Format("Não há cálculo {0} de {1}.", EnumHelper.GetDescricao(importado.TipoFolha), importado.Competencia));
			Funcionario funcionario = new FuncionarioBiz(Empresa).Le(importado.Matricula);
			if (funcionario == null)
				throw new WKConsistenciaException(string.Format("O {0} {1} não existe.", Funcionario.DescricaoTela, importado.Matricula));
			// The employees that 009's screen refuses in the calculation
			if (funcionario.EstaDemitido(calculo.Competencia.DataInicial) && new Competencia(funcionario.DataDemissao) != calculo.Competencia)
				throw new WKConsistenciaException(string.Format("O {0} {1} não pode ter folhas importadas neste cálculo, pois o mesmo encontra-se demitido.", Funcionario.DescricaoTela, importado.Matricula));
			if (Conversao.ParaMesAno(funcionario.DataAdmissao) > calculo.Competencia.ParaMesAno())
				throw new WKConsistenciaException(string.Format("O {0} {1} não pode ter folhas importadas neste cálculo, pois o mesmo foi admitido após a competência informada.", Funcionario.DescricaoTela, importado.Matricula));
			EventoSistema evento = IndiceEventos.ContainsKey(importado.Evento) ? IndiceEventos[importado.Evento] : null;
			if (evento == null)
				throw new WKConsistenciaException(string.Format("O evento {0} não existe.", importado.Evento));
			FolhaFuncionario folha = Busca(calculo).GetFolhaFuncionario(importado.Matricula);
			if (folha == null)
			{
				folha = new FolhaFuncionario();
				folha.IdFuncionario = importado.Matricula;
				folha.IdCalculo = calculo.Id;
				folha.Competencia = calculo.Competencia;
				folha.TipoFolha = calculo.TipoFolha;
			}
			EventoCalculado ec = new EventoCalculado();
			ec.IdEvento = evento.Id;
			ec.IdTabelaEventos = EventoBiz.idTabelaImportacao;
			ec.Referencia = importado.Referencia;
			ec.ValorCalculado = importado.Valor;
			folha.AdicionaEventoCalculado(ec);
			Grava(new FolhaFuncionario[] { folha });
			new FinanceiroBiz(Empresa).GeraLancamentos(calculo);
		}

		private Dictionary<ushort, EventoSistema> indiceEventos;

		/// <summary>The events of the table of the import by their codes, read once.</summary>
		private Dictionary<ushort, EventoSistema> IndiceEventos
		{
			get
			{
				if (indiceEventos == null)
				{
					indiceEventos = new Dictionary<ushort, EventoSistema>();
					foreach (Evento e in new EventoBiz(Empresa).Busca(EventoBiz.idTabelaImportacao == TabelaEventoBiz.IdTabelaSistema))
						indiceEventos[e.Codigo] = e;
				}
				return indiceEventos;
			}
		}
	}

	/// <summary>What the composition of values works on: the company, the sheets of a calculation, and
	/// who follows its progress.</summary>
	[Serializable]
	public class ParametrosComposicaoValores
	{
		private AbreEmpresaResult empresa;
		private FolhaFuncionarioCollection folhaFuncionarioCollection;
		private Calculo calculo;
		private RemoteEventHandler progressBarHandler;
		private ProgressBarEventArgs progressEventArgs;

		public ParametrosComposicaoValores(AbreEmpresaResult empresa, FolhaFuncionarioCollection folhaFuncionarioCollection, Calculo calculo, RemoteEventHandler progressBarHandler, ProgressBarEventArgs progressEventArgs)
		{
			this.empresa = empresa;
			this.folhaFuncionarioCollection = folhaFuncionarioCollection;
			this.calculo = calculo;
			this.progressBarHandler = progressBarHandler;
			this.progressEventArgs = progressEventArgs;
		}

		public AbreEmpresaResult Empresa { get { return empresa; } }
		public FolhaFuncionarioCollection FolhaFuncionarioCollection { get { return folhaFuncionarioCollection; } }
		public Calculo Calculo { get { return calculo; } }
		public RemoteEventHandler ProgressBarHandler { get { return progressBarHandler; } set { progressBarHandler = value; } }
		public ProgressBarEventArgs ProgressEventArgs { get { return progressEventArgs; } set { progressEventArgs = value; } }
	}

	/// <summary>Saves the composed sheets.</summary>
	public class ComposicaoValoresFolhaBiz : FolhaBaseBiz
	{
		public ComposicaoValoresFolhaBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>Works out each sheet's taxes from its bases as the user checked them, then saves the
		/// sheets, telling progresso of each (when given); the calculation's financial entries follow.</summary>
		public void Grava(ref ParametrosComposicaoValores parametros, RemoteEventHandler progresso)
		{
			ProgressBarEventArgs progressoArgs = new ProgressBarEventArgs(parametros.FolhaFuncionarioCollection.Count);
			List<FolhaFuncionario> folhas = new List<FolhaFuncionario>();
			foreach (FolhaFuncionario folha in parametros.FolhaFuncionarioCollection)
			{
				Internal.InternalImportaCalculoBiz.CalculaTributos(Empresa, folha, parametros.Calculo, false);
				folhas.Add(folha);
				progressoArgs.Atual++;
				if (progresso != null) progresso(this, progressoArgs);
			}
			new FolhaFuncionarioBiz(Empresa).Grava(folhas);
			new FinanceiroBiz(Empresa).GeraLancamentos(parametros.Calculo);
		}
	}
}

namespace WK.Radar.Folha.Biz.Internal
{
	/// <summary>
	/// Processes sheets typed from an outside payroll: adds up their events into their totals (by each
	/// event's accumulators), takes the bases of INSS (up to the ceiling of the table in force), IRRF
	/// (less the INSS and the dependants) and FGTS, and works out the INSS and IRRF as events of the
	/// sheet. It may run in another process (ExecucaoRemota).
	/// </summary>
	public class InternalImportaCalculoBiz : MarshalByRefObject
	{
		private bool execucaoRemota;

		public bool ExecucaoRemota { get { return execucaoRemota; } set { execucaoRemota = value; } }

		public void ProcessaFolha(ref ParametrosComposicaoValores parametros)
		{
			ProgressBarEventArgs progresso = parametros.ProgressEventArgs ?? new ProgressBarEventArgs(parametros.FolhaFuncionarioCollection.Count);
			foreach (FolhaFuncionario folha in parametros.FolhaFuncionarioCollection)
			{
				folha.IdCalculo = parametros.Calculo.Id;
				folha.Competencia = parametros.Calculo.Competencia;
				folha.TipoFolha = parametros.Calculo.TipoFolha;
				Acumula(parametros.Empresa, folha);
				CalculaTributos(parametros.Empresa, folha, parametros.Calculo, true);
				progresso.Atual++;
				if (parametros.ProgressBarHandler != null) parametros.ProgressBarHandler(this, progresso);
			}
		}

		/// <summary>Adds up the sheet's events into its totals and works out its taxes from them.</summary>
		internal static void Processa(AbreEmpresaResult empresa, FolhaFuncionario folha, Calculo calculo)
		{
			Acumula(empresa, folha);
			CalculaTributos(empresa, folha, calculo, true);
		}

		/// <summary>The total of the INSS of a kind of sheet: of the 13th salary, of a termination, or
		/// of the month.</summary>
		internal static TipoAcumulador AcumuladorINSS(TipoFolha tipoFolha)
		{
			return EhDecimoTerceiro(tipoFolha) ? TipoAcumulador.INSS13 : tipoFolha == TipoFolha.Rescisao ? TipoAcumulador.INSSRescisao : TipoAcumulador.INSS;
		}

		internal static TipoAcumulador AcumuladorIRRF(TipoFolha tipoFolha)
		{
			return EhDecimoTerceiro(tipoFolha) ? TipoAcumulador.IR13 : tipoFolha == TipoFolha.Rescisao ? TipoAcumulador.IRRFRescisao : TipoAcumulador.IRRF;
		}

		internal static TipoAcumulador AcumuladorFGTS(TipoFolha tipoFolha)
		{
			return EhDecimoTerceiro(tipoFolha) ? TipoAcumulador.FGTS13 : tipoFolha == TipoFolha.Rescisao ? TipoAcumulador.FGTSRescisao : TipoAcumulador.FGTS;
		}

		private static bool EhDecimoTerceiro(TipoFolha tipoFolha)
		{
			return tipoFolha == TipoFolha.FolhaDecimoTerceiro || tipoFolha == TipoFolha.AdiantamentoDecimo;
		}

		/// <summary>Adds up the events typed into the totals their accumulators name.</summary>
		private static void Acumula(AbreEmpresaResult empresa, FolhaFuncionario folha)
		{
			EventoBiz eventoBiz = new EventoBiz(empresa);
			Dictionary<TipoAcumulador, TotalizadorBase> totais = new Dictionary<TipoAcumulador, TotalizadorBase>();
			foreach (EventoCalculado ec in folha.GetEventosCalculados())
			{
				Evento evento = eventoBiz.Le(ec.IdEvento, ec.IdTabelaEventos == TabelaEventoBiz.IdTabelaSistema) as Evento;
				if (ec.Calculado || evento == null) continue;
				foreach (Acumulador a in evento.GetAcumuladores())
				{
					TotalizadorBase total;
					if (!totais.TryGetValue(a.Tipo, out total))
					{
						total = new TotalizadorBase();
						total.TipoAcumulador = a.Tipo;
						totais.Add(a.Tipo, total);
					}
					total.ValorAcumulado += a.Operacao == TipoOperacao.Subtrai ? -ec.ValorCalculado : ec.ValorCalculado;
				}
			}
			folha.LimpaTotalizadores();
			folha.AdicionaTotalizador(new List<TotalizadorBase>(totais.Values).ToArray());
		}

		private static TotalizadorBase Total(FolhaFuncionario folha, TipoAcumulador tipo)
		{
			foreach (Totalizador t in folha.GetTotalizadores())
				if (t.TipoAcumulador == tipo) return (TotalizadorBase)t;
			TotalizadorBase total = new TotalizadorBase();
			total.TipoAcumulador = tipo;
			folha.AdicionaTotalizador(new Totalizador[] { total });
			return total;
		}

		/// <summary>
		/// Works out the sheet's INSS (progressive over the brackets of the table in force), IRRF (the
		/// bracket's rate less its deduction, nothing under the minimum) and FGTS rate, and puts the INSS
		/// and IRRF in the sheet as events. With tomarBases the bases are taken from the totals (INSS up to
		/// the ceiling; IRRF less the INSS and the dependants); else those the totals hold are kept.
		/// </summary>
		internal static void CalculaTributos(AbreEmpresaResult empresa, FolhaFuncionario folha, Calculo calculo, bool tomarBases)
		{
			MesAno mes = calculo.Competencia.ParaMesAno();
			DateTime data = calculo.FinalFolha != DateTime.MinValue ? calculo.FinalFolha : calculo.Competencia.DataFinal;
			INSS tabelaINSS = new INSSBiz().BuscaTabelaVigente(mes, data);
			IRRF tabelaIRRF = new IRRFBiz().BuscaTabelaVigente(mes, data);

			TotalizadorBase inss = Total(folha, AcumuladorINSS(folha.TipoFolha));
			decimal teto = tabelaINSS != null && tabelaINSS.Aliquotas.Count > 0 ? tabelaINSS.Aliquotas[tabelaINSS.Aliquotas.Count - 1].ValorLimite : 0;
			if (tomarBases) inss.ValorBase = teto > 0 ? Math.Min(inss.ValorAcumulado, teto) : inss.ValorAcumulado;
			decimal valorINSS = 0, anterior = 0;
			if (tabelaINSS != null)
			{
				foreach (AliquotaINSS faixa in tabelaINSS.Aliquotas)
				{
					if (inss.ValorBase <= anterior) break;
					decimal limite = faixa.ValorLimite == 0 ? inss.ValorBase : Math.Min(inss.ValorBase, faixa.ValorLimite);
					valorINSS += (limite - anterior) * faixa.Percentual / 100m;
					anterior = limite;
				}
				if (inss.ValorBase > 0) inss.Aliquota = tabelaINSS.GetAliquotaReferencia(inss.ValorBase).Percentual;
			}
			valorINSS = Math.Round(valorINSS, 2, MidpointRounding.AwayFromZero);

			TotalizadorBase irrf = Total(folha, AcumuladorIRRF(folha.TipoFolha));
			if (tomarBases)
			{
				irrf.ValorBase = irrf.ValorAcumulado - valorINSS;
				Funcionario funcionario = new FuncionarioBiz(empresa).Le(folha.IdFuncionario);
				FuncionarioFolhaInformacaoAdicional info = funcionario != null ? funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional : null;
				if (info != null && tabelaIRRF != null) irrf.ValorBase -= info.GetQuantidadeDependentesIR(data) * tabelaIRRF.DeducaoDependente;
				if (irrf.ValorBase < 0) irrf.ValorBase = 0;
			}
			decimal valorIRRF = 0;
			irrf.Aliquota = 0;
			if (tabelaIRRF != null && irrf.ValorBase > 0)
			{
				AliquotaIR faixa = tabelaIRRF.Aliquotas.Find(delegate(AliquotaIR a) { return a.ValorLimite == 0 || irrf.ValorBase <= a.ValorLimite; });
				if (faixa == null && tabelaIRRF.Aliquotas.Count > 0) faixa = tabelaIRRF.Aliquotas[tabelaIRRF.Aliquotas.Count - 1];
				if (faixa != null)
				{
					valorIRRF = Math.Round(irrf.ValorBase * faixa.Percentual / 100m - faixa.ValorDeducao, 2, MidpointRounding.AwayFromZero);
					irrf.Aliquota = faixa.Percentual;
				}
				if (valorIRRF < (EhDecimoTerceiro(folha.TipoFolha) ? tabelaIRRF.DescontoMinimo13 : tabelaIRRF.DescontoMinimo)) valorIRRF = 0;
			}

			TotalizadorBase fgts = Total(folha, AcumuladorFGTS(folha.TipoFolha));
			fgts.ValorBase = fgts.ValorAcumulado;
			fgts.Aliquota = FolhaFuncionarioBiz.AliquotaFGTS;

			folha.LimpaFolhaFuncionarioInfos();
			EventoBiz eventoBiz = new EventoBiz(empresa);
			PoeTributo(eventoBiz, folha, "INSS", inss.Aliquota, valorINSS);
			PoeTributo(eventoBiz, folha, "IRRF", irrf.Aliquota, valorIRRF);
		}

		/// <summary>Puts the tax in the sheet as the company's event of its rule, in place of the one typed.</summary>
		private static void PoeTributo(EventoBiz eventoBiz, FolhaFuncionario folha, string regra, decimal aliquota, decimal valor)
		{
			Evento evento = Array.Find(eventoBiz.Busca(), delegate(Evento e) { return e.Regra == regra && e.Tipo == TipoEvento.Desconto; });
			if (evento == null) return;
			EventoCalculado ec = new EventoCalculado();
			ec.IdEvento = evento.Id;
			ec.IdTabelaEventos = TabelaEventoBiz.IdTabelaEmpresa;
			folha.RemoveEventoCalculado(ec);
			if (valor <= 0) return;
			ec.Referencia = aliquota;
			ec.ValorCalculado = valor;
			ec.Calculado = true;
			folha.AdicionaEventoCalculado(ec);
		}
	}
}
