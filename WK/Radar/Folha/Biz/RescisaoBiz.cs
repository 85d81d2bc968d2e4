using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The terminations of the company and their calculation: a termination is paid by a calculation of kind
	/// Rescisão of the month of the dismissal (of the complement, for a complement) with the employee's sheet.
	/// </summary>
	public class RescisaoBiz : FolhaBaseBiz, WK.Importacao.ISupportImportacao
	{
		/// <summary>The events of the termination sheet (system's table).</summary>
		internal const ushort EventoSaldoSalario = 1, EventoAvisoIndenizado = 16, EventoFeriasVencidas = 17, EventoFeriasProporcionais = 18,
			EventoTercoFerias = 19, EventoDecimoTerceiro = 20, EventoAvisoDescontado = 21, EventoMultaFGTS = 22;

		public RescisaoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The terminations the filter takes.</summary>
		public Rescisao[] Busca(RescisaoFiltro filtro)
		{
			ushort[] filiais = filtro.IncluirFiliaisInativas ? null : Empresa.FiliaisAtivas;
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			return Repositorio.Le<Rescisao>(NomeEmpresa).FindAll(delegate(Rescisao r)
			{
				if (!filtro.Aceita(r)) return false;
				if (filiais == null) return true;
				Funcionario f = funcionarioBiz.Le(r.IdFuncionario);
				return f == null || Array.IndexOf(filiais, f.IdFilial) >= 0;
			}).ToArray();
		}

		/// <summary>The terminations kept for composing values (Simulada), which are exported.</summary>
		public Rescisao[] Busca()
		{
			return Repositorio.Le<Rescisao>(NomeEmpresa).FindAll(delegate(Rescisao r) { return r.TipoRescisao == TipoRescisao.Simulada; }).ToArray();
		}

		/// <summary>Calculates an imported termination as one for composing values (in place of the employee's).</summary>
		public void Importa(object registro)
		{
			Rescisao importada = (Rescisao)registro;
			Rescisao existente = Existe(importada.IdFuncionario);
			if (existente != null && existente.TipoRescisao != TipoRescisao.Simulada)
				throw new WKConsistenciaException("O empregado " + importada.IdFuncionario + " já tem rescisão.");
			if (existente != null)
			{
				importada.Id = existente.Id;
				importada.IdCalculo = existente.IdCalculo;
			}
			importada.TipoRescisao = TipoRescisao.Simulada;
			ResultadoCalculo resultado;
			Grava(ref importada, out resultado, null, false);
			if (resultado.OcorreuErro) throw resultado.CalculoException;
		}

		public Rescisao Le(uint id)
		{
			return Repositorio.Le<Rescisao>(NomeEmpresa).Find(delegate(Rescisao r) { return r.Id == id; });
		}

		/// <summary>The employee's termination (simulated or not; not a complement), or null.</summary>
		public Rescisao Existe(uint idFuncionario)
		{
			return Existe(idFuncionario, false);
		}

		/// <summary>The employee's termination, or with incluirComplementares his last one, complements too; null when none.</summary>
		public Rescisao Existe(uint idFuncionario, bool incluirComplementares)
		{
			List<Rescisao> rescisoes = Repositorio.Le<Rescisao>(NomeEmpresa).FindAll(delegate(Rescisao r) { return r.IdFuncionario == idFuncionario && (incluirComplementares || !r.Complementar); });
			rescisoes.Sort(delegate(Rescisao a, Rescisao b) { return a.Id.CompareTo(b.Id); });
			return rescisoes.Count > 0 ? rescisoes[rescisoes.Count - 1] : null;
		}

		private static bool EhSimulacao(TipoRescisao tipo)
		{
			return tipo == TipoRescisao.Simula || tipo == TipoRescisao.Simulada || tipo == TipoRescisao.RescisaoSimulada;
		}

		/// <summary>What the reason gives for the employee's kind of contract (INVALIDO in the table: any).</summary>
		public VerbaRescisoria BuscaVerbaRescisoria(VerbaRescisoriaFiltro filtro)
		{
			return Repositorio.Le<VerbaRescisoria>(null).Find(delegate(VerbaRescisoria v)
			{
				return v.CodigoMotivo == filtro.CodigoMotivo && (v.TipoContrato == TipoContrato.INVALIDO || v.TipoContrato == filtro.TipoContrato);
			});
		}

		/// <summary>The FGTS deposited for the employee in the month (the rate on its base).</summary>
		public decimal BuscaValorFGTS(uint idFuncionario, MesAno mesAno)
		{
			return WKMath.ValorPercentual(BuscaValorFGTSAcumulado(idFuncionario, mesAno), FolhaFuncionarioBiz.AliquotaFGTS);
		}

		/// <summary>The employee's remuneration for the FGTS in the month (the base of his sheets).</summary>
		public decimal BuscaValorFGTSAcumulado(uint idFuncionario, MesAno mesAno)
		{
			decimal total = 0;
			foreach (FolhaFuncionario folha in Repositorio.Le<FolhaFuncionario>(NomeEmpresa))
			{
				if (folha.IdFuncionario != idFuncionario || folha.IdCentroCusto != 0 || folha.Competencia.ParaMesAno() != mesAno) continue;
				foreach (Totalizador t in folha.GetTotalizadores())
					if (t.TipoAcumulador == Internal.InternalImportaCalculoBiz.AcumuladorFGTS(folha.TipoFolha) && t is TotalizadorBase)
						total += ((TotalizadorBase)t).ValorAcumulado;
			}
			return total;
		}

		/// <summary>
		/// Calculates the termination and saves it with its calculation: the salary balance of the days of the
		/// month, the days of notice still owed, paid (or discounted) as the reason gives, the vacation due (the last complete
		/// period with no vacation calculation after it) and proportional with its third, the proportional 13th,
		/// INSS and IRRF by the tables in force, the FGTS of the termination and its fine (the reason's percent
		/// of the account balance and the termination's FGTS). A complement pays what the termination's new
		/// calculation adds to the earlier one. With manterValores a sheet corrected by hand is kept. A
		/// simulation's calculation is kept apart (Calculo.Simulado). The progress goes to the handler.
		/// </summary>
		public void Grava(ref Rescisao rescisao, out ResultadoCalculo resultado, RemoteEventHandler progresso, bool manterValores)
		{
			resultado = new ResultadoCalculo();
			ProgressBarEventArgs passo = new ProgressBarEventArgs(1);
			passo.InternalInicializa(NomeEmpresa);
			try
			{
				Funcionario funcionario = new FuncionarioBiz(Empresa).Le(rescisao.IdFuncionario);
				if (funcionario == null) throw new WKConsistenciaException(Funcionario.DescricaoTelaUpper + " não encontrado.");
				if (DateTimeHelper.EhDataZerada(rescisao.DataDemissao)) throw new WKConsistenciaException("Data de demissão deve ser informada.");
				ushort codigoMotivo = rescisao.CodigoMotivo;
				MotivoRescisao motivo = Repositorio.Le<MotivoRescisao>(null).Find(delegate(MotivoRescisao m) { return m.Codigo == codigoMotivo; });
				if (motivo == null) throw new WKConsistenciaException("Motivo da rescisão não encontrado.");
				bool simulacao = EhSimulacao(rescisao.TipoRescisao);
				DateTime data = rescisao.Complementar ? rescisao.DataComplemento : rescisao.DataDemissao;
				if (DateTimeHelper.EhDataZerada(rescisao.DataPagamento)) rescisao.DataPagamento = data;
				if (rescisao.Complementar && rescisao.IdRescisaoAnterior == 0)
				{
					Rescisao original = Existe(rescisao.IdFuncionario);
					if (original == null) throw new WKConsistenciaException("O empregado não tem rescisão a complementar.");
					rescisao.IdRescisaoAnterior = original.Id;
				}

				CalculoBiz calculoBiz = new CalculoBiz(Empresa);
				Calculo calculo = rescisao.IdCalculo != 0 ? calculoBiz.Le(rescisao.IdCalculo) : null;
				FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(Empresa);
				FolhaFuncionario anterior = calculo != null ? folhaBiz.Busca(calculo).GetFolhaFuncionario(rescisao.IdFuncionario) : null;
				if (calculo == null)
				{
					calculo = new Calculo();
					calculo.TipoFolha = TipoFolha.Rescisao;
					calculo.Competencia = new Competencia(data);
					calculo.Sequencia = calculoBiz.BuscaSequenciaCalculo(calculo.Competencia.ParaMesAno());
				}
				calculo.InicioFolha = calculo.Competencia.DataInicial;
				calculo.FinalFolha = data;
				calculo.Pagamento = rescisao.DataPagamento;
				calculo.Simulado = simulacao;
				calculoBiz.Grava(ref calculo);

				FolhaFuncionario folha;
				if (manterValores && anterior != null && calculo.TemFolhasAlteradas) folha = anterior;
				else
				{
					folha = Calcula(funcionario, rescisao, motivo, calculo);
					if (rescisao.Complementar) Diferenca(folha, rescisao);
					Internal.InternalImportaCalculoBiz.Processa(Empresa, folha, calculo);
					calculo.TemFolhasAlteradas = false;
				}
				FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection(new FolhaFuncionario[] { folha }), centros = new FolhaFuncionarioCollection();
				folhaBiz.Grava(ref calculo, ref folhas, ref centros, null);
				folha.IdCalculo = calculo.Id;

				rescisao.IdCalculo = calculo.Id;
				List<Rescisao> rescisoes = Repositorio.Le<Rescisao>(NomeEmpresa);
				if (rescisao.Id == 0)
				{
					uint maior = 0;
					foreach (Rescisao r in rescisoes) maior = Math.Max(maior, r.Id);
					rescisao.Id = maior + 1;
				}
				int indice = rescisoes.IndexOf(rescisao);
				if (indice >= 0) rescisoes[indice] = rescisao;
				else rescisoes.Add(rescisao);
				Repositorio.Grava(NomeEmpresa, rescisoes);
				if (!simulacao && !rescisao.Complementar)
				{
					List<Funcionario> funcionarios = Repositorio.Le<Funcionario>(NomeEmpresa);
					Funcionario demitido = funcionarios.Find(delegate(Funcionario f) { return f.Id == funcionario.Id; });
					demitido.DataDemissao = rescisao.DataDemissao;
					Repositorio.Grava(NomeEmpresa, funcionarios);
				}
				resultado.FolhasFuncionario.Add(folha);
			}
			catch (WKConsistenciaException erro)
			{
				resultado.OcorreuErro = true;
				resultado.CalculoException = erro;
			}
			finally
			{
				passo.Atual = passo.Total;
				if (progresso != null) progresso(this, passo);
			}
		}

		/// <summary>The termination sheet of the employee, before its taxes.</summary>
		private FolhaFuncionario Calcula(Funcionario funcionario, Rescisao rescisao, MotivoRescisao motivo, Calculo calculo)
		{
			DateTime demissao = rescisao.DataDemissao;
			FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			Salario salario = info != null ? info.GetSalarioPeriodo(new MesAno(demissao)) : null;
			decimal mensal = salario != null ? Mensal(salario) : 0;
			decimal diario = mensal / 30;
			FolhaFuncionario folha = new FolhaFuncionario();
			folha.IdFuncionario = funcionario.Id;
			folha.IdCalculo = calculo.Id;
			folha.Competencia = calculo.Competencia;
			folha.TipoFolha = TipoFolha.Rescisao;

			Poe(folha, EventoSaldoSalario, Math.Min(demissao.Day, 30), diario * Math.Min(demissao.Day, 30));
			VerbaRescisoriaFiltro filtro = new VerbaRescisoriaFiltro();
			filtro.CodigoMotivo = motivo.Codigo;
			filtro.TipoContrato = info != null ? info.TipoContrato : TipoContrato.INVALIDO;
			VerbaRescisoria verba = BuscaVerbaRescisoria(filtro);
			ushort diasAviso = rescisao.DiasAvisoPrevio != 0 ? rescisao.DiasAvisoPrevio : (ushort)30;
			int diasApurados = Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(demissao, rescisao.InicioAvisoPrevio, diasAviso);
			if (verba != null && verba.AvisoPrevioIndenizado)
				Poe(folha, EventoAvisoIndenizado, diasApurados, diario * diasApurados);
			else if (verba != null && verba.AvisoPrevioReavido)
				Poe(folha, EventoAvisoDescontado, diasApurados, diario * diasApurados);

			DateTime admissao = funcionario.DataAdmissao;
			int anosCompletos = 0;
			while (admissao.AddYears(anosCompletos + 1) <= demissao.AddDays(1)) anosCompletos++;
			DateTime inicioPeriodo = admissao.AddYears(anosCompletos);
			decimal ferias = 0;
			if (anosCompletos > 0 && !TirouFeriasApos(funcionario.Id, inicioPeriodo))
			{
				Poe(folha, EventoFeriasVencidas, 30, mensal);
				ferias += mensal;
			}
			int avos = Meses(inicioPeriodo, demissao);
			if (avos > 0)
			{
				decimal proporcionais = mensal * avos / 12;
				Poe(folha, EventoFeriasProporcionais, avos, proporcionais);
				ferias += proporcionais;
			}
			if (ferias > 0) Poe(folha, EventoTercoFerias, 0, ferias / 3);
			DateTime inicioAno = new DateTime(demissao.Year, 1, 1);
			int avosDecimo = Meses(admissao > inicioAno ? admissao : inicioAno, demissao);
			if (avosDecimo > 0) Poe(folha, EventoDecimoTerceiro, avosDecimo, mensal * avosDecimo / 12);
			decimal fgts = WKMath.ValorPercentual(Soma(folha, EventoSaldoSalario, EventoAvisoIndenizado, EventoDecimoTerceiro), FolhaFuncionarioBiz.AliquotaFGTS);
			decimal multa = WKMath.ValorPercentual(rescisao.FGTSSaldoRescisao + fgts, motivo.MultaFGTS);
			Poe(folha, EventoMultaFGTS, motivo.MultaFGTS, multa);
			rescisao.FGTSValorGRRF = fgts + multa;
			return folha;
		}

		/// <summary>The salary of a month: of 220 hours, 30 days, 30/7 weeks or 2 fortnights.</summary>
		private static decimal Mensal(Salario salario)
		{
			switch (salario.TipoSalario)
			{
				case TipoSalario.Horista: return salario.ValorSalario * 220;
				case TipoSalario.Diario: return salario.ValorSalario * 30;
				case TipoSalario.Semanal: return salario.ValorSalario * 30 / 7;
				case TipoSalario.Quinzenal: return salario.ValorSalario * 2;
				default: return salario.ValorSalario;
			}
		}

		/// <summary>The months of the period, a fraction of 15 days or more counting as a month.</summary>
		private static int Meses(DateTime inicio, DateTime fim)
		{
			if (fim < inicio) return 0;
			int meses = (fim.Year - inicio.Year) * 12 + fim.Month - inicio.Month;
			DateTime marco = inicio.AddMonths(meses);
			if (marco > fim) marco = inicio.AddMonths(--meses);
			return meses + ((fim - marco).Days + 1 >= 15 ? 1 : 0);
		}

		/// <summary>Whether a vacation calculation of the employee exists from the date on.</summary>
		private bool TirouFeriasApos(uint idFuncionario, DateTime data)
		{
			foreach (Calculo c in new CalculoBiz(Empresa).Busca(new CalculoFiltro()))
				if (c.TipoFolha == TipoFolha.Ferias && c.FinalFolha >= data && c.Funcionarios.Contains(idFuncionario)) return true;
			return false;
		}

		/// <summary>Only what the new calculation adds to the termination it completes, in the sheet and in the GRRF value.</summary>
		private void Diferenca(FolhaFuncionario folha, Rescisao complemento)
		{
			Rescisao original = Le(complemento.IdRescisaoAnterior);
			Calculo calculo = original != null ? new CalculoBiz(Empresa).Le(original.IdCalculo) : null;
			FolhaFuncionario paga = calculo != null ? new FolhaFuncionarioBiz(Empresa).Busca(calculo).GetFolhaFuncionario(folha.IdFuncionario) : null;
			if (paga == null) return;
			complemento.FGTSValorGRRF -= original.FGTSValorGRRF;
			foreach (EventoCalculado ec in folha.GetEventosCalculados())
			{
				EventoCalculado antes = paga.EventosCalculados.Find(delegate(EventoCalculado p) { return p.IdEvento == ec.IdEvento && !p.Calculado; });
				if (antes == null) continue;
				ec.ValorCalculado -= antes.ValorCalculado;
				if (ec.ValorCalculado <= 0) folha.RemoveEventoCalculado(ec);
			}
		}

		private static void Poe(FolhaFuncionario folha, ushort idEvento, decimal referencia, decimal valor)
		{
			valor = Math.Round(valor, 2, MidpointRounding.AwayFromZero);
			if (valor <= 0) return;
			EventoCalculado ec = new EventoCalculado();
			ec.IdEvento = idEvento;
			ec.IdTabelaEventos = TabelaEventoBiz.IdTabelaSistema;
			ec.Referencia = referencia;
			ec.ValorCalculado = valor;
			folha.AdicionaEventoCalculado(ec);
		}

		private static decimal Soma(FolhaFuncionario folha, params ushort[] eventos)
		{
			decimal soma = 0;
			foreach (EventoCalculado ec in folha.GetEventosCalculados())
				if (Array.IndexOf(eventos, ec.IdEvento) >= 0) soma += ec.ValorCalculado;
			return soma;
		}

		/// <summary>Deletes the termination with its calculation; a real one no longer dismisses the employee.</summary>
		public void Exclui(uint id)
		{
			Rescisao rescisao = Le(id);
			if (rescisao == null) return;
			List<Rescisao> rescisoes = Repositorio.Le<Rescisao>(NomeEmpresa);
			rescisoes.Remove(rescisao);
			Repositorio.Grava(NomeEmpresa, rescisoes);
			new CalculoBiz(Empresa).Exclui(rescisao.IdCalculo);
			if (EhSimulacao(rescisao.TipoRescisao) || rescisao.Complementar) return;
			List<Funcionario> funcionarios = Repositorio.Le<Funcionario>(NomeEmpresa);
			Funcionario funcionario = funcionarios.Find(delegate(Funcionario f) { return f.Id == rescisao.IdFuncionario; });
			if (funcionario == null) return;
			funcionario.DataDemissao = DateTime.MinValue;
			Repositorio.Grava(NomeEmpresa, funcionarios);
		}
	}

	/// <summary>How a calculation went: the error that stopped it, the occurrences met and the sheets made.</summary>
	public class ResultadoCalculo
	{
		private bool ocorreuErro;
		private WKConsistenciaException calculoException;
		private OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
		private FolhaFuncionarioCollection folhasFuncionario = new FolhaFuncionarioCollection();

		public bool OcorreuErro { get { return ocorreuErro; } set { ocorreuErro = value; } }
		public WKConsistenciaException CalculoException { get { return calculoException; } set { calculoException = value; } }
		public OcorrenciaCollection Ocorrencias { get { return ocorrencias; } }
		public FolhaFuncionarioCollection FolhasFuncionario { get { return folhasFuncionario; } }
	}
}
