/*
 * Drives the value-composition screen and the sheet business code through xUnit facts, each one
 * against a data environment that the constructor builds and Dispose releases. The constructor
 * copies the event, INSS, IRRF and layout tables into the environment, then saves four employees
 * with different admission and dismissal dates, branch 1 and a movement period. Most facts save a
 * monthly calculation for 2026, open the main form and reach its controls by field name. They
 * invoke handlers by name, as a user's click or selection would, and read the saved sheets back to
 * compare their calculated values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FPCompVal;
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
	/// <summary>
	/// xUnit builds a new instance for each fact, so every fact gets its own environment and runs
	/// Dispose afterwards.
	/// </summary>
	public class FPCompValTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		/// <summary>
		/// The captions of the warning boxes asserted in the dismissal fact equal this title.
		/// </summary>
		private readonly Ambiente ambiente = new Ambiente("Composição de Valores", Empresa);

		public FPCompValTests()
		{
			// File.Copy does not create folders, so the sistema folder must exist before the
			// tables are copied from the test output's dados/sistema folder.
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			foreach (string tabela in new string[] { "Evento.xml", "INSS.xml", "IRRF.xml", "Leiaute.xml" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/" + tabela), Path.Combine(ambiente.Dados, "sistema/" + tabela));
			// Employee 1 was admitted in March 2023 and has DateTime.MinValue as dismissal date,
			// like employees 2 and 6, which the November facts treat as still employed.
			Funcionario ana = Funcionario(1, new DateTime(2023, 3, 1), DateTime.MinValue);
			// The child marked as IRRF dependant is why employee 1's IRRF base in the processing
			// fact comes out 189.59 below the INSS base minus INSS.
			Dependente filho = new Dependente();
			filho.DependenteIRRF = true;
			filho.DataNascimento = new DateTime(2015, 4, 10);
			ana.InformacaoFolha = new FuncionarioFolhaInformacaoAdicional();
			ana.InformacaoFolha.Dependentes.Add(filho);
			// For a November 2026 calculation, employee 3 (dismissed 31 Oct 2025) ends before it
			// and employee 6 (admitted 1 Dec 2026) starts after it, so both are refused; employees
			// 1 and 2 are accepted.
			Ambiente.Grava(Empresa, ana, Funcionario(2, new DateTime(2024, 6, 10), DateTime.MinValue), Funcionario(3, new DateTime(2022, 1, 10), new DateTime(2025, 10, 31)), Funcionario(6, new DateTime(2026, 12, 1), DateTime.MinValue));
			// Every employee saved above points to branch 1 through IdFilial.
			Filial matriz = new Filial();
			matriz.Id = 1;
			Ambiente.Grava(Empresa, matriz);
			// Movement and viewing run from 01/2025 to 12/2027 and are blocked up to 06/2026, so
			// the October and November 2026 calculations fall in the open part.
			PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
			periodo.InicioMovimentacao = periodo.InicioVisualizacao = new MesAno(1, 2025);
			periodo.TerminoMovimentacao = periodo.TerminoVisualizacao = new MesAno(12, 2027);
			periodo.BloquearAte = new MesAno(6, 2026);
			Ambiente.Grava(Empresa, periodo);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>
		/// Id and Codigo are the same number, so grids listing codes show the ids.
		/// </summary>
		private static Funcionario Funcionario(uint id, DateTime admissao, DateTime demissao)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = "Empregado " + id;
			f.IdFilial = 1;
			f.DataAdmissao = admissao;
			f.DataDemissao = demissao;
			return f;
		}

		/// <summary>
		/// Needs a company opened by Ambiente.Abre; Grava takes the calculation by ref, and the
		/// object it leaves there is returned. The sheet runs from the competence's first to its
		/// last day, e.g. month 11 gives 1 to 30 November 2026.
		/// </summary>
		private static Calculo Calculo(int mes)
		{
			Calculo calculo = new Calculo();
			calculo.Competencia = new Competencia(mes, 2026);
			calculo.TipoFolha = TipoFolha.FolhaMensal;
			calculo.Sequencia = 1;
			calculo.InicioFolha = calculo.Competencia.DataInicial;
			calculo.FinalFolha = calculo.Competencia.DataFinal;
			calculo.TipoFolhaGerada = TipoFolhaGerada.Definitiva;
			new CalculoBiz(RadarInstance.EmpresaAtual).Grava(ref calculo);
			return calculo;
		}

		/// <summary>
		/// The form is built before the current company is closed and opened again; callers dispose
		/// the returned form.
		/// </summary>
		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			RadarInstance.FechaEmpresa();
			Ambiente.Abre(Empresa);
			return form;
		}

		private static ComposicaoValoresUserControl Controle(MainForm form)
		{
			return Ambiente.Campo<ComposicaoValoresUserControl>(form, "composicaoUserControl");
		}

		private static void Seleciona(TreeView arvore, TreeNode no)
		{
			// Raising OnAfterSelect directly runs the tree's selection logic without showing the
			// window.
			Ambiente.Chama(arvore, "OnAfterSelect", new TreeViewEventArgs(no));
		}

		/// <summary>Chooses the calculation of the month in the tree.</summary>
		private static void EscolheCalculo(MainForm form, int mes)
		{
			// The tree is reached through the composition control, not the form.
			CalculoTreeView arvore = Ambiente.Campo<CalculoTreeView>(Controle(form), "calculoTreeView");
			// Path from the first root: its second child, then child mes - 1, then that node's
			// first calculation; month 11 gives Nodes[0].Nodes[1].Nodes[10].Nodes[0].
			Seleciona(arvore, arvore.Nodes[0].Nodes[1].Nodes[mes - 1].Nodes[0]);
		}

		private static void Evento(MainForm form, string codigo, decimal valor)
		{
			ComposicaoValoresUserControl controle = Controle(form);
			EventoTextBox evento = Ambiente.Campo<EventoTextBox>(controle, "eventoTextBox");
			// The code is typed first and OnValidating runs as when focus leaves the box; only
			// then are the value set and Add clicked.
			evento.Text = codigo;
			Ambiente.Chama(evento, "OnValidating", new System.ComponentModel.CancelEventArgs());
			Ambiente.Campo<WKValorTextBox>(controle, "valorTextBox").Valor = valor;
			Ambiente.Clica(Ambiente.Campo<Button>(controle, "adicionarButton"));
		}

		private static void Responde()
		{
			// The next form that Ambiente reports as opened is closed with OK, which answers the
			// confirmation shown by processing.
			Ambiente.AoAbrir<Form>(delegate(Form caixa) { caixa.DialogResult = DialogResult.OK; });
		}

		private static FolhaFuncionario Folha(uint calculo, uint funcionario)
		{
			// Reads the calculation by id, loads all of its sheets and picks the one of the given
			// employee.
			return new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(new CalculoBiz(RadarInstance.EmpresaAtual).Le(calculo)).GetFolhaFuncionario(funcionario);
		}

		private static decimal[] Valores(FolhaFuncionario folha)
		{
			// Values come in the order in which the sheet returns its calculated events.
			return Array.ConvertAll(folha.GetEventosCalculados(), e => e.ValorCalculado);
		}

		[Fact]
		public void DefinirPeriodo_RecusaMesPagamentoECompetenciaRepetida_GravaOCalculo()
		{
			Ambiente.Abre(Empresa);
			// The existing October calculation is what the third OK click runs into.
			Calculo(10);
			// The form opens on competence 13, which the first OK click refuses for a monthly
			// sheet.
			using (DefinirPeriodoCalculoForm form = new DefinirPeriodoCalculoForm(new Competencia(13, 2026)))
			{
				form.CalculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual);
				Ambiente.Campo<TipoFolhaComboBox>(form, "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.FolhaMensal;
				DataTextBox inicio = Ambiente.Campo<DataTextBox>(form, "inicioFolhaTextBox");
				inicio.Data = new DateTime(2026, 11, 1);
				// Only the start date is typed; the Leave handler runs as when focus leaves the
				// field, and the end date of 30 November is checked at the end.
				Ambiente.Chama(form, "inicioFolhaTextBox_Leave", null, EventArgs.Empty);
				Ambiente.Campo<DataTextBox>(form, "pagamentoTextBox").Data = new DateTime(2026, 10, 30);
				Button ok = Ambiente.Campo<Button>(form, "okButton");
				// Four clicks: competence 13, then payment 30 Oct before the 1 Nov start, then
				// competence 10 that already exists, each refused with one message; the fourth,
				// with competence 11 and payment 5 Dec, saves.
				Ambiente.Clica(ok);
				Ambiente.Campo<CompetenciaTextBox>(form, "competenciaTextBox").Competencia = new Competencia(10, 2026);
				Ambiente.Clica(ok);
				Ambiente.Campo<DataTextBox>(form, "pagamentoTextBox").Data = new DateTime(2026, 12, 5);
				Ambiente.Clica(ok);
				Ambiente.Campo<CompetenciaTextBox>(form, "competenciaTextBox").Competencia = new Competencia(11, 2026);
				Ambiente.Clica(ok);
			}
			Assert.Equal(new string[] { "O mês de competência do cálculo 'Mensal' deve ser inferior a '13'", "A data de pagamento deve ser posterior à data inicial do período da folha", "O período de cálculo já existe." }, ambiente.Mensagens.ToArray());
			Calculo novo = new CalculoBiz(RadarInstance.EmpresaAtual).Existe(new Competencia(11, 2026), TipoFolha.FolhaMensal);
			// The final date is 30 November even though no end date was typed, and sequence and
			// kind are the saved ones.
			Assert.Equal(new object[] { new DateTime(2026, 11, 30), (ushort)1, TipoFolhaGerada.Definitiva }, new object[] { novo.FinalFolha, novo.Sequencia, novo.TipoFolhaGerada });
		}

		[Fact]
		public void Arvores_CalculoListaAsFolhasPorCodigo_EmpregadoListaSeusCalculosEAbreAFolha()
		{
			Ambiente.Abre(Empresa);
			Calculo(11);
			FolhaFuncionario[] folhas = new FolhaFuncionario[2];
			// i = 0 saves employee 2 with 1000 and i = 1 employee 1 with 2000, so the grid's order
			// by code cannot come from the save order.
			for (int i = 0; i < 2; i++)
			{
				folhas[i] = new FolhaFuncionario();
				// IdCalculo 1 expects the November calculation to be the first one saved in this
				// environment.
				folhas[i].IdCalculo = 1;
				folhas[i].IdFuncionario = (uint)(2 - i);
				EventoCalculado salario = new EventoCalculado();
				salario.IdEvento = 1;
				salario.IdTabelaEventos = TabelaEventoBiz.IdTabelaEmpresa;
				salario.ValorCalculado = 1000m * (i + 1);
				folhas[i].AdicionaEventoCalculado(salario);
			}
			new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).Grava(folhas);
			using (MainForm form = Abre())
			{
				ComposicaoValoresUserControl controle = Controle(form);
				EscolheCalculo(form, 11);
				WKGrid funcionarios = Ambiente.Campo<WKGrid>(controle, "funcGrid");
				// Takes the first column from the second text row on and expects codes 1 then 2.
				Assert.Equal(new string[] { "1", "2" }, funcionarios.Textos().GetRange(1, 2).ConvertAll(l => l[0]).ToArray());
				FuncionarioTreeView empregados = Ambiente.Campo<FuncionarioTreeView>(controle, "funcionarioTreeView");
				// The first employee node is employee 1, whose only calculation is November 2026.
				Seleciona(empregados, empregados.Nodes[0].Nodes[0]);
				WKGrid calculos = Ambiente.Campo<WKGrid>(controle, "calculoGrid");
				Assert.Equal("11/2026", Assert.Single(calculos.Textos().GetRange(1, calculos.RowCount))[0]);
				Ambiente.ClicaLinha(calculos, 1);
				// 2,000.00 is employee 1's salary (1000 × 2), which shows that clicking row 1
				// opened that employee's sheet.
				Assert.Equal("2.000,00", Ambiente.Campo<WKValorTextBox>(controle, "proventosTextBox").Valor.ToString("N2", new System.Globalization.CultureInfo("pt-BR")));
			}
		}

		[Fact]
		public void Empregado_DemitidoAntesOuAdmitidoDepoisDoCalculo_ERecusado()
		{
			Ambiente.Abre(Empresa);
			Calculo(11);
			List<string> avisos = new List<string>();
			using (MainForm form = Abre())
			{
				EscolheCalculo(form, 11);
				FuncionarioTextBox funcionario = Ambiente.Campo<FuncionarioTextBox>(Controle(form), "funcionarioTextBox");
				// A handler is registered before each try; employee 3 and employee 6 each open a
				// warning that records its caption and is closed with OK, employee 2 opens none.
				foreach (uint id in new uint[] { 3, 6, 2 })
				{
					Ambiente.AoAbrir<Form>(delegate(Form caixa) { avisos.Add(caixa.Text); caixa.DialogResult = DialogResult.OK; });
					funcionario.IdFuncionario = id;
				}
				// The refused ids are not kept, so the box holds only the last, accepted id.
				Assert.Equal(2u, funcionario.IdFuncionario);
			}
			Assert.Equal(new string[] { "Composição de Valores", "Composição de Valores" }, avisos.ToArray());
		}

		[Fact]
		public void ProcessarEGravar_MostraAsBasesParaConferir_RecusaBaseAcimaDoTeto_GravaComOsTributos()
		{
			Ambiente.Abre(Empresa);
			Calculo(11);
			using (MainForm form = Abre())
			{
				ComposicaoValoresUserControl controle = Controle(form);
				EscolheCalculo(form, 11);
				// Employee 1 is the one with the IRRF dependant.
				Ambiente.Campo<FuncionarioTextBox>(controle, "funcionarioTextBox").IdFuncionario = 1;
				Evento(form, "1", 3800m);
				Evento(form, "2", 259.09m);
				Button ok = controle.OKButton;
				// Registered before the first OK so the box opened by processing gets OK.
				Responde();
				Ambiente.Clica(ok);
				WKValorTextBox baseINSS = Ambiente.Campo<WKValorTextBox>(controle, "salContINSSTextBox");
				// INSS base 4059.09 = 3800 + 259.09; IRRF base 3489 = 4059.09 − 380.50 INSS −
				// 189.59; discounts 509.69 = 380.50 + 129.19 IRRF; net 3549.40 = 4059.09 − 509.69.
				Assert.Equal(new decimal[] { 4059.09m, 3489m, 509.69m, 3549.40m }, new decimal[] { baseINSS.Valor, controle.BaseIRRF, Ambiente.Campo<WKValorTextBox>(controle, "descontosTextBox").Valor, Ambiente.Campo<WKValorTextBox>(controle, "valorLiqTextBox").Valor });
				// 9000 is above the INSS ceiling, so this OK is refused with the one message
				// asserted below and nothing is saved.
				baseINSS.Valor = 9000m;
				Ambiente.Clica(ok);
				baseINSS.Valor = 4059.09m;
				Ambiente.Clica(ok);
			}
			Assert.Equal(new string[] { "O valor do Sal. Contr. INSS está ultrapassando o teto permitido." }, ambiente.Mensagens.ToArray());
			// Saved order: the two typed events, then INSS and IRRF.
			Assert.Equal(new decimal[] { 3800m, 259.09m, 380.50m, 129.19m }, Valores(Folha(1, 1)));
			// The only financial title carries the net value.
			Assert.Equal(3549.40m, Assert.Single(WK.Radar.Biz.Repositorio.Le<Financeiro>(Empresa)).ValorTitulo);
			using (MainForm form = Abre())
			{
				EscolheCalculo(form, 11);
				Ambiente.ClicaLinha(Controle(form).Grid, 1);
				// Opening the saved sheet again shows its four events.
				Assert.Equal(4, Ambiente.Campo<WKGrid>(Controle(form), "eventosCalculadosGrid").RowCount);
			}
		}

		[Fact]
		public void Importar_OsEventosDoArquivoEntramNasFolhas_EmpregadoRecusadoPelaTelaECodigoDesconhecidoRecusados()
		{
			Ambiente.Abre(Empresa);
			Calculo(11);
			string arquivo = Path.Combine(ambiente.Dados, "folhas.txt");
			File.WriteAllLines(arquivo, new string[] { "99;11/2026;FolhaMensal;1;30;1000.00", "2;11/2026;FolhaMensal;1;30;2600.00", "2;11/2026;FolhaMensal;2;5;59.09", "2;11/2026;FolhaMensal;99;1;10.00", "3;11/2026;FolhaMensal;1;30;1000.00", "6;11/2026;FolhaMensal;1;30;1500.00" });
			using (MainForm form = Abre())
			{
				// Registered before the command runs, so when the import form opens it gets the
				// file and its OK handler is called.
				Ambiente.AoAbrir<RadarImportacaoForm>(delegate(RadarImportacaoForm importacao)
				{
					Ambiente.Campo<TextBox>(importacao, "arquivoTextBox").Text = arquivo;
					Ambiente.Chama(importacao, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "importacaoCommand_CommandExecute", null, EventArgs.Empty);
			}
			// The count and every refused line come in one message.
			Assert.Equal("2 registro(s) importado(s)." + Environment.NewLine + "Linha 1: O empregado 99 não existe." + Environment.NewLine + "Linha 4: O evento 99 não existe." + Environment.NewLine + "Linha 5: O empregado 3 não pode ter folhas importadas neste cálculo, pois o mesmo encontra-se demitido." + Environment.NewLine + "Linha 6: O empregado 6 não pode ter folhas importadas neste cálculo, pois o mesmo foi admitido após a competência informada.", Assert.Single(ambiente.Mensagens));
			Assert.Equal(new decimal[] { 2600m, 59.09m }, Valores(Folha(1, 2)));
			// The title sums employee 2's imported events: 2600 + 59.09 = 2659.09.
			Assert.Equal(2659.09m, Assert.Single(WK.Radar.Biz.Repositorio.Le<Financeiro>(Empresa)).ValorTitulo);
		}

		[Fact]
		public void Tributos_BaseAcimaDoTetoDoINSSELimitada_IRRFNaUltimaFaixa()
		{
			Ambiente.Abre(Empresa);
			Calculo calculo = Calculo(11);
			FolhaFuncionario folha = new FolhaFuncionario();
			folha.IdFuncionario = 2;
			EventoCalculado salario = new EventoCalculado();
			salario.IdEvento = 1;
			salario.IdTabelaEventos = TabelaEventoBiz.IdTabelaEmpresa;
			salario.ValorCalculado = 10000m;
			folha.AdicionaEventoCalculado(salario);
			FolhaFuncionarioCollection folhas = new FolhaFuncionarioCollection();
			folhas.Add(folha);
			// Processing is called directly, without the screen, on employee 2, who has no
			// dependants.
			ParametrosComposicaoValores parametros = new ParametrosComposicaoValores(RadarInstance.EmpresaAtual, folhas, calculo, null, null);
			// The assertion reads the same sheet object, so processing is expected to add the INSS
			// and IRRF events to it.
			new WK.Radar.Folha.Biz.Internal.InternalImportaCalculoBiz().ProcessaFolha(ref parametros);
			// INSS stops at 951.63 despite the 10000 salary, and IRRF is worked out on the 9048.37
			// left after it.
			Assert.Equal(new decimal[] { 10000m, 951.63m, 1579.57m }, Valores(folha));
		}
	}
}
