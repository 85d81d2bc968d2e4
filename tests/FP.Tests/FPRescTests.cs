/*
 * Drives the severance MainForm in a scratch environment holding copies of the system's event,
 * reason, severance-rule, INSS, IRRF and layout tables, plus one branch and three employees. Tests
 * fill the data panel through the controls and their Validating and Validated handlers, press OK
 * or Simular, and catch the calculated sheet window as it opens to read its totals line. Saved
 * rescissions and the sheet's calculated events are then read straight from Repositorio. Other
 * tests write rescissions directly with the Rescisao helper, without a calculation, to check
 * listing, command states, deletion and locks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FPResc;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPRescTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		/// <summary>
		/// Scratch environment for the test company; Dados is its data folder, where the
		/// constructor copies the system tables, and Mensagens holds the message texts the tests
		/// assert.
		/// </summary>
		private readonly Ambiente ambiente = new Ambiente("Rescisões", Empresa);

		/// <summary>The system's events, reasons, severance rules and tax tables; branch 1 (FPAS 507) with
		/// launches locked up to 06/2026; employee 1 (admitted 01/03/2024, 3.000,00 a month) and employee 2
		/// (admitted 01/02/2025, 1.800,00 a month), employee 3 (admitted 10/12/2025, 1.200,00 a month).</summary>
		public FPRescTests()
		{
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			// Each table comes from the test output's dados/sistema folder; File.Copy throws when
			// one is absent, so every test would then fail in the constructor.
			foreach (string tabela in new string[] { "Evento", "MotivoRescisao", "VerbaRescisoria", "INSS", "IRRF", "Leiaute" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/" + tabela + ".xml"), Path.Combine(ambiente.Dados, "sistema/" + tabela + ".xml"));
			Filial(507);
			PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
			// Locked up to 6/2026, so the delete test's dismissal on 6/30/2026 falls inside the
			// lock.
			periodo.BloquearAte = new MesAno(6, 2026);
			periodo.InicioMovimentacao = periodo.InicioVisualizacao = new MesAno(1, 2026);
			periodo.TerminoMovimentacao = periodo.TerminoVisualizacao = new MesAno(12, 2027);
			Ambiente.Grava(Empresa, periodo);
			Ambiente.Grava(Empresa, Funcionario(1, new DateTime(2024, 3, 1), 3000), Funcionario(2, new DateTime(2025, 2, 1), 1800), Funcionario(3, new DateTime(2025, 12, 10), 1200));
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>
		/// Always writes branch 1; the reason-25 test writes it again with FPAS 868 to show that
		/// the accepted reasons depend on the branch's code.
		/// </summary>
		private static void Filial(ushort fpas)
		{
			FilialFolha filial = new FilialFolha();
			filial.Id = 1;
			filial.Identificacao = "Matriz";
			filial.CodigoFPAS = fpas;
			Ambiente.Grava<Filial>(Empresa, filial);
		}

		/// <summary>
		/// Builds an employee of branch 1 whose salary history has one monthly entry dated on
		/// admission, which is the salary the calculations use. The complementary test adds a later
		/// entry to this same list.
		/// </summary>
		private static Funcionario Funcionario(uint id, DateTime admissao, decimal salario)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = "Empregado " + id;
			f.IdFilial = 1;
			f.DataAdmissao = admissao;
			f.InformacaoFolha = new FuncionarioFolhaInformacaoAdicional();
			Salario s = new Salario();
			s.DataAlteracao = admissao;
			s.ValorSalario = salario;
			s.TipoSalario = TipoSalario.Mensal;
			f.InformacaoFolha.Salarios.Add(s);
			return f;
		}

		/// <summary>
		/// The company is only opened here, after the form is built; tests that need a second form
		/// call Ambiente.Limpa between the two.
		/// </summary>
		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			Ambiente.Abre(Empresa);
			return form;
		}

		/// <summary>
		/// Raises Validating and then Validated, as leaving the control does. The cancel flag
		/// Validating may set is ignored, so a rejected value still gets the second call.
		/// </summary>
		private static void Valida(Control caixa)
		{
			Ambiente.Chama(caixa, "OnValidating", new CancelEventArgs());
			Ambiente.Chama(caixa, "OnValidated", EventArgs.Empty);
		}

		/// <summary>Types the employee, the reason, the dismissal and notice dates and the FGTS balance, as a
		/// person fills the data panel, leaving each box.</summary>
		private static void Preenche(MainForm form, uint funcionario, string motivo, DateTime demissao, DateTime aviso, decimal saldoFGTS)
		{
			Ambiente.Campo<FuncionarioTextBox>(form, "funcionarioTextBox").IdFuncionario = funcionario;
			MotivoRescisaoTextBox motivoTextBox = Ambiente.Campo<MotivoRescisaoTextBox>(form, "motivoRescisaoTextBox");
			motivoTextBox.Text = motivo;
			// Reason, dismissal date and notice date are validated in this order, as a person
			// types them; afterwards the payment date holds its suggestion.
			Valida(motivoTextBox);
			Ambiente.Campo<DataTextBox>(form, "dataDemissaoTextBox").Data = demissao;
			Valida(Ambiente.Campo<DataTextBox>(form, "dataDemissaoTextBox"));
			Ambiente.Campo<DataTextBox>(form, "dataAvisoPrevioTextBox").Data = aviso;
			Valida(Ambiente.Campo<DataTextBox>(form, "dataAvisoPrevioTextBox"));
			// Only the value is set here; the 40% fine event of the calculation is based on this
			// balance.
			Ambiente.Campo<WKValorTextBox>(form, "valorAcumuladoTextBox").Valor = saldoFGTS;
		}

		/// <summary>Clicks the button (OK or Simular); the sheet the calculation shows, as its totals line.</summary>
		private string Grava(MainForm form, string botao)
		{
			// Stays null when no sheet opens, which is how the stability test sees that nothing
			// was calculated. The handler copies the totals line and closes the sheet so the click
			// can return.
			string totais = null;
			Ambiente.AoAbrir<EdicaoFolhaFuncionarioForm>(delegate(EdicaoFolhaFuncionarioForm folha)
			{
				totais = Ambiente.Campo<Label>(folha, "totaisLabel").Text;
				folha.Close();
			});
			Ambiente.Clica(Ambiente.Campo<Button>(form, botao));
			return totais;
		}

		private static Rescisao[] Rescisoes()
		{
			// Reads the saved rescissions from the repository rather than from the form's grid.
			return Repositorio.Le<Rescisao>(Empresa).ToArray();
		}

		private static string Eventos(Rescisao rescisao)
		{
			// Takes the employee sheet of the rescission's calculation at cost center 0; Single
			// throws when there is none or more than one.
			FolhaFuncionario folha = Repositorio.Le<FolhaFuncionario>(Empresa).Single(f => f.IdCalculo == rescisao.IdCalculo && f.IdCentroCusto == 0);
			// Renders each calculated event as id=value with two decimals in invariant culture,
			// such as 1=3000.00, separated by spaces in the order GetEventosCalculados returns
			// them.
			return string.Join(" ", folha.GetEventosCalculados().Select(e => e.IdEvento + "=" + e.ValorCalculado.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
		}

		private static Rescisao[] Lista(MainForm form)
		{
			// Casts the grid's data source back to rescissions, so the list tests compare ids
			// rather than displayed text.
			return ((System.Collections.IEnumerable)Ambiente.Campo<WKGrid>(form, "wkGrid").DataSource).Cast<Rescisao>().ToArray();
		}

		[Fact]
		public void Inclui_RescisaoSemJustaCausa_SugerePagamentoCalculaGravaEListaAposReabrir()
		{
			using (MainForm form = Abre())
			{
				Preenche(form, 1, "1", new DateTime(2026, 11, 30), new DateTime(2026, 11, 30), 5000);
				// Nine days after the 11/30/2026 dismissal gives 12/9/2026 as the suggested
				// payment date.
				Assert.Equal(new DateTime(2026, 12, 9), Ambiente.Campo<DataTextBox>(form, "dataPagamentoTextBox").Data);
				Ambiente.Campo<CheckBox>(form, "reposicaoVagaCheckBox").Checked = true;
				// Proventos are events 1, 16, 17, 18, 19 and 20: 3.000 × 3 + 2.250 + 1.750 + 2.750
				// = 15.750,00. Descontos are INSS 614,60 plus IRRF 503,51 = 1.118,11, leaving
				// 14.631,89; event 22 is in neither total.
				Assert.Equal("Proventos: 15,750.00   Descontos: 1,118.11   Líquido: 14,631.89", Grava(form, "okButton"));
			}
			Rescisao rescisao = Rescisoes().Single();
			Assert.Equal(TipoRescisao.Normal, rescisao.TipoRescisao);
			Assert.True(rescisao.ReposicaoVaga);
			// Salary, 30 days of notice (no union clause), vacation due, 9/12 proportional, the third, 11/12 of the 13th,
			// 40% of the balance and the termination's FGTS, INSS and IRRF.
			Assert.Equal("1=3000.00 16=3000.00 17=3000.00 18=2250.00 19=1750.00 20=2750.00 22=2280.00 7=614.60 8=503.51", Eventos(rescisao));
			// The listing is checked in a second form opened after Ambiente.Limpa, so it comes
			// from what the first form saved.
			Ambiente.Limpa();
			using (MainForm form = Abre())
			{
				Ambiente.Chama(form, "dataTreeView_SelecionouData", null, new DataSelecionadaEventArgs(new DateTime(2026, 11, 30)));
				Assert.Equal(new uint[] { 1 }, Lista(form).Select(r => r.IdFuncionario));
			}
		}
	
		/// <summary>
		/// Writes a rescission record with reason 1 and payment on the dismissal day but no
		/// calculation, for the tests that only list, switch modes or delete.
		/// </summary>
		private static Rescisao Rescisao(uint id, uint funcionario, DateTime demissao, TipoRescisao tipo)
		{
			Rescisao r = new Rescisao();
			r.Id = id;
			r.IdFuncionario = funcionario;
			r.CodigoMotivo = 1;
			r.DataDemissao = r.DataPagamento = demissao;
			r.TipoRescisao = tipo;
			return r;
		}

		[Fact]
		public void Lista_PorDataDeDemissaoEPorEmpregado()
		{
			// Rescission 2 has type Simula and is still listed like the normal one, by date, from
			// the root and by employee.
			Ambiente.Grava(Empresa, Rescisao(1, 1, new DateTime(2026, 11, 30), TipoRescisao.Normal), Rescisao(2, 2, new DateTime(2026, 10, 15), TipoRescisao.Simula));
			using (MainForm form = Abre())
			{
				Ambiente.Chama(form, "dataTreeView_SelecionouData", null, new DataSelecionadaEventArgs(new DateTime(2026, 10, 15)));
				Assert.Equal(new uint[] { 2 }, Lista(form).Select(r => r.Id));
				Ambiente.Chama(form, "dataTreeView_SelecionouElementoRaiz", null, null);
				Assert.Equal(new uint[] { 1, 2 }, Lista(form).Select(r => r.Id));
				FuncionarioSimplificado segundo = new FuncionarioBiz().BuscaSimplificado().Single(f => f.Id == 2);
				Ambiente.Chama(form, "empregadoTreeView_SelecionouFuncionario", null, new FuncionarioTreeViewEventArgs(segundo));
				Assert.Equal(new uint[] { 2 }, Lista(form).Select(r => r.Id));
			}
		}

		[Fact]
		public void Motivo25_SoAceitoEmFilialDeFPAS868()
		{
			using (MainForm form = Abre())
			{
				Ambiente.Campo<FuncionarioTextBox>(form, "funcionarioTextBox").IdFuncionario = 1;
				MotivoRescisaoTextBox motivo = Ambiente.Campo<MotivoRescisaoTextBox>(form, "motivoRescisaoTextBox");
				motivo.Text = "25";
				Valida(motivo);
				// With branch 1 at FPAS 507, reason 25 is refused with a message and no reason is
				// selected.
				Assert.Null(motivo.MotivoRescisaoSelecionado);
				Assert.Equal(new string[] { "Motivo não encontrado." }, ambiente.Mensagens);
			}
			Ambiente.Limpa();
			// Branch 1 is rewritten with FPAS 868 before the next form opens, and then the same
			// entry selects reason 25.
			Filial(868);
			using (MainForm form = Abre())
			{
				Ambiente.Campo<FuncionarioTextBox>(form, "funcionarioTextBox").IdFuncionario = 1;
				MotivoRescisaoTextBox motivo = Ambiente.Campo<MotivoRescisaoTextBox>(form, "motivoRescisaoTextBox");
				motivo.Text = "25";
				Valida(motivo);
				Assert.Equal(25, motivo.MotivoRescisaoSelecionado.Codigo);
			}
		}

		[Fact]
		public void Simula_GuardaApartada_OKConfirmaComoNormal()
		{
			using (MainForm form = Abre())
			{
				Preenche(form, 2, "1", new DateTime(2026, 11, 30), new DateTime(2026, 11, 30), 3000);
				// Simular saves a rescission of type Simula whose calculation is marked as
				// simulated.
				Assert.NotNull(Grava(form, "simularButton"));
				Rescisao simulada = Rescisoes().Single();
				Assert.Equal(TipoRescisao.Simula, simulada.TipoRescisao);
				Assert.True(new CalculoBiz(RadarInstance.EmpresaAtual).Le(simulada.IdCalculo).Simulado);
				Ambiente.Chama(form, "dataTreeView_SelecionouData", null, new DataSelecionadaEventArgs(new DateTime(2026, 11, 30)));
				// Opening that rescission and pressing OK turns the same record into a normal one
				// whose calculation is no longer simulated; Single shows that no second record was
				// added.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				Assert.NotNull(Grava(form, "okButton"));
				Rescisao confirmada = Rescisoes().Single();
				Assert.Equal(TipoRescisao.Normal, confirmada.TipoRescisao);
				Assert.False(new CalculoBiz(RadarInstance.EmpresaAtual).Le(confirmada.IdCalculo).Simulado);
			}
		}

		[Fact]
		public void Composicao_GravaSimulada_ExportadaEImportada()
		{
			string arquivo = Path.Combine(ambiente.Dados, "Rescisoes.txt");
			using (MainForm form = Abre())
			{
				Ambiente.Chama(form, "composicaoCommand_CommandExecute", null, EventArgs.Empty);
				Ambiente.Campo<RadarCommandList>(form, "radarCommandList").Atualiza();
				Preenche(form, 1, "1", new DateTime(2026, 11, 30), new DateTime(2026, 11, 30), 0);
				// The FGTS balance is 0 and a GRRF value is typed by hand. Saved in this mode, the
				// rescission gets type Simulada rather than Simula.
				Ambiente.Campo<WKValorTextBox>(form, "valorGRRFTextBox").Valor = 2000;
				Assert.NotNull(Grava(form, "okButton"));
				Assert.Equal(TipoRescisao.Simulada, Rescisoes().Single().TipoRescisao);
				// Exports through the export form with function RescisaoExp, which gives one line
				// for the single rescission.
				RadarExportacaoForm exportacao = new RadarExportacaoForm();
				exportacao.Funcao = "RescisaoExp";
				Ambiente.Campo<TextBox>(exportacao, "arquivoTextBox").Text = arquivo;
				Ambiente.Chama(exportacao, "okButton_Click", null, EventArgs.Empty);
				Assert.Single(File.ReadAllLines(arquivo));
				// Writes an empty rescission list so the import has to bring the record back. The
				// tree is created and its root selected before the root handler runs, and the grid
				// then comes back empty.
				Repositorio.Grava(Empresa, new List<Rescisao>());
				RadarDataTreeView arvore = Ambiente.Campo<RadarDataTreeView>(form, "dataTreeView");
				arvore.CreateControl();
				arvore.SelectedNode = arvore.Nodes[0];
				Ambiente.Chama(form, "dataTreeView_SelecionouElementoRaiz", null, null);
				Assert.Empty(Lista(form));
				Ambiente.AoAbrir<RadarImportacaoForm>(delegate(RadarImportacaoForm importacao)
				{
					Ambiente.Campo<TextBox>(importacao, "arquivoTextBox").Text = arquivo;
					Ambiente.Chama(importacao, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "importacaoCommand_CommandExecute", null, EventArgs.Empty);
				Assert.Equal(new uint[] { 1 }, Lista(form).Select(r => r.IdFuncionario));
			}
			Rescisao importada = Rescisoes().Single();
			Assert.Equal(TipoRescisao.Simulada, importada.TipoRescisao);
			Assert.Equal(new DateTime(2026, 11, 30), importada.DataDemissao);
			// The imported record keeps its Simulada type and dismissal date, and its calculated
			// events begin with salary and notice at 3.000,00.
			Assert.StartsWith("1=3000.00 16=3000.00", Eventos(importada));
		}

		[Fact]
		public void Composicao_RescisaoGravadaNaoMudaDeModoPeloMenuNemPelaBarra_ItemMarcadoNadaFaz()
		{
			Ambiente.Grava(Empresa, Rescisao(1, 1, new DateTime(2026, 11, 30), TipoRescisao.Normal));
			using (MainForm form = Abre())
			{
				RadarCommandList comandos = Ambiente.Campo<RadarCommandList>(form, "radarCommandList");
				MenuItem composicao = Ambiente.Campo<MenuItem>(form, "composicaoMenuItem");
				// With nothing selected the composition item is enabled. Clicking it twice leaves
				// the toolbar button pushed, so clicking an item that is already marked does not
				// switch the mode back.
				comandos.Atualiza();
				Assert.True(composicao.Enabled);
				composicao.PerformClick();
				composicao.PerformClick();
				Assert.True(Ambiente.Campo<ToolBarButton>(form, "composicaoToolBarButton").Pushed);
				Ambiente.Chama(form, "dataTreeView_SelecionouElementoRaiz", null, null);
				// Once the saved normal rescission is selected, both the composition and
				// rescission items are disabled, and a toolbar click on the composition button
				// leaves it unpushed.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				comandos.Atualiza();
				Assert.False(composicao.Enabled);
				Assert.False(Ambiente.Campo<MenuItem>(form, "rescisaoMenuItem").Enabled);
				ToolBarButton botao = Ambiente.Campo<ToolBarButton>(form, "composicaoToolBarButton");
				Ambiente.Chama(Ambiente.Campo<RadarToolBar>(form, "radarToolBar"), "OnButtonClick", new ToolBarButtonClickEventArgs(botao));
				Assert.False(botao.Pushed);
			}
		}

		[Fact]
		public void Composicao_NovaAposGravarUma_TambemSimulada()
		{
			using (MainForm form = Abre())
			{
				Ambiente.Campo<MenuItem>(form, "composicaoMenuItem").PerformClick();
				Preenche(form, 1, "1", new DateTime(2026, 11, 30), new DateTime(2026, 11, 30), 0);
				Assert.NotNull(Grava(form, "okButton"));
				// IncluirCommand starts a new rescission and keeps composition mode. The second
				// one, dismissed on 6/30/2026 inside the lock, is also saved as Simulada.
				Ambiente.Campo<RadarCommandList>(form, "radarCommandList").IncluirCommand.Execute(null);
				Preenche(form, 2, "1", new DateTime(2026, 6, 30), new DateTime(2026, 6, 30), 0);
				Assert.NotNull(Grava(form, "okButton"));
			}
			Assert.Equal(new TipoRescisao[] { TipoRescisao.Simulada, TipoRescisao.Simulada }, Rescisoes().Select(r => r.TipoRescisao).ToArray());
		}

		[Fact]
		public void Complementar_ReajusteSalarialDoMes_PagaSoADiferenca()
		{
			using (MainForm form = Abre())
			{
				// A normal rescission at the 3.000,00 salary is saved first, so the complement has
				// something to refer to.
				Preenche(form, 1, "1", new DateTime(2026, 11, 30), new DateTime(2026, 11, 30), 5000);
				Assert.NotNull(Grava(form, "okButton"));
			}
			List<Funcionario> funcionarios = Repositorio.Le<Funcionario>(Empresa);
			Salario reajuste = new Salario();
			// A 3.300,00 salary starting on 11/1/2026 is added to employee 1's history, within the
			// month of the dismissal.
			reajuste.DataAlteracao = new DateTime(2026, 11, 1);
			reajuste.ValorSalario = 3300;
			reajuste.TipoSalario = TipoSalario.Mensal;
			funcionarios.Single(f => f.Id == 1).InformacaoFolha.Salarios.Add(reajuste);
			Repositorio.Grava(Empresa, funcionarios);
			Ambiente.Limpa();
			using (MainForm form = Abre())
			{
				Ambiente.Campo<FuncionarioTextBox>(form, "funcionarioTextBox").IdFuncionario = 1;
				// The complementary button starts a complement for the employee's saved
				// rescission; reason, complement date and payment date are set directly, without
				// validation.
				Ambiente.Clica(Ambiente.Campo<Button>(form, "rescisaoComplementarButton"));
				Ambiente.Campo<TipoMotivoComplementarComboBox>(form, "tipoMotivoComplementarComboBox").SelectedEnumValue = TipoMotivoComplementar.ReajusteSalarial;
				Ambiente.Campo<DataTextBox>(form, "dataComplemTextBox").Data = new DateTime(2026, 12, 10);
				Ambiente.Campo<DataTextBox>(form, "dataPagamentoTextBox").Data = new DateTime(2026, 12, 15);
				Assert.NotNull(Grava(form, "okButton"));
			}
			Rescisao complemento = Rescisoes().Single(r => r.TipoRescisao == TipoRescisao.Complementar);
			// The complement points back at the normal rescission through IdRescisaoAnterior.
			Assert.Equal(Rescisoes().Single(r => r.TipoRescisao == TipoRescisao.Normal).Id, complemento.IdRescisaoAnterior);
			// A tenth more of each amount; INSS on the difference alone, which pays no IRRF.
			Assert.Equal("1=300.00 16=300.00 17=300.00 18=225.00 19=175.00 20=275.00 22=28.00 7=43.13", Eventos(complemento));
			// The GRRF holds the difference too: 8% of 875,00 more and the fine's 28,00.
			Assert.Equal(98m, complemento.FGTSValorGRRF);
		}

		[Fact]
		public void Relatorios_TextoTermoMediasEGRRF_CadaUmEmSeuArquivo()
		{
			string pasta = Path.Combine(ambiente.Dados, "grrf");
			Directory.CreateDirectory(pasta);
			using (MainForm form = Abre())
			{
				Preenche(form, 1, "1", new DateTime(2026, 11, 30), new DateTime(2026, 11, 30), 5000);
				Assert.NotNull(Grava(form, "okButton"));
				Ambiente.Chama(form, "dataTreeView_SelecionouData", null, new DataSelecionadaEventArgs(new DateTime(2026, 11, 30)));
				WKGrid grid = Ambiente.Campo<WKGrid>(form, "wkGrid");
				Ambiente.ClicaLinha(grid, 1);
				// Sets the non-public mainForm field of WinApp.Current to this form, so the grid's
				// report handlers run with it as the application's main form.
				typeof(WK.Windows.WinApp).GetField("mainForm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(WK.Windows.WinApp.Current, form);
				// Indexes 0 and 4 of the layout list are expected to produce the text layout file
				// and the term layout file checked below.
				foreach (int leiaute in new int[] { 0, 4 })
				{
					Ambiente.AoAbrir<SelecaoLeiauteForm>(delegate(SelecaoLeiauteForm selecao)
					{
						Ambiente.Campo<ListBox>(selecao, "tiposListBox").SelectedIndex = leiaute;
						selecao.DialogResult = DialogResult.OK;
					});
					Ambiente.Chama(grid, "relatoriosMenuItem_Click", null, EventArgs.Empty);
				}
				Ambiente.Chama(grid, "relatorioMediaMenuItem_Click", null, EventArgs.Empty);
				Ambiente.AoAbrir<GRRFForm>(delegate(GRRFForm guia)
				{
					Ambiente.Campo<ArquivoTextBox>(guia, "pastaTextBox").Text = pasta;
					Ambiente.Clica(Ambiente.Campo<Button>(guia, "okButton"));
				});
				Ambiente.Chama(grid, "grrfMenuItem_Click", null, EventArgs.Empty);
			}
			// Report files go under relatorios/<company> in the data folder. Sorted by name, the
			// text layout comes first, the term second and the averages third. Each name is
			// compared only up to its last space, dropping whatever follows it.
			string[] relatorios = Directory.GetFiles(Path.Combine(Path.Combine(ambiente.Dados, "relatorios"), Empresa)).OrderBy(n => n).ToArray();
			Assert.Equal(new string[] { "Leiautes de Rescisão Texto", "Leiautes de Termo de Rescisão", "Relatório de Médias" }, relatorios.Select(n => Path.GetFileName(n).Substring(0, Path.GetFileName(n).LastIndexOf(' '))));
			Assert.Contains("Nome: Empregado 1", File.ReadAllText(relatorios[0]));
			Assert.Contains("Empregado 1", File.ReadAllText(relatorios[1]));
			// The GRRF form writes GRRF.re into the chosen folder, and every line must be 360
			// characters long.
			string[] grrf = File.ReadAllLines(Path.Combine(pasta, "GRRF.re"));
			Assert.All(grrf, l => Assert.Equal(360, l.Length));
		}

		[Fact]
		public void Exclui_DemissaoNoBloqueioRecusada_ForaDeleMostraOLimiteDaLicenca_ComposicaoExcluida()
		{
			// Rescission 1 is dismissed inside the lock up to 6/2026 and 2 after it, both normal;
			// 3 is a composition of type Simulada.
			Ambiente.Grava(Empresa, Rescisao(1, 1, new DateTime(2026, 6, 30), TipoRescisao.Normal), Rescisao(2, 2, new DateTime(2026, 11, 30), TipoRescisao.Normal), Rescisao(3, 3, new DateTime(2026, 12, 15), TipoRescisao.Simulada));
			List<string> titulos = new List<string>();
			using (MainForm form = Abre())
			{
				Ambiente.Chama(form, "dataTreeView_SelecionouElementoRaiz", null, null);
				// The editor is read through the form's non-public Editor property so the result
				// of each Exclui can be checked.
				RescisaoRegistroEditor editor = (RescisaoRegistroEditor)form.GetType().GetProperty("Editor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form, null);
				for (int linha = 1; linha <= 3; linha++)
				{
					Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), linha);
					// Every dialog is answered OK and its title recorded. Only row 3's deletion
					// succeeds, and the three attempts open two dialogs, with the titles asserted
					// below.
					Ambiente.AoAbrir<Form>(delegate(Form caixa) { titulos.Add(caixa.Text); caixa.DialogResult = DialogResult.OK; });
					Assert.Equal(linha == 3, editor.Exclui());
				}
			}
			Assert.Equal(new string[] { "Radar Folha", "Rescisões" }, titulos);
			Assert.Equal(new uint[] { 1, 2 }, Rescisoes().Select(r => r.Id));
		}

		[Fact]
		public void Estabilidade_DemissaoNoPeriodo_PerguntaENaoCalculaQuandoNao()
		{
			TipoEstabilidade gestante = new TipoEstabilidade();
			gestante.Codigo = 1;
			gestante.Descricao = "Gestante";
			Ambiente.Grava(Empresa, gestante);
			List<Funcionario> funcionarios = Repositorio.Le<Funcionario>(Empresa);
			// Employee 2 gets a stability period of type 1 from 6/1/2026 to 4/28/2027, so a
			// dismissal on 11/30/2026 falls inside it.
			EstabilidadeEmpregado periodo = new EstabilidadeEmpregado();
			periodo.Codigo = 1;
			periodo.InicioPeriodo = new DateTime(2026, 6, 1);
			periodo.FinalPeriodo = new DateTime(2027, 4, 28);
			funcionarios.Single(f => f.Id == 2).InformacaoFolha.Estabilidades.Add(periodo);
			Repositorio.Grava(Empresa, funcionarios);
			// Replaces the message responder: each text is recorded, a Yes/No question is answered
			// No and any other box is answered OK.
			Mensagem.Resposta = delegate(string texto, MessageBoxButtons botoes)
			{
				ambiente.Mensagens.Add(texto);
				return botoes == MessageBoxButtons.YesNo ? DialogResult.No : DialogResult.OK;
			};
			using (MainForm form = Abre())
			{
				Preenche(form, 2, "1", new DateTime(2026, 11, 30), new DateTime(2026, 11, 30), 3000);
				// Answering No stops the save: no sheet opens, Grava returns null and no
				// rescission is written.
				Assert.Null(Grava(form, "okButton"));
			}
			Assert.Empty(Rescisoes());
			Assert.StartsWith("Empregado(a) está em estabilidade \"Gestante\" até 28/04/2027.", ambiente.Mensagens.Single());
		}

		[Fact]
		public void Ferias_PrimeiroPeriodoAQuinzeDiasDoFim_DozeAvosProporcionaisSemVencidas()
		{
			using (MainForm form = Abre())
			{
				Preenche(form, 3, "1", new DateTime(2026, 11, 30), new DateTime(2026, 11, 30), 1000);
				Assert.NotNull(Grava(form, "okButton"));
			}
			// Employee 3, admitted 12/10/2025 and dismissed 11/30/2026, has no vacation due, so
			// there is no event 17. The proportional vacation is 12/12 of 1.200,00, its third is
			// 400,00 and the 13th is 11/12 of 1.200,00 = 1.100,00.
			Assert.StartsWith("1=1200.00 16=1200.00 18=1200.00 19=400.00 20=1100.00", Eventos(Rescisoes().Single()));
		}

		[Fact]
		public void IRRF_BaseAcimaDoUltimoLimiteDaTabela_TomaAUltimaFaixa()
		{
			// A table typed in 027 closes its last bracket; the base of 5.135,42 is above it.
			string tabela = Path.Combine(ambiente.Dados, "sistema/IRRF.xml");
			// The table's zero limit becomes 5.000,00. The INSS and IRRF expected are those of the
			// original table in the inclusion test, so a base above every limit still takes the
			// last bracket.
			File.WriteAllText(tabela, File.ReadAllText(tabela).Replace("<ValorLimite>0</ValorLimite>", "<ValorLimite>5000.00</ValorLimite>"));
			using (MainForm form = Abre())
			{
				Preenche(form, 1, "1", new DateTime(2026, 11, 30), new DateTime(2026, 11, 30), 5000);
				Assert.NotNull(Grava(form, "okButton"));
			}
			Assert.EndsWith(" 7=614.60 8=503.51", Eventos(Rescisoes().Single()));
		}

		[Fact]
		public void SugerePagamento_NonoDiaNumFeriado_VoltaAoDiaUtilAnterior()
		{
			Feriado natal = new Feriado();
			// Written with the year 2000 and marked annual, so the holiday also applies to
			// 12/25/2026.
			natal.Data = new DateTime(2000, 12, 25);
			natal.Anual = true;
			Ambiente.Grava(Empresa, natal);
			using (MainForm form = Abre())
			{
				Preenche(form, 1, "1", new DateTime(2026, 12, 16), new DateTime(2026, 12, 16), 5000);
				// Nine days after 12/16/2026 is 12/25, the holiday, so the suggestion moves back
				// to 12/24.
				Assert.Equal(new DateTime(2026, 12, 24), Ambiente.Campo<DataTextBox>(form, "dataPagamentoTextBox").Data);
			}
		}
}
}
