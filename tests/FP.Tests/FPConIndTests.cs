/*
 * Drives the individual-check screen: the data tab with the sheets of a chosen calculation, the
 * employee tab with an employee's calculations, editing one event and exporting values to a text
 * file. Before each fact the constructor saves three employees and three calculations for 2026
 * with fixed events, then calls Ambiente.Limpa. Facts open the main form, pick tree nodes by
 * raising OnAfterSelect, click grid rows and then read the grids or the data saved again.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FPConInd;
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
	/// <summary>
	/// A new instance, and so a new environment, is built for each fact.
	/// </summary>
	public class FPConIndTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Conferências Individuais", Empresa);
		/// <summary>
		/// Kept so facts can find July's monthly calculation in the tree by id and read it back
		/// after an edit.
		/// </summary>
		private readonly Calculo julho;

		/// <summary>July's monthly calculation of employees 1–3 (employee 1 also split into cost centre 1),
		/// an advance of July for employee 1 and August's monthly calculation of employee 1.</summary>
		public FPConIndTests()
		{
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/Evento.xml"), Path.Combine(ambiente.Dados, "sistema/Evento.xml"));
			// Codes are id + 100, so employees 1–3 carry codes 101–103.
			Ambiente.Grava(Empresa, Funcionario(1), Funcionario(2), Funcionario(3));
			// CalculoBiz and FolhaFuncionarioBiz work on the company opened here.
			Ambiente.Abre(Empresa);
			julho = Calcula(7, TipoFolha.FolhaMensal, 1, 2, 3);
			Calcula(7, TipoFolha.Adiantamento, 1);
			Calcula(8, TipoFolha.FolhaMensal, 1);
			Ambiente.Limpa();
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>
		/// Code differs from id: employee 1 has code 101, and the export writes codes, not ids.
		/// </summary>
		private static Funcionario Funcionario(uint id)
		{
			Funcionario f = new Funcionario();
			f.Id = id;
			f.Codigo = id + 100;
			f.Nome = "Empregado " + id;
			return f;
		}

		private static EventoCalculado Evento(ushort id, decimal referencia, decimal valor)
		{
			EventoCalculado e = new EventoCalculado();
			e.IdEvento = id;
			e.IdTabelaEventos = TabelaEventoBiz.IdTabelaSistema;
			e.Referencia = referencia;
			e.ValorCalculado = valor;
			return e;
		}

		private static FolhaFuncionario Folha(Calculo calculo, uint funcionario, uint centroCusto)
		{
			FolhaFuncionario folha = new FolhaFuncionario();
			folha.IdFuncionario = funcionario;
			// Id, competence and kind are copied from the saved calculation; centroCusto 0 marks a
			// main sheet and any other value a split into that cost centre.
			folha.IdCalculo = calculo.Id;
			folha.IdCentroCusto = centroCusto;
			folha.Competencia = calculo.Competencia;
			folha.TipoFolha = calculo.TipoFolha;
			return folha;
		}

		/// <summary>A calculation saved as 009 saves it: salary, overtime and INSS for each employee.</summary>
		private static Calculo Calcula(int mes, TipoFolha tipo, params uint[] funcionarios)
		{
			Calculo calculo = new Calculo();
			calculo.Competencia = new Competencia(mes, 2026);
			calculo.TipoFolha = tipo;
			calculo.Sequencia = 1;
			calculo.InicioFolha = calculo.Competencia.DataInicial;
			calculo.FinalFolha = calculo.Competencia.DataFinal;
			// Payment is on the 5th of the next month, e.g. July gives 5 Aug 2026, so mes must be
			// 1–11 for the DateTime to exist.
			calculo.Pagamento = new DateTime(2026, mes + 1, 5);
			calculo.TipoFolhaGerada = TipoFolhaGerada.Definitiva;
			new CalculoBiz(RadarInstance.EmpresaAtual).Grava(ref calculo);
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection(), centrosCusto = new FolhaFuncionarioCollection();
			foreach (uint funcionario in funcionarios)
			{
				FolhaFuncionario folha = Folha(calculo, funcionario, 0);
				// Salary is 2500 + id × 100: employee 1 gets 2600, 2 gets 2700, 3 gets 2800.
				folha.AdicionaEventoCalculado(Evento(1, 30, 2500 + funcionario * 100));
				folha.AdicionaEventoCalculado(Evento(2, 5, 150));
				folha.AdicionaEventoCalculado(Evento(7, 9, 230));
				folhas.Add(folha);
			}
			// The cost-centre split of 1300 goes to employee 1 in every call, whatever employees
			// were passed.
			FolhaFuncionario rateio = Folha(calculo, 1, 1);
			rateio.AdicionaEventoCalculado(Evento(1, 30, 1300));
			centrosCusto.Add(rateio);
			// Main sheets and splits are saved together, both collections by ref.
			new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Grava(ref calculo, ref folhas, ref centrosCusto, null);
			return calculo;
		}

		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			Ambiente.Abre(Empresa);
			return form;
		}

		private static VisualizaFolhasControlBase Controle(MainForm form)
		{
			// The form keeps the control now shown in controleAtual.
			return Ambiente.Campo<VisualizaFolhasControlBase>(form, "controleAtual");
		}

		/// <summary>
		/// Depth-first search: each node is checked before its children, and null comes back if no
		/// node's Tag is a calculation with that id.
		/// </summary>
		private static TreeNode No(TreeNodeCollection nos, uint idCalculo)
		{
			foreach (TreeNode no in nos)
			{
				Calculo calculo = no.Tag as Calculo;
				if (calculo != null && calculo.Id == idCalculo) return no;
				TreeNode achado = No(no.Nodes, idCalculo);
				if (achado != null) return achado;
			}
			return null;
		}

		/// <summary>Data tab: picks the calculation in the tree.</summary>
		private static void EscolheCalculo(MainForm form, uint idCalculo)
		{
			CalculoTreeView arvore = Ambiente.Campo<CalculoTreeView>(form, "dataCalculoTreeView");
			Ambiente.Chama(arvore, "OnAfterSelect", new TreeViewEventArgs(No(arvore.Nodes, idCalculo)));
		}

		private static string[] Eventos(MainForm form)
		{
			// Each event becomes "id=value" with two decimals, in the order the edited sheet
			// returns them.
			return Controle(form).EdicaoFolhaControl.Folha.GetEventosCalculados().Select(e => e.IdEvento + "=" + e.ValorCalculado.ToString("0.00")).ToArray();
		}

		private static string Detalhe(MainForm form)
		{
			// Single requires exactly one detail panel in the data panel.
			Panel painel = Controle(form).DataControlPanel.Controls.OfType<DetalheCalculoPanel>().Single();
			return Ambiente.Campo<Label>(painel, "detalheCalculoLabel").Text;
		}

		[Fact]
		public void Data_EscolheCalculo_MostraSuasFolhasEODetalhe()
		{
			using (MainForm form = Abre())
			{
				EscolheCalculo(form, julho.Id);
				WKGrid grid = Controle(form).Grid;
				// Sheets come by employee id, 1 to 3.
				Assert.Equal(new uint[] { 1, 2, 3 }, ((IList)grid.DataSource).Cast<FolhaFuncionario>().Select(f => f.IdFuncionario));
				// Row 2 is employee 2, so the events show the 2700 salary.
				Ambiente.ClicaLinha(grid, 2);
				Assert.Equal("Cálculo Mensal de 07/2026", Detalhe(form));
				Assert.Equal(new string[] { "1=2700.00", "2=150.00", "7=230.00" }, Eventos(form));
			}
		}

		[Fact]
		public void Empregado_EscolheEmpregado_ListaSeusCalculosEAbreUmComOsRateios()
		{
			using (MainForm form = Abre())
			{
				// Index 1 is the employee tab; its change handler is then invoked directly.
				Ambiente.Campo<TabControl>(form, "treesTabControl").SelectedIndex = 1;
				Ambiente.Chama(form, "treesTabControl_SelectedIndexChanged", null, EventArgs.Empty);
				FuncionarioTreeView empregados = Ambiente.Campo<FuncionarioTreeView>(form, "funcionarioTreeView");
				// The second employee node is employee 2, whose only calculation is July's monthly
				// one.
				Ambiente.Chama(empregados, "OnAfterSelect", new TreeViewEventArgs(empregados.Nodes[0].Nodes[1]));
				Assert.Equal(new uint[] { julho.Id }, ((IList)Controle(form).Grid.DataSource).Cast<Calculo>().Select(c => c.Id));
				// The first employee node is employee 1, with all three calculations.
				Ambiente.Chama(empregados, "OnAfterSelect", new TreeViewEventArgs(empregados.Nodes[0].Nodes[0]));
				Assert.Equal(new string[] { "07/2026 Mensal", "07/2026 Adiantamento", "08/2026 Mensal" },
					((IList)Controle(form).Grid.DataSource).Cast<Calculo>().Select(c => c.Competencia + " " + WK.EnumHelper.GetDescricao(c.TipoFolha)));
				Ambiente.ClicaLinha(Controle(form).Grid, 1);
				// Row 1 is July's monthly sheet, with employee 1's 2600 salary.
				Assert.Equal(new string[] { "1=2600.00", "2=150.00", "7=230.00" }, Eventos(form));
				FolhasRegistro registro = (FolhasRegistro)form.Editor.Selecionados[0].Editado;
				// The split of employee 1 into cost centre 1 is loaded with the edited record.
				Assert.Equal(new uint[] { 1 }, registro.FolhasCentroCusto.Select(f => f.IdCentroCusto));
			}
		}

		[Fact]
		public void Corrige_ValorDeUmEvento_GravaAFolhaEOCalculoMarcado_MantemAsOutras()
		{
			using (MainForm form = Abre())
			{
				EscolheCalculo(form, julho.Id);
				Ambiente.ClicaLinha(Controle(form).Grid, 1);
				EdicaoFolhaControl edicao = Controle(form).EdicaoFolhaControl;
				// Row 2 of the events grid is event 2, whose 150 is changed to 300.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(edicao, "eventosGrid"), 2);
				Ambiente.Campo<WKValorTextBox>(edicao, "valorTextBox").Valor = 300;
				Ambiente.Clica(Ambiente.Campo<Button>(edicao, "alterarButton"));
				Ambiente.Clica(edicao.OKButton);
			}
			// The values are read back after Ambiente.Limpa and a new Ambiente.Abre, not from the
			// form's objects.
			Ambiente.Limpa();
			Ambiente.Abre(Empresa);
			FolhaFuncionarioBiz biz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual);
			Calculo calculo = new CalculoBiz(RadarInstance.EmpresaAtual).Le(julho.Id);
			Assert.True(calculo.TemFolhasAlteradas);
			FolhaFuncionarioCollection folhas = biz.Busca(calculo);
			// Only employee 1's event 2 changed; salary and event 7 stay.
			Assert.Equal(new decimal[] { 2600, 300, 230 }, folhas.GetFolhaFuncionario(1).GetEventosCalculados().Select(e => e.ValorCalculado));
			Assert.Equal(new decimal[] { 2700, 150, 230 }, folhas.GetFolhaFuncionario(2).GetEventosCalculados().Select(e => e.ValorCalculado));
			FolhaFuncionarioFiltro filtro = new FolhaFuncionarioFiltro();
			filtro.FiltraPorCalculo(calculo);
			filtro.FiltrarPorCentroCusto = true;
			// The split sheet keeps its 1300 after the main sheet was saved.
			Assert.Equal(1300, biz.Busca(filtro)[0].GetFolhaFuncionario(1).GetEventosCalculados()[0].ValorCalculado);
		}

		[Fact]
		public void Exportacao_GravaFolhasTxtNoLeiaute_SoDoTipoEscolhidoOuDeTodos()
		{
			Ambiente.Abre(Empresa);
			string pasta = Path.Combine(ambiente.Dados, "exportacao");
			string arquivo = Path.Combine(Path.Combine(pasta, Empresa), "Folhas.txt");
			System.Globalization.CultureInfo cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
			// Dates and amounts are written in the thread's culture, so pt-BR gives "01/07/2026"
			// and "2.600,00"; the finally block puts the old culture back even when an assertion
			// fails.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
			try
			{
				// Runs the export twice into the same folder, reading the file after each run.
				foreach (TipoFolha tipo in new TipoFolha[] { TipoFolha.FolhaMensal, TipoFolha.TodosOsTipos })
					using (ExportacaoValoresForm form = new ExportacaoValoresForm())
					{
						Ambiente.Campo<CompetenciaTextBox>(form, "competenciaInicialTextBox").Text = "07/2026";
						Ambiente.Campo<CompetenciaTextBox>(form, "competenciaFinalTextBox").Text = "07/2026";
						Ambiente.Campo<TipoFolhaComboBox>(form, "tipoFolhaComboBox").TipoFolhaSelecionado = tipo;
						Ambiente.Campo<ArquivoTextBox>(form, "caminhoTextBox").Text = pasta;
						Ambiente.Clica(Ambiente.Campo<Button>(form, "OKButton"));
						string[] linhas = File.ReadAllLines(arquivo, System.Text.Encoding.Default);
						// Monthly only gives July's header and the three sheets by code 101–103,
						// each with its events; event 7 is written as 50.
						if (tipo == TipoFolha.FolhaMensal)
							Assert.Equal(new string[] {
								"\"07/2026\";\"Mensal\";\"01/07/2026\";\"31/07/2026\";\"05/08/2026\"",
								"\"Folha\";\"101\"", "\"Evento\";\"1\";\"30,00\";\"2.600,00\"", "\"Evento\";\"2\";\"5,00\";\"150,00\"", "\"Evento\";\"50\";\"9,00\";\"230,00\"",
								"\"Folha\";\"102\"", "\"Evento\";\"1\";\"30,00\";\"2.700,00\"", "\"Evento\";\"2\";\"5,00\";\"150,00\"", "\"Evento\";\"50\";\"9,00\";\"230,00\"",
								"\"Folha\";\"103\"", "\"Evento\";\"1\";\"30,00\";\"2.800,00\"", "\"Evento\";\"2\";\"5,00\";\"150,00\"", "\"Evento\";\"50\";\"9,00\";\"230,00\"" }, linhas);
						else
							Assert.Equal(new string[] { "\"07/2026\";\"Mensal\";\"01/07/2026\";\"31/07/2026\";\"05/08/2026\"", "\"07/2026\";\"Adiantamento\";\"01/07/2026\";\"31/07/2026\";\"05/08/2026\"" },
								linhas.Where(l => l.StartsWith("\"07/2026\"")));
					}
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
			}
			// One success message per run.
			Assert.Equal(new string[] { "Exportação dos dados efetuada com sucesso.", "Exportação dos dados efetuada com sucesso." }, ambiente.Mensagens);
		}
	}
}
