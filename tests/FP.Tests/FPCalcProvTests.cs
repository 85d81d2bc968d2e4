/*
 * Tests the provisions form, which computes the holiday and thirteenth-salary amounts, with their
 * INSS and FGTS, for the employees of a saved monthly calculation. Prepara and Calcula are
 * internal and static, so other classes of the test assembly can use them. Prepara stores the base
 * records, and Calcula saves a calculation with each employee's overall sheet and, for employee 1,
 * two cost-centre sheets. The tests pick a year or month in the competence tree, choose a grid row
 * and press Calcular, then read the provisions back through ProvisaoBiz or the repository.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FPCalcProv;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPCalcProvTests : IDisposable
	{
		internal const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Cálculo de Provisões", Empresa);

		public FPCalcProvTests()
		{
			Prepara(ambiente);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>The system's events, branch 1, the months of 2026 in view, employees 1 and 2 (2 with a
		/// salary of 2.400,00) and employee 3 of a branch the company does not have.</summary>
		internal static void Prepara(Ambiente ambiente)
		{
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/Evento.xml"), Path.Combine(ambiente.Dados, "sistema/Evento.xml"));
			Filial filial = new Filial();
			filial.Id = 1;
			Ambiente.Grava(Empresa, filial);
			PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
			// Only the months of 2026 are open for viewing, and every calculation in these tests
			// falls in 2026.
			periodo.InicioVisualizacao = new MesAno(1, 2026);
			periodo.TerminoVisualizacao = new MesAno(12, 2026);
			Ambiente.Grava(Empresa, periodo);
			Funcionario segundo = Funcionario(2, 1);
			segundo.InformacaoFolha = new FuncionarioFolhaInformacaoAdicional();
			Salario salario = new Salario();
			salario.DataAlteracao = new DateTime(2026, 1, 1);
			salario.ValorSalario = 2400;
			salario.TipoSalario = TipoSalario.Mensal;
			segundo.InformacaoFolha.Salarios.Add(salario);
			// Employee 2 has a registered salary and employee 1 has none. Employee 2's base
			// therefore starts from the 2400, and employee 1's from the salary event of his sheet.
			Ambiente.Grava(Empresa, Funcionario(1, 1), segundo, Funcionario(3, 9));
		}

		private static Funcionario Funcionario(uint id, ushort filial)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = "Empregado " + id;
			f.IdFilial = filial;
			return f;
		}

		private static EventoCalculado Evento(ushort id, decimal valor)
		{
			EventoCalculado e = new EventoCalculado();
			e.IdEvento = id;
			e.IdTabelaEventos = TabelaEventoBiz.IdTabelaSistema;
			e.ValorCalculado = valor;
			return e;
		}

		private static FolhaFuncionario Folha(Calculo calculo, uint funcionario, uint centroCusto, params EventoCalculado[] eventos)
		{
			FolhaFuncionario folha = new FolhaFuncionario();
			folha.IdFuncionario = funcionario;
			folha.IdCalculo = calculo.Id;
			// Centre 0 marks an employee's overall sheet, which goes into folhas; sheets with a
			// real centre go into the second collection.
			folha.IdCentroCusto = centroCusto;
			folha.Competencia = calculo.Competencia;
			folha.TipoFolha = calculo.TipoFolha;
			foreach (EventoCalculado e in eventos) folha.AdicionaEventoCalculado(e);
			return folha;
		}

		/// <summary>A calculation of the month saved as 009 saves it. Employee 1: salary 3.000,00, overtime
		/// 600,00, absences 100,00 and INSS 300,00, split 60/40 between cost centres 1 and 2; employee 2
		/// (when given): overtime 120,00 only; employee 3: salary 1.000,00.</summary>
		internal static Calculo Calcula(int mes, TipoFolha tipo, params uint[] funcionarios)
		{
			Calculo calculo = new Calculo();
			calculo.Competencia = new Competencia(mes, 2026);
			calculo.TipoFolha = tipo;
			// Every calculation saved here is sequence 1, spans the whole month and is paid on its
			// last day.
			calculo.Sequencia = 1;
			calculo.InicioFolha = calculo.Competencia.DataInicial;
			calculo.FinalFolha = calculo.Competencia.DataFinal;
			calculo.Pagamento = calculo.Competencia.DataFinal;
			new CalculoBiz(RadarInstance.EmpresaAtual).Grava(ref calculo);
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection(), centrosCusto = new FolhaFuncionarioCollection();
			if (funcionarios.Contains(1u))
			{
				folhas.Add(Folha(calculo, 1, 0, Evento(1, 3000), Evento(2, 600), Evento(10, 100), Evento(7, 300)));
				// 1800 + 1200 and 360 + 240 rebuild the salary and overtime. Absences and INSS
				// appear only on the overall sheet.
				centrosCusto.Add(Folha(calculo, 1, 1, Evento(1, 1800), Evento(2, 360)));
				centrosCusto.Add(Folha(calculo, 1, 2, Evento(1, 1200), Evento(2, 240)));
			}
			if (funcionarios.Contains(2u)) folhas.Add(Folha(calculo, 2, 0, Evento(2, 120)));
			if (funcionarios.Contains(3u)) folhas.Add(Folha(calculo, 3, 0, Evento(1, 1000)));
			new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Grava(ref calculo, ref folhas, ref centrosCusto, null);
			return calculo;
		}

		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			Ambiente.Abre(Empresa);
			return form;
		}

		private static void Seleciona(MainForm form, params int[] caminho)
		{
			CompetenciaTreeView arvore = Ambiente.Campo<CompetenciaTreeView>(form, "competenciaTreeView");
			TreeNode no = arvore.Nodes[0];
			// The path indexes from the root: [0] is the year node, and [0, 6] is its seventh
			// child, July, which is how the tests use them.
			foreach (int i in caminho) no = no.Nodes[i];
			Ambiente.Chama(arvore, "OnAfterSelect", new TreeViewEventArgs(no));
		}

		private static CalculoProvisao[] Lista(MainForm form)
		{
			// The grid is bound to a list of CalculoProvisao, so the rows are read from its
			// DataSource, not from the displayed text.
			return ((IList)Ambiente.Campo<WKGrid>(form, "wkGrid").DataSource).Cast<CalculoProvisao>().ToArray();
		}

		/// <summary>Picks the row of the grid and presses Calcular, keeping the values altered or not.</summary>
		private static void Calcular(MainForm form, int linha, bool manterValores)
		{
			Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), linha);
			Ambiente.Campo<CheckBox>(form, "manterValoresCheckBox").Checked = manterValores;
			Ambiente.Clica(Ambiente.Campo<Button>(form, "calcularButton"));
		}

		private static string Valores(Provisao p)
		{
			return string.Join(" ", new decimal[] { p.Ferias, p.TercoFerias, p.INSSFerias, p.FGTSFerias, p.DecimoTerceiro, p.INSSDecimoTerceiro, p.FGTSDecimoTerceiro }.Select(v => v.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
		}

		internal static ProvisaoFuncionario Provisao(uint idCalculo, uint funcionario)
		{
			CalculoProvisao calculo = new CalculoProvisao();
			calculo.IdCalculo = idCalculo;
			return new ProvisaoBiz(RadarInstance.EmpresaAtual).Busca(calculo).SingleOrDefault(p => p.IdFuncionario == funcionario);
		}

		[Fact]
		public void Lista_CalculosDoAnoEDaCompetencia_SoDasFolhasMensais()
		{
			Ambiente.Abre(Empresa);
			Calculo junho = Calcula(6, TipoFolha.FolhaMensal, 1);
			Calculo julho = Calcula(7, TipoFolha.FolhaMensal, 1);
			Calcula(7, TipoFolha.Adiantamento, 1);
			Ambiente.Limpa();
			using (MainForm form = Abre())
			{
				Seleciona(form, 0);
				// The year lists June and July. July's advance calculation is left out, because
				// only monthly sheets count.
				Assert.Equal(new uint[] { junho.Id, julho.Id }, Lista(form).Select(c => c.IdCalculo));
				Seleciona(form, 0, 6);
				Assert.Equal(new uint[] { julho.Id }, Lista(form).Select(c => c.IdCalculo));
				// A calculation not yet provisioned shows DataCalculo as DateTime.MinValue.
				Assert.Equal(DateTime.MinValue, Lista(form)[0].DataCalculo);
				Seleciona(form, 0, 7);
				Assert.Empty(Lista(form));
				// With August chosen the grid is empty, so Calcular has no row to use and must ask
				// for one.
				Ambiente.Clica(Ambiente.Campo<Button>(form, "calcularButton"));
				Assert.Equal(new string[] { "Selecione o cálculo das provisões." }, ambiente.Mensagens);
			}
		}

		[Fact]
		public void Calcular_GravaAsProvisoesDeCadaEmpregadoERateadas_AposentaQuemSaiu()
		{
			Ambiente.Abre(Empresa);
			Calculo julho = Calcula(7, TipoFolha.FolhaMensal, 1, 2);
			Ambiente.Limpa();
			using (MainForm form = Abre())
			{
				Seleciona(form, 0, 6);
				Calcular(form, 1, false);
				// Employee 1: (3000 + 600 − 100) / 12 = 291.67, and a third of that is 97.22.
				// Their sum, 388.89, gives 77.78 at 0.20 and 31.11 at 0.08. The thirteenth,
				// 291.67, gives 58.33 and 23.33 at the same rates.
				Assert.Equal("291.67 97.22 77.78 31.11 291.67 58.33 23.33", Valores(Provisao(julho.Id, 1)));
				// Employee 2 has only overtime in the month, so his base is the registered 2400
				// plus 120: 2520 / 12 = 210.00, and a third is 70.00. Their sum, 280.00, gives
				// 56.00 at 0.20 and 22.40 at 0.08.
				Assert.Equal("210.00 70.00 56.00 22.40 210.00 42.00 16.80", Valores(Provisao(julho.Id, 2)));
				// The centre rows are employee 1's figures split 60/40: 291.67 × 0.6 = 175.00 and
				// 97.22 × 0.6 = 58.33 for centre 1, and the remaining 116.67 and 38.89 for centre
				// 2.
				Assert.Equal(new string[] { "1 175.00 58.33", "2 116.67 38.89" },
					WK.Radar.Biz.Repositorio.Le<Provisao>(Empresa).Select(p => p.IdCentroCusto + " " + p.Ferias.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + p.TercoFerias.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
				CalculoProvisao calculado = Lista(form)[0];
				Assert.Equal(new uint[] { 1, 2 }, calculado.GetFuncionarios());
				Assert.NotEqual(DateTime.MinValue, calculado.DataCalculo);

				System.Collections.Generic.List<FolhaFuncionario> folhas = WK.Radar.Biz.Repositorio.Le<FolhaFuncionario>(Empresa);
				// Employee 2's sheet is removed without the form, so recalculating must drop the
				// provision of an employee no longer in the calculation.
				folhas.RemoveAll(f => f.IdFuncionario == 2);
				WK.Radar.Biz.Repositorio.Grava(Empresa, folhas);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				System.Collections.Generic.List<string> progresso = new System.Collections.Generic.List<string>();
				// Saving through the editor directly lets the test capture the progress callback.
				// One step out of one matches the single employee left.
				form.Editor.Grava(new CalculoProvisaoTag(delegate(object s, EventArgs e) { progresso.Add(((ProgressBarEventArgs)e).Atual + "/" + ((ProgressBarEventArgs)e).Total); }, false));
				Assert.Equal(new string[] { "1/1" }, progresso);
				Assert.Null(Provisao(julho.Id, 2));
				Assert.Equal(new uint[] { 1 }, WK.Radar.Biz.Repositorio.Le<Provisao>(Empresa).Select(p => p.IdFuncionario).Distinct());
			}
		}

		[Fact]
		public void Recalcular_MantendoValoresAlterados_GuardaOsDoEmpregadoAlterado_SemManterRefaz()
		{
			Ambiente.Abre(Empresa);
			Calculo julho = Calcula(7, TipoFolha.FolhaMensal, 1, 2);
			Ambiente.Limpa();
			using (MainForm form = Abre())
			{
				Seleciona(form, 0, 6);
				Calcular(form, 1, false);
				ProvisaoFuncionario alterada = Provisao(julho.Id, 2);
				// The altered provision is saved through ProvisaoBiz, and the form is expected to
				// treat it as altered.
				alterada.Ferias = 500;
				new ProvisaoBiz(RadarInstance.EmpresaAtual).Grava(ref alterada);
				// Keeping altered values preserves employee 2's 500, while employee 1, unaltered,
				// is recomputed to the same 291.67.
				Calcular(form, 1, true);
				Assert.Equal(500, Provisao(julho.Id, 2).Ferias);
				Assert.Equal(291.67m, Provisao(julho.Id, 1).Ferias);
				Assert.True(Lista(form)[0].TemValoresAlterados);
				// Recalculating without keeping values sets the 500 back to 210 and clears both
				// the provision's and the calculation's altered flags.
				Calcular(form, 1, false);
				Assert.Equal(210, Provisao(julho.Id, 2).Ferias);
				Assert.False(Provisao(julho.Id, 2).Alterado);
				Assert.False(Lista(form)[0].TemValoresAlterados);
			}
		}
	}
}
