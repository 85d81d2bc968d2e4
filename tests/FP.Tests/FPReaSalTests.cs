/*
 * Tests the salary adjustment program, which swaps between an individual screen and a collective
 * one inside the same main form. The constructor writes four employees, each with one starting
 * salary, plus a department 2 record and a movement period whose lock month the collective saves
 * check. Individual edits go through the employee's salary list and its OK handler; collective
 * ones go through Reajuste and the collective OK handler. Both kinds are checked by reading back
 * each employee's stored salary history with Historico. Boxes and list windows the code opens are
 * answered by handlers registered beforehand with Ambiente.AoAbrir, ahead of the call that opens
 * them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FPReaSal;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPReaSalTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Reajustes Salariais", Empresa);

		public FPReaSalTests()
		{
			// Employees 1 and 2 are monthly, employee 4 has the other salary kind and employee 5
			// is hourly. Employees 2 and 5 are in department 2, which is why the production
			// listing has two rows.
			Ambiente.Grava(Empresa, Funcionario(1, 1, TipoSalario.Mensal, 3800m), Funcionario(2, 2, TipoSalario.Mensal, 2600m),
				Funcionario(4, 3, TipoSalario.Outros, 1800m), Funcionario(5, 2, TipoSalario.Horista, 25m));
			Departamento producao = new Departamento();
			producao.Id = 2;
			producao.Descricao = "Produção";
			Ambiente.Grava(Empresa, producao);
			PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
			periodo.InicioMovimentacao = periodo.InicioVisualizacao = new MesAno(1, 2025);
			periodo.TerminoMovimentacao = periodo.TerminoVisualizacao = new MesAno(12, 2027);
			// The lock month is the sixth of its year, and a collective date inside it is refused,
			// as the blocked-date message shows.
			periodo.BloquearAte = new MesAno(6, 2026);
			Ambiente.Grava(Empresa, periodo);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>
		/// Id and code are the same. The single starting salary is attached through the payroll
		/// additional information, which is what Historico reads back.
		/// </summary>
		private static Funcionario Funcionario(uint id, uint departamento, TipoSalario tipo, decimal valor)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = "Empregado " + id;
			f.IdDepartamento = departamento;
			Salario salario = new Salario();
			salario.DataAlteracao = new DateTime(2025, 1, 1);
			salario.TipoSalario = tipo;
			salario.ValorSalario = valor;
			FuncionarioFolhaInformacaoAdicional informacao = new FuncionarioFolhaInformacaoAdicional();
			informacao.AdicionaSalario(-1, salario);
			f.SetInformacaoAdicional(Modulo.FolhaPagamento, informacao);
			return f;
		}

		/// <summary>The salary history of the employee as stored: "dd/MM/yyyy valor" each.</summary>
		private static string Historico(uint id)
		{
			Funcionario f = new FuncionarioFolhaBiz().Le(id);
			List<string> salarios = new List<string>();
			// Each salary prints as day/month/year followed by the value with two decimals in the
			// invariant culture, so 3800m gives "3800.00" whatever the machine culture. Entries
			// are joined with "; ".
			foreach (Salario s in ((FuncionarioFolhaInformacaoAdicional)f.GetInformacaoAdicional(Modulo.FolhaPagamento)).GetSalarios())
				salarios.Add(s.DataAlteracao.ToString("dd/MM/yyyy") + " " + s.ValorSalario.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
			return string.Join("; ", salarios.ToArray());
		}

		private static ColetivoUserControl Coletivo(MainForm form)
		{
			// The control is read from controleAtual after the command has run, so it is the
			// collective control the command put there.
			Ambiente.Chama(form, "exibirReaColCommand_CommandExecute", null, EventArgs.Empty);
			return Ambiente.Campo<ColetivoUserControl>(form, "controleAtual");
		}

		/// <summary>Fills the collective screen: the employees ticked, the date, the salary kind and the value.</summary>
		private static void Reajuste(ColetivoUserControl coletivo, uint[] ids, DateTime data, TipoValor tipo, decimal valor)
		{
			Ambiente.Campo<SelecaoFuncionariosControl>(coletivo, "selecaoFuncionariosControl").Selecionados = ids;
			Ambiente.Campo<DataTextBox>(coletivo, "dataAlteracaoTextBox").Data = data;
			// The salary kind is always set to monthly, which is why employees of other kinds are
			// the ones the collective save leaves out.
			Ambiente.Campo<TipoSalarioComboBox>(coletivo, "tipoSalarioComboBox").TipoSalarioSelecionado = TipoSalario.Mensal;
			WKValorTextBox valorTextBox = Ambiente.Campo<WKValorTextBox>(coletivo, "valorTextBox");
			// TipoValor decides whether valor is read as a percentage or as an amount. Five as a
			// percentage raises 3800 to 3990, and 100 as an amount then raises it to 4090.
			valorTextBox.TipoValor = tipo;
			valorTextBox.Valor = valor;
		}

		/// <summary>
		/// Saves a collective adjustment straight through the business class with value 10, which
		/// acts as ten percent: 2600 becomes 2860 and then 3146.
		/// </summary>
		private static ReajusteSalarial Grava(DateTime data, params uint[] ids)
		{
			ReajusteSalarial reajuste = new ReajusteSalarial();
			reajuste.Alteracao = data;
			reajuste.ValorReajuste = 10m;
			reajuste.AdicionaFuncionario(ids);
			new ReajusteSalarialBiz().Grava(ref reajuste);
			return reajuste;
		}

		/// <summary>Answers the message box the editor shows itself, as the user would.</summary>
		private static void Responde(DialogResult resposta)
		{
			// The handler is registered before the action that opens the box, and it sets the
			// box's result as soon as the box opens.
			Ambiente.AoAbrir<Form>(delegate(Form caixa) { caixa.DialogResult = resposta; });
		}

		[Fact]
		public void TrocaDeTela_IndividualEColetivoPeloMenu()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				// The individual screen is the one shown when the company opens.
				Assert.IsType<IndividualUserControl>(Ambiente.Campo<object>(form, "controleAtual"));
				Coletivo(form);
				Assert.IsType<ColetivoRegistroEditor>(form.Editor);
				Ambiente.Chama(form, "exibirReaIndCommand_CommandExecute", null, EventArgs.Empty);
				Assert.IsType<IndividualRegistroEditor>(form.Editor);
			}
		}

		/// <summary>The individual screen, with the employees of department 2 listed.</summary>
		private static IndividualUserControl Producao(MainForm form)
		{
			IndividualUserControl individual = Ambiente.Campo<IndividualUserControl>(form, "controleAtual");
			Departamento producao = new Departamento();
			producao.Id = 2;
			// The department passed to the selection handler carries only its id 2.
			Ambiente.Chama(individual, "departamentoTreeView_SelecionouDepartamento", null, new DepartamentoTreeViewEventArgs(new Departamento[] { producao }));
			return individual;
		}

		[Fact]
		public void Individual_DepartamentoListaEUmaAlteracaoDeSalarioFicaNoHistorico()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				IndividualUserControl individual = Producao(form);
				Assert.Equal(2, Ambiente.Campo<WKGrid>(individual, "wkGridFuncionarios").RowCount);

				Ambiente.Campo<FuncionarioTextBox>(individual, "funcionarioTextBox").IdFuncionario = 1;
				ReajusteFolhaUserControl salarios = Ambiente.Campo<ReajusteFolhaUserControl>(individual, "reajusteFolhaUserControl");
				// The first date matches the employee's existing salary and is refused with a
				// message, so only the second date gets the 4200 salary.
				foreach (DateTime data in new DateTime[] { new DateTime(2025, 1, 1), new DateTime(2026, 8, 1) })
				{
					Ambiente.Campo<DataTextBox>(salarios, "dataTextBox").Data = data;
					Ambiente.Campo<WKValorTextBox>(salarios, "valorTextBox").Valor = 4200m;
					Ambiente.Clica(Ambiente.Campo<Button>(salarios, "adicionarButton"));
				}
				Ambiente.Chama(individual, "okButton_Click", null, EventArgs.Empty);
			}
			Assert.Equal(new string[] { "Já existe um salário com alteração em 01/01/2025." }, ambiente.Mensagens.ToArray());
			// The starting salary stays at 3800, because the refused entry did not replace it.
			Assert.Equal("01/01/2025 3800.00; 01/08/2026 4200.00", Historico(1));
		}

		[Fact]
		public void Individual_EmpregadoEscolhidoNaListaGravaOSalarioAdicionado()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				IndividualUserControl individual = Producao(form);
				// Row 1 of the department 2 list is employee 2, whose history gains the new
				// salary.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(individual, "wkGridFuncionarios"), 1);
				ReajusteFolhaUserControl salarios = Ambiente.Campo<ReajusteFolhaUserControl>(individual, "reajusteFolhaUserControl");
				Ambiente.Campo<DataTextBox>(salarios, "dataTextBox").Data = new DateTime(2026, 8, 1);
				Ambiente.Campo<WKValorTextBox>(salarios, "valorTextBox").Valor = 2800m;
				Ambiente.Clica(Ambiente.Campo<Button>(salarios, "adicionarButton"));
				Ambiente.Chama(individual, "okButton_Click", null, EventArgs.Empty);
			}
			Assert.Equal("01/01/2025 2600.00; 01/08/2026 2800.00", Historico(2));
		}

		[Fact]
		public void Coletivo_PercentualDepoisValor_ComissionadoETipoDiferenteFicamDeFora()
		{
			List<string> listas = new List<string>();
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				ColetivoUserControl coletivo = Coletivo(form);
				Reajuste(coletivo, new uint[] { 1, 2, 4, 5 }, new DateTime(2026, 9, 1), TipoValor.Percentual, 5m);
				// The second handler is registered from inside the first. It therefore answers the
				// next list window, the one that opens after the first is dismissed with OK.
				Ambiente.AoAbrir<ListaEmpregadosForm>(delegate(ListaEmpregadosForm lista)
				{
					listas.Add(Ambiente.Campo<Label>(lista, "textoLabel").Text);
					lista.DialogResult = DialogResult.OK;
					Ambiente.AoAbrir<ListaEmpregadosForm>(delegate(ListaEmpregadosForm segunda)
					{
						listas.Add(Ambiente.Campo<Label>(segunda, "textoLabel").Text);
						segunda.DialogResult = DialogResult.OK;
					});
				});
				// Accepting both lists goes ahead with employees 1 and 2 only; employees 4 and 5
				// keep their single salary.
				Ambiente.Chama(coletivo, "okButton_Click", null, EventArgs.Empty);
				// The second adjustment adds a fixed 100 on top of the new salary: 3990 becomes
				// 4090 and 2730 becomes 2830.
				Reajuste(coletivo, new uint[] { 1, 2 }, new DateTime(2026, 10, 1), TipoValor.Monetario, 100m);
				Ambiente.Chama(coletivo, "okButton_Click", null, EventArgs.Empty);
			}
			Assert.Equal(2, listas.Count);
			Assert.Contains("comissionado", listas[0]);
			Assert.Contains("diferente de Mensalista", listas[1]);
			Assert.Equal("01/01/2025 3800.00; 01/09/2026 3990.00; 01/10/2026 4090.00", Historico(1));
			Assert.Equal("01/01/2025 2600.00; 01/09/2026 2730.00; 01/10/2026 2830.00", Historico(2));
			Assert.Equal("01/01/2025 1800.00", Historico(4));
			Assert.Equal("01/01/2025 25.00", Historico(5));
		}

		[Fact]
		public void Coletivo_RecusaValorZeroDataBloqueadaEReajusteNaMesmaData()
		{
			Ambiente.Abre(Empresa);
			// This stored adjustment for employee 1 has the date the third attempt reuses.
			Grava(new DateTime(2026, 9, 1), 1);
			using (MainForm form = new MainForm())
			{
				ColetivoUserControl coletivo = Coletivo(form);
				// Each refused OK leaves one message, so the three attempts map in order to the
				// zero value, the date inside the lock month and the date already taken.
				Reajuste(coletivo, new uint[] { 1 }, new DateTime(2026, 9, 1), TipoValor.Percentual, 0m);
				Ambiente.Chama(coletivo, "okButton_Click", null, EventArgs.Empty);
				Reajuste(coletivo, new uint[] { 1 }, new DateTime(2026, 6, 30), TipoValor.Percentual, 3m);
				Ambiente.Chama(coletivo, "okButton_Click", null, EventArgs.Empty);
				Reajuste(coletivo, new uint[] { 1 }, new DateTime(2026, 9, 1), TipoValor.Percentual, 3m);
				Ambiente.Chama(coletivo, "okButton_Click", null, EventArgs.Empty);
			}
			Assert.Equal(new string[] {
				"O percentual de reajuste não pode ser zero",
				"Data de alteração deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (06/2026).",
				"Todos os empregados selecionados já possuem reajustes definidos para 01/09/2026" }, ambiente.Mensagens.ToArray());
			// None of the refused attempts saved anything; only the adjustment written directly
			// remains.
			Assert.Single(new ReajusteSalarialBiz().Busca(new ReajusteSalarialFiltro()));
		}

		[Fact]
		public void ExcluirColetivo_TiraOsSalariosQueAcrescentou_DentroDoBloqueioRecusa()
		{
			Ambiente.Abre(Empresa);
			// The first adjustment falls inside the lock month and the second after it, so
			// employee 2 holds three salaries before the deletes.
			Grava(new DateTime(2026, 6, 30), 2);
			Grava(new DateTime(2026, 9, 1), 1, 2);
			Assert.Equal("01/01/2025 2600.00; 30/06/2026 2860.00; 01/09/2026 3146.00", Historico(2));
			using (MainForm form = new MainForm())
			{
				ColetivoUserControl coletivo = Coletivo(form);
				// Selecting the root of the date tree fills the adjustment grid, so both rows can
				// be clicked.
				Ambiente.Chama(coletivo, "dataTreeView_SelecionouElementoRaiz", null, null);
				WKGrid grid = Ambiente.Campo<WKGrid>(coletivo, "wkGridReajuste");
				Ambiente.ClicaLinha(grid, 1);
				Responde(DialogResult.Yes);
				// Each delete gets its own Yes answer, registered just before it.
				form.Exclui();
				Ambiente.ClicaLinha(grid, 2);
				Responde(DialogResult.Yes);
				form.Exclui();
			}
			// One adjustment is left. The later one was removed along with the salaries it added,
			// while the one inside the lock month was refused and its 2860 salary stays.
			Assert.Single(new ReajusteSalarialBiz().Busca(new ReajusteSalarialFiltro()));
			Assert.Equal("01/01/2025 3800.00", Historico(1));
			Assert.Equal("01/01/2025 2600.00; 30/06/2026 2860.00", Historico(2));
		}

		[Fact]
		public void ExportarEImportar_HistoricosPeloArquivo_UmaEntradaPorData()
		{
			// Export and import read the layout file from the system folder of the data path, so
			// it is first copied there from the test output folder.
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/Leiaute.xml"), Path.Combine(ambiente.Dados, "sistema/Leiaute.xml"));
			string arquivo = Path.Combine(ambiente.Dados, "reasal.txt");
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.AoAbrir<RadarExportacaoForm>(delegate(RadarExportacaoForm exportacao)
				{
					Ambiente.Campo<TextBox>(exportacao, "arquivoTextBox").Text = arquivo;
					Ambiente.Chama(exportacao, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "arquivoExportacaoMenuItem_Click", null, EventArgs.Empty);
				// The first exported line holds employee 1's only salary, with its fields
				// separated by semicolons.
				Assert.Equal("1;01/01/2025;3800;Mensal;0;0;", File.ReadAllLines(arquivo)[0]);

				// The file is replaced by two lines for employee 1: one with an earlier date, new
				// to the history, and one with the date already stored.
				File.WriteAllLines(arquivo, new string[] { "1;01/01/2020;3000.00;Mensal;0;0;", "1;01/01/2025;4000.00;Mensal;0;0;" });
				Ambiente.AoAbrir<RadarImportacaoForm>(delegate(RadarImportacaoForm importacao)
				{
					Ambiente.Campo<TextBox>(importacao, "arquivoTextBox").Text = arquivo;
					Ambiente.Chama(importacao, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "arquivoImportacaoMenuItem_Click", null, EventArgs.Empty);
			}
			// Only the second line is refused, and its message is the last one collected.
			Assert.Contains("Linha 2: Já existe um reajuste salarial definido para o empregado Empregado 1 nesta data", ambiente.Mensagens[ambiente.Mensagens.Count - 1]);
			// The earlier salary is added, and the stored 3800 is kept instead of the imported
			// 4000, so each date keeps one entry.
			Assert.Equal("01/01/2020 3000.00; 01/01/2025 3800.00", Historico(1));
		}
	}
}
