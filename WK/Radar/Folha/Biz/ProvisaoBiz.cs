using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The provisions of vacation and 13th salary of each month, made from the month's monthly payroll
	/// calculation: the calculations of provisions (CalculoProvisao) and each employee's values, whole
	/// (ProvisaoFuncionario) and split by cost centre (Provisao).
	/// </summary>
	public class ProvisaoBiz : FolhaBaseBiz
	{
		/// <summary>The employer's INSS on the payroll, % (Lei 8.212, art. 22, I).</summary>
		public const decimal AliquotaINSSEmpresa = 20m;

		public ProvisaoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		/// <summary>The provisions of the month: those calculated, else new ones for its monthly payroll
		/// calculation (the last of the month); null when the month has none.</summary>
		public CalculoProvisao ExisteCalculo(Competencia competencia)
		{
			CalculoFiltro filtro = new CalculoFiltro();
			filtro.CompetenciaInicial = filtro.CompetenciaFinal = competencia;
			CalculoProvisao[] calculos = Provisoes(filtro);
			return calculos.Length > 0 ? calculos[0] : null;
		}

		/// <summary>The provisions of each month of the filter that has a monthly payroll calculation.</summary>
		public CalculoProvisao[] BuscaCalculos(CalculoProvisaoFiltro filtro)
		{
			CalculoFiltro calculoFiltro = new CalculoFiltro();
			calculoFiltro.CompetenciaInicial = new Competencia(filtro.MesAnoInicial);
			calculoFiltro.CompetenciaFinal = new Competencia(filtro.MesAnoFinal);
			return Provisoes(calculoFiltro);
		}

		private CalculoProvisao[] Provisoes(CalculoFiltro filtro)
		{
			filtro.TipoFolha = TipoFolha.FolhaMensal;
			Dictionary<Competencia, Calculo> meses = new Dictionary<Competencia, Calculo>();
			foreach (Calculo c in new CalculoBiz(Empresa).Busca(filtro))
				if (!meses.ContainsKey(c.Competencia) || meses[c.Competencia].Sequencia < c.Sequencia) meses[c.Competencia] = c;
			List<CalculoProvisao> gravados = Repositorio.Le<CalculoProvisao>(NomeEmpresa);
			List<CalculoProvisao> calculos = new List<CalculoProvisao>();
			foreach (Calculo c in meses.Values)
			{
				CalculoProvisao calculo = gravados.Find(delegate(CalculoProvisao g) { return g.IdCalculo == c.Id; });
				if (calculo == null)
				{
					calculo = new CalculoProvisao();
					calculo.IdCalculo = c.Id;
					calculo.Competencia = c.Competencia;
					calculo.VerificaSituacao(c);
				}
				calculos.Add(calculo);
			}
			return calculos.ToArray();
		}

		/// <summary>The employees' provisions of the calculation.</summary>
		public ProvisaoFuncionario[] Busca(CalculoProvisao calculo)
		{
			return Repositorio.Le<ProvisaoFuncionario>(NomeEmpresa).FindAll(delegate(ProvisaoFuncionario p) { return p.IdCalculo == calculo.IdCalculo; }).ToArray();
		}

		/// <summary>The employee's provisions of every month.</summary>
		public ProvisaoFuncionario[] Busca(uint idFuncionario)
		{
			return Repositorio.Le<ProvisaoFuncionario>(NomeEmpresa).FindAll(delegate(ProvisaoFuncionario p) { return p.IdFuncionario == idFuncionario; }).ToArray();
		}

		/// <summary>
		/// Works out the month's provisions of each employee of the payroll calculation, telling the
		/// progress to the handler of the parameters. The vacation provision is 1/12 of the base of
		/// vacation, with a third of it; the 13th salary's is 1/12 of its base; each bears the employer's
		/// INSS and the FGTS. A base is the employee's salary (the sheet's event of provision Salário, else
		/// the salary in force) and the sheet's events that enter it (Férias, 13º Salário or both), those of
		/// discount taken off. The values are split among the employee's cost-centre sheets in the share of
		/// their pay. With ManterValoresAlterados, an employee whose values were changed by hand keeps
		/// them; afterwards it tells whether any was kept. The employees are added to the calculation.
		/// </summary>
		public void FazCalculo(AbreEmpresaResult empresa, ParametrosCalculoProvisao parametros, out ProvisaoCollection provisoes, out ProvisaoCollection centroCusto)
		{
			CalculoProvisao calculoProvisao = parametros.CalculoProvisao;
			Calculo calculo = new CalculoBiz(empresa).Le(calculoProvisao.IdCalculo);
			FolhaFuncionarioBiz folhaBiz = new FolhaFuncionarioBiz(empresa);
			FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
			filtro.FiltraPorCalculo(calculo);
			filtro.FiltrarPorCentroCusto = true;
			FolhaFuncionarioCollection[] centros = folhaBiz.Busca(filtro);
			FolhaFuncionarioCollection folhasCentroCusto = centros.Length > 0 ? centros[0] : new FolhaFuncionarioCollection();
			FolhaFuncionarioCollection folhas = folhaBiz.Busca(calculo);
			ProvisaoFuncionario[] anteriores = Busca(calculoProvisao);
			List<Provisao> anterioresCentroCusto = Repositorio.Le<Provisao>(NomeEmpresa);
			EventoBiz eventoBiz = new EventoBiz(empresa);
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(empresa);

			provisoes = new ProvisaoCollection();
			centroCusto = new ProvisaoCollection();
			provisoes.IdCalculo = centroCusto.IdCalculo = calculo.Id;
			bool mantidos = false;
			ProgressBarEventArgs progresso = new ProgressBarEventArgs(folhas.Count);
			progresso.InternalInicializa(empresa.Empresa);
			foreach (FolhaFuncionario folha in folhas)
			{
				progresso.Atual++;
				if (parametros.RemoteEventHandler != null) parametros.RemoteEventHandler(this, progresso);
				ProvisaoFuncionario anterior = Array.Find(anteriores, delegate(ProvisaoFuncionario p) { return p.IdFuncionario == folha.IdFuncionario; });
				if (parametros.ManterValoresAlterados && anterior != null && anterior.Alterado)
				{
					provisoes.Add(anterior);
					centroCusto.AddRange(anterioresCentroCusto.FindAll(delegate(Provisao p) { return p.IdCalculo == calculo.Id && p.IdFuncionario == folha.IdFuncionario; }));
					mantidos = true;
					continue;
				}
				ProvisaoFuncionario provisao = Calcula(calculo, folha, eventoBiz, funcionarioBiz.Le(folha.IdFuncionario));
				provisoes.Add(provisao);
				Dictionary<uint, decimal> partes = new Dictionary<uint, decimal>();
				decimal total = 0;
				foreach (FolhaFuncionario f in folhasCentroCusto)
				{
					if (f.IdFuncionario != folha.IdFuncionario) continue;
					TotalizadorFolha totais = new TotalizadorFolha(f);
					folhaBiz.GetValoresEventosCalculados(empresa, f.GetEventosCalculados(), f.TipoFolha, f.Competencia, ref totais);
					partes[f.IdCentroCusto] = totais.TotalProventos;
					total += totais.TotalProventos;
				}
				if (total != 0)
					foreach (KeyValuePair<uint, decimal> parte in partes)
						centroCusto.Add(provisao.Parte(parte.Key, parte.Value / total));
			}
			parametros.ManterValoresAlterados = mantidos;
			calculoProvisao.AdicionaFuncionario(provisoes.GetFuncionarios());
		}

		private static ProvisaoFuncionario Calcula(Calculo calculo, FolhaFuncionario folha, EventoBiz eventoBiz, Funcionario funcionario)
		{
			decimal baseFerias = 0, baseDecimoTerceiro = 0;
			bool temSalario = false;
			foreach (EventoCalculado ec in folha.GetEventosCalculados())
			{
				Evento evento = eventoBiz.Le(ec.IdEvento, ec.IdTabelaEventos == TabelaEventoBiz.IdTabelaSistema) as Evento;
				if (evento == null || evento.TipoProvisao == TipoEventoProvisao.Nenhum) continue;
				decimal valor = evento.Tipo == TipoEvento.Desconto ? -ec.ValorCalculado : evento.Tipo == TipoEvento.Provento ? ec.ValorCalculado : 0;
				temSalario |= evento.TipoProvisao == TipoEventoProvisao.Salario;
				if (evento.TipoProvisao != TipoEventoProvisao.DecimoTerceiro) baseFerias += valor;
				if (evento.TipoProvisao != TipoEventoProvisao.Ferias) baseDecimoTerceiro += valor;
			}
			if (!temSalario && funcionario != null && funcionario.InformacaoFolha != null)
			{
				Salario salario = funcionario.InformacaoFolha.GetSalarioPeriodo(calculo.Competencia.ParaMesAno());
				if (salario != null)
				{
					baseFerias += salario.ValorSalario;
					baseDecimoTerceiro += salario.ValorSalario;
				}
			}
			ProvisaoFuncionario provisao = new ProvisaoFuncionario();
			provisao.IdCalculo = calculo.Id;
			provisao.IdFuncionario = folha.IdFuncionario;
			provisao.Competencia = calculo.Competencia;
			provisao.Ferias = Duodecimo(baseFerias);
			provisao.TercoFerias = Math.Round(provisao.Ferias / 3, 2, MidpointRounding.AwayFromZero);
			provisao.INSSFerias = WKMath.ValorPercentual(provisao.Ferias + provisao.TercoFerias, AliquotaINSSEmpresa);
			provisao.FGTSFerias = WKMath.ValorPercentual(provisao.Ferias + provisao.TercoFerias, FolhaFuncionarioBiz.AliquotaFGTS);
			provisao.DecimoTerceiro = Duodecimo(baseDecimoTerceiro);
			provisao.INSSDecimoTerceiro = WKMath.ValorPercentual(provisao.DecimoTerceiro, AliquotaINSSEmpresa);
			provisao.FGTSDecimoTerceiro = WKMath.ValorPercentual(provisao.DecimoTerceiro, FolhaFuncionarioBiz.AliquotaFGTS);
			return provisao;
		}

		private static decimal Duodecimo(decimal valor)
		{
			return Math.Round(Math.Max(valor, 0) / 12, 2, MidpointRounding.AwayFromZero);
		}

		/// <summary>Saves the employees' provisions of the calculation in place of those they had; the
		/// employees retired (no longer in it) lose theirs.</summary>
		public void Grava(ref ProvisaoCollection provisoes, uint[] aposentar)
		{
			List<ProvisaoFuncionario> gravadas = Repositorio.Le<ProvisaoFuncionario>(NomeEmpresa);
			gravadas.RemoveAll(Substituida<ProvisaoFuncionario>(provisoes, aposentar));
			foreach (Provisao p in provisoes) gravadas.Add((ProvisaoFuncionario)p);
			Repositorio.Grava(NomeEmpresa, gravadas);
		}

		/// <summary>Saves the cost-centre shares of the calculation's provisions as Grava does.</summary>
		public void GravaCentroCusto(ref ProvisaoCollection centroCusto, uint[] aposentar)
		{
			List<Provisao> gravadas = Repositorio.Le<Provisao>(NomeEmpresa);
			gravadas.RemoveAll(Substituida<Provisao>(centroCusto, aposentar));
			gravadas.AddRange(centroCusto);
			Repositorio.Grava(NomeEmpresa, gravadas);
		}

		private static Predicate<T> Substituida<T>(ProvisaoCollection provisoes, uint[] aposentar) where T : Provisao
		{
			List<uint> funcionarios = new List<uint>(provisoes.GetFuncionarios());
			funcionarios.AddRange(aposentar);
			return delegate(T p) { return p.IdCalculo == provisoes.IdCalculo && funcionarios.Contains(p.IdFuncionario); };
		}

		/// <summary>Saves an employee's provisions changed by hand; the calculation then has values altered.</summary>
		public void Grava(ref ProvisaoFuncionario provisao)
		{
			provisao.Alterado = true;
			List<ProvisaoFuncionario> gravadas = Repositorio.Le<ProvisaoFuncionario>(NomeEmpresa);
			int indice = gravadas.IndexOf(provisao);
			if (indice >= 0) gravadas[indice] = provisao;
			else gravadas.Add(provisao);
			Repositorio.Grava(NomeEmpresa, gravadas);
			uint idCalculo = provisao.IdCalculo;
			List<CalculoProvisao> calculos = Repositorio.Le<CalculoProvisao>(NomeEmpresa);
			CalculoProvisao calculo = calculos.Find(delegate(CalculoProvisao c) { return c.IdCalculo == idCalculo; });
			if (calculo == null) return;
			calculo.TemValoresAlterados = true;
			Repositorio.Grava(NomeEmpresa, calculos);
		}

		/// <summary>Saves the calculation of provisions, calculated now.</summary>
		public void GravaCalculo(ref CalculoProvisao calculo)
		{
			calculo.DataCalculo = DateTime.Now;
			uint idCalculo = calculo.IdCalculo;
			List<CalculoProvisao> calculos = Repositorio.Le<CalculoProvisao>(NomeEmpresa);
			calculos.RemoveAll(delegate(CalculoProvisao c) { return c.IdCalculo == idCalculo; });
			calculos.Add(calculo);
			Repositorio.Grava(NomeEmpresa, calculos);
		}
	}
}
