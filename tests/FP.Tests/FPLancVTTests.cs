/*
 * Exercises the transport-voucher entry screens and their business layer: individual entry,
 * collective entry for several employees, and deletion of collective entries. The constructor
 * seeds one company with three employees in department 1, two transport lines, and a movement
 * period from 01/2025 to 12/2027 that is blocked up to 06/2026. Dispose releases the Ambiente
 * built for that company. Most tests drive MainForm by setting its private controls and calling
 * its handlers through Ambiente. They then check the messages gathered in ambiente.Mensagens and
 * re-read what was written through LancamentoValeTransporteBiz.
 */
using System;
using System.Windows.Forms;
using FPLancVT;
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
	public class FPLancVTTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		/// <summary>
		/// Built once per test instance, so every fact starts from the same seeded company; Dispose
		/// releases it.
		/// </summary>
		private readonly Ambiente ambiente = new Ambiente("Lançamento de Vale-Transporte", Empresa);

		public FPLancVTTests()
		{
			// Employees 1 and 2 are admitted before every voucher start the tests use. Employee 6
			// is admitted in 10/2026, after the 07/2026 collective start, which is what keeps him
			// out of the collective test.
			Ambiente.Grava(Empresa, Funcionario(1, new DateTime(2023, 3, 1)), Funcionario(2, new DateTime(2024, 6, 10)), Funcionario(6, new DateTime(2026, 10, 1)));
			Ambiente.Grava(Empresa, Linha(1), Linha(2));
			Departamento administracao = new Departamento();
			administracao.Id = 1;
			Ambiente.Grava(Empresa, administracao);
			// Movement runs from 01/2025 to 12/2027, and entries up to 06/2026 are blocked. The
			// voucher starts in the tests sit on either side of these bounds: 05/2026 and 06/2026
			// are inside the block, 07/2026 and later are outside it, and an end of 01/2028 is
			// past the period.
			PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
			periodo.InicioMovimentacao = new MesAno(1, 2025);
			periodo.TerminoMovimentacao = new MesAno(12, 2027);
			periodo.BloquearAte = new MesAno(6, 2026);
			Ambiente.Grava(Empresa, periodo);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static Funcionario Funcionario(uint id, DateTime admissao)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = "Empregado " + id;
			// Every employee goes in department 1, the department the individual test selects in
			// the tree, so all three appear there.
			f.IdDepartamento = 1;
			f.DataAdmissao = admissao;
			return f;
		}

		private static LinhaTransporte Linha(ushort id)
		{
			LinhaTransporte linha = new LinhaTransporte();
			linha.Id = linha.Codigo = id;
			linha.Nome = "Linha " + id;
			return linha;
		}

		/// <summary>
		/// Builds a round-trip fixed voucher with no end date, for tests that write straight
		/// through the business layer without the screen.
		/// </summary>
		private static ValeTransporteFixo Fixo(ushort linha, DateTime inicio, ushort quantidade)
		{
			ValeTransporteFixo vale = new ValeTransporteFixo();
			vale.IdLinhaTransporte = linha;
			vale.InicioVigencia = inicio;
			vale.TipoDeslocamento = TipoDeslocamento.IdaVolta;
			vale.QuantidadeFixo = quantidade;
			return vale;
		}

		/// <summary>
		/// Creates a new instance on each read, bound to whichever company
		/// RadarInstance.EmpresaAtual holds at that moment.
		/// </summary>
		private static LancamentoValeTransporteBiz Biz
		{
			get { return new LancamentoValeTransporteBiz(RadarInstance.EmpresaAtual); }
		}

		/// <summary>Fills the voucher boxes of the panel as the user types them, then presses the button.</summary>
		private static void Vale(ValeTransporteUserControl vales, ushort linha, DateTime inicio, DateTime termino, string quantidade, string botao)
		{
			Ambiente.Campo<LinhaTransporteTextBox>(vales, "linhaTransporteTextBox").IdLinhaTransporte = linha;
			Ambiente.Campo<DataTextBox>(vales, "inicioVigenciaTextBox").Data = inicio;
			Ambiente.Campo<DataTextBox>(vales, "terminoVigenciaTextBox").Data = termino;
			Ambiente.Campo<TipoDeslocamentoComboBox>(vales, "tipoDeslocamentoComboBox").TipoDeslocamentoSelecionado = TipoDeslocamento.IdaVolta;
			// The quantity goes to the fixed box when the fixed option is ticked and to the Monday
			// box otherwise, so a variable voucher gets its amount on that one weekday only.
			Ambiente.Campo<WKTextBox>(vales, Ambiente.Campo<RadioButton>(vales, "fixoRadioButton").Checked ? "fixoTextBox" : "segundaTextBox").Text = quantidade;
			Ambiente.Clica(Ambiente.Campo<Button>(vales, botao));
		}

		/// <summary>
		/// Selects the employee in the individual panel that MainForm shows as its current control
		/// and returns that panel's voucher control. Vouchers typed afterwards belong to that
		/// employee.
		/// </summary>
		private static ValeTransporteUserControl Individual(MainForm form, uint idFuncionario)
		{
			LancamentoValeTransporteIndividualUserControl individual = Ambiente.Campo<LancamentoValeTransporteIndividualUserControl>(form, "controleAtual");
			Ambiente.Campo<FuncionarioTextBox>(individual, "funcionarioTextBox").IdFuncionario = idFuncionario;
			return Ambiente.Campo<ValeTransporteUserControl>(individual, "valeTransporteUserControl");
		}

		/// <summary>Ticks the employees in the selection list, as the user does.</summary>
		private static void Marca(SelecaoFuncionariosControl selecao, params uint[] ids)
		{
			selecao.BeginUpdate();
			selecao.EndUpdate();
			// Rows are matched by the Id of the FuncionarioSimplificado in each Tag. Ids with no
			// row are ignored, and rows not listed keep their current tick.
			foreach (ListViewItem item in Ambiente.Campo<ListView>(selecao, "lista").Items)
				if (Array.IndexOf(ids, ((FuncionarioSimplificado)item.Tag).Id) >= 0) item.Checked = true;
		}

		/// <summary>
		/// Answers the next form that Ambiente reports as opened; the tests use it for the
		/// confirmation box raised by a deletion or removal.
		/// </summary>
		private static void Responde(DialogResult resposta)
		{
			Ambiente.AoAbrir<Form>(delegate(Form caixa) { caixa.DialogResult = resposta; });
		}

		[Fact]
		public void Individual_ValeFixoEValePorDiaDaSemanaGravados()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				LancamentoValeTransporteIndividualUserControl individual = Ambiente.Campo<LancamentoValeTransporteIndividualUserControl>(form, "controleAtual");
				Departamento administracao = new Departamento();
				administracao.Id = 1;
				// The department handler is called directly with department 1, which all three
				// seeded employees belong to, hence the three grid rows.
				Ambiente.Chama(individual, "departamentoTreeView_SelecionouDepartamento", null, new DepartamentoTreeViewEventArgs(new Departamento[] { administracao }));
				Assert.Equal(3, Ambiente.Campo<WKGrid>(individual, "funcionariosGrid").RowCount);

				ValeTransporteUserControl vales = Individual(form, 1);
				Vale(vales, 1, new DateTime(2026, 8, 1), DateTime.MinValue, "44", "adicionarButton");
				// Switching to variable before the second voucher makes Vale type its quantity
				// into the Monday box, which is read back below as QuantidadeSegunda.
				Ambiente.Campo<RadioButton>(vales, "variavelRadioButton").Checked = true;
				Vale(vales, 2, new DateTime(2026, 8, 1), DateTime.MinValue, "2", "adicionarButton");
				// Nothing is stored until the OK handler runs; the assertions after the using
				// block read the stored entry.
				Ambiente.Chama(individual, "okIndividualButton_Click", null, EventArgs.Empty);
			}
			Assert.Empty(ambiente.Mensagens);
			ValeTransporte[] gravados = Biz.Existe(1).GetValesTransporte();
			Assert.Equal(44, ((ValeTransporteFixo)gravados[0]).QuantidadeFixo);
			Assert.Equal(2, ((ValeTransporteVariavel)gravados[1]).QuantidadeSegunda);
			Assert.Equal(2, gravados[1].IdLinhaTransporte);
		}

		[Fact]
		public void AlterarERemover_ValeQueComecaNoBloqueioNaoMudaNemSai()
		{
			LancamentoValeTransporte lancamento = new LancamentoValeTransporte();
			lancamento.IdFuncionario = 1;
			// The stored entry has one voucher starting in 05/2026, inside the block up to
			// 06/2026, and one starting in 08/2026, after it.
			lancamento.AdicionaValeTransporte(-1, Fixo(1, new DateTime(2026, 5, 1), 10));
			lancamento.AdicionaValeTransporte(-1, Fixo(2, new DateTime(2026, 8, 1), 20));
			Ambiente.Grava(Empresa, lancamento);
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				ValeTransporteUserControl vales = Individual(form, 1);
				WKGrid grid = Ambiente.Campo<WKGrid>(vales, "valesTransporteGrid");
				// Grid row 2 is the 08/2026 voucher, so changing its quantity to 30 is accepted.
				Ambiente.ClicaLinha(grid, 2);
				Ambiente.Campo<WKTextBox>(vales, "fixoTextBox").Text = "30";
				Ambiente.Clica(Ambiente.Campo<Button>(vales, "alterarButton"));
				// Row 1 starts inside the block, so changing it to 12 raises the single expected
				// message. Its removal raises a box, which is answered OK, and the stored result
				// still holds the voucher with 10.
				Ambiente.ClicaLinha(grid, 1);
				Ambiente.Campo<WKTextBox>(vales, "fixoTextBox").Text = "12";
				Ambiente.Clica(Ambiente.Campo<Button>(vales, "alterarButton"));
				Responde(DialogResult.OK);
				Ambiente.Clica(Ambiente.Campo<Button>(vales, "removerButton"));
				Ambiente.Chama(Ambiente.Campo<object>(form, "controleAtual"), "okIndividualButton_Click", null, EventArgs.Empty);
			}
			Assert.Equal(new string[] { "Não é permitido alterar o campo \"Quantidade\". A vigência inicial é menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais (06/2026)." }, ambiente.Mensagens.ToArray());
			ValeTransporte[] gravados = Biz.Existe(1).GetValesTransporte();
			Assert.Equal(10, ((ValeTransporteFixo)gravados[0]).QuantidadeFixo);
			Assert.Equal(30, ((ValeTransporteFixo)gravados[1]).QuantidadeFixo);
		}

		[Fact]
		public void Vales_RecusamQuantidadeZeroInicioNoBloqueioTerminoAntesEForaDoPeriodo()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				ValeTransporteUserControl vales = Individual(form, 1);
				// Each call breaks one rule and maps to one message, in order: zero quantity, a
				// start of 06/2026 that is not after the 06/2026 block, an end before the start,
				// and an end past 12/2027. A valid voucher follows, and then a second open-ended
				// one on the same line whose period overlaps it, so only one voucher is kept.
				Vale(vales, 1, new DateTime(2026, 8, 1), DateTime.MinValue, "0", "adicionarButton");
				Vale(vales, 1, new DateTime(2026, 6, 30), DateTime.MinValue, "22", "adicionarButton");
				Vale(vales, 1, new DateTime(2026, 8, 1), new DateTime(2026, 7, 31), "22", "adicionarButton");
				Vale(vales, 1, new DateTime(2026, 8, 1), new DateTime(2028, 1, 31), "22", "adicionarButton");
				Vale(vales, 1, new DateTime(2026, 8, 1), DateTime.MinValue, "22", "adicionarButton");
				Vale(vales, 1, new DateTime(2027, 1, 1), DateTime.MinValue, "22", "adicionarButton");
				Assert.Single(vales.LancamentoValeTransporte.GetValesTransporte());

				// A second company is built on disk with a block up to 12/2026 and no movement
				// start. This shows that the block message takes its month from the company that
				// is open.
				System.IO.Directory.CreateDirectory(System.IO.Path.Combine(ambiente.Dados, "empresas/Outra"));
				Ambiente.Grava("Outra", Funcionario(1, new DateTime(2023, 3, 1)));
				Ambiente.Grava("Outra", Linha(1));
				PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
				periodo.TerminoMovimentacao = new MesAno(12, 2027);
				periodo.BloquearAte = new MesAno(12, 2026);
				Ambiente.Grava("Outra", periodo);
				Ambiente.Abre("Outra");
				// Individual is called again because the form now shows the other company; 08/2026
				// is after the first company's block but inside this one's, so the message names
				// 12/2026.
				Vale(Individual(form, 1), 1, new DateTime(2026, 8, 1), DateTime.MinValue, "22", "adicionarButton");
			}
			Assert.Equal(new string[] {
				"A quantidade de vales-transporte deve ser informada.",
				"Vigência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (06/2026).",
				"A data de término da vigência deve ser maior que a data de início",
				"Vigência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial (12/2027).",
				"Já existe um vale-transporte desta linha com vigência coincidindo com a informada.",
				"Vigência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (12/2026)." }, ambiente.Mensagens.ToArray());
		}

		[Fact]
		public void Coletivo_ValesVaoParaOsEmpregados_AdmitidoDepoisDoInicioFicaDeFora()
		{
			// Set by the OcorrenciaForm handler, to prove the occurrence window was shown.
			bool ocorrencias = false;
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Chama(form, "ExibeColetivo");
				LancamentoValeTransporteColetivoUserControl coletivo = Ambiente.Campo<LancamentoValeTransporteColetivoUserControl>(form, "controleAtual");
				Vale(Ambiente.Campo<ValeTransporteUserControl>(coletivo, "valeTransporteUserControl"), 1, new DateTime(2026, 7, 1), DateTime.MinValue, "22", "adicionarButton");
				// Employee 6 is admitted after the 07/2026 voucher start, so the save is expected
				// to leave him out and report him in an occurrence window, which is answered OK.
				Marca(Ambiente.Campo<SelecaoFuncionariosControl>(coletivo, "selecaoFuncionariosControl"), 1, 2, 6);
				Ambiente.AoAbrir<OcorrenciaForm>(delegate(OcorrenciaForm f) { ocorrencias = true; f.DialogResult = DialogResult.OK; });
				Ambiente.Chama(coletivo, "okColetivoButton_Click", null, EventArgs.Empty);
			}
			Assert.True(ocorrencias);
			// Only employees 1 and 2 end up in the single collective entry. Employee 2's voucher
			// carries that entry's Id 1, and employee 6 gets no entry at all, so Existe(6) is
			// null.
			Assert.Equal(new uint[] { 1, 2 }, Assert.Single(Biz.BuscaColetivo()).GetFuncionarios());
			Assert.Equal(1u, Assert.Single(Biz.Existe(2).GetValesTransporte()).IdLancamentoColetivo);
			Assert.Null(Biz.Existe(6));
		}

		[Fact]
		public void GravaColetivo_EmpregadoComAMesmaLinhaNoPeriodoEhOcorrencia()
		{
			Ambiente.Abre(Empresa);
			LancamentoValeTransporte proprio = new LancamentoValeTransporte();
			proprio.IdFuncionario = 2;
			proprio.AdicionaValeTransporte(-1, Fixo(1, new DateTime(2026, 9, 1), 10));
			Ambiente.Grava(Empresa, proprio);
			LancamentoValeTransporteColetivo coletivo = new LancamentoValeTransporteColetivo();
			coletivo.AdicionaValeTransporte(-1, Fixo(1, new DateTime(2026, 7, 1), 22));
			coletivo.AdicionaFuncionario(new uint[] { 1, 2 });
			OcorrenciaCollection ocorrencias;
			// GravaColetivo reports problems through ocorrencias instead of throwing. Employee 2
			// is reported and keeps only his own voucher with quantity 10, while employee 1
			// receives the collective one.
			Biz.GravaColetivo(ref coletivo, out ocorrencias);
			Assert.Equal(2u, ((WK.Radar.Folha.OcorrenciaFuncionarioSimplificadoException)Assert.Single(ocorrencias)).Funcionario.Id);
			Assert.Equal(10, ((ValeTransporteFixo)Assert.Single(Biz.Existe(2).GetValesTransporte())).QuantidadeFixo);
			Assert.Single(Biz.Existe(1).GetValesTransporte());
		}

		[Fact]
		public void ExcluirColetivo_NoBloqueioRecusa_ForaTiraOsValesDosEmpregados()
		{
			Ambiente.Abre(Empresa);
			// Two collective entries are stored. The first starts in 05/2026, inside the block,
			// and the second in 08/2026. Each uses its start month as its line number, so the
			// lines are 5 and 8.
			foreach (DateTime inicio in new DateTime[] { new DateTime(2026, 5, 1), new DateTime(2026, 8, 1) })
			{
				LancamentoValeTransporteColetivo coletivo = new LancamentoValeTransporteColetivo();
				coletivo.AdicionaValeTransporte(-1, Fixo((ushort)inicio.Month, inicio, 22));
				coletivo.AdicionaFuncionario(new uint[] { 1, 2 });
				OcorrenciaCollection ocorrencias;
				Biz.GravaColetivo(ref coletivo, out ocorrencias);
			}
			using (MainForm form = new MainForm())
			{
				Ambiente.Chama(form, "ExibeColetivo");
				WKGrid grid = Ambiente.Campo<WKGrid>(Ambiente.Campo<object>(form, "controleAtual"), "valeTransporteColetivoGrid");
				// Deleting row 1, the blocked entry, is refused with a box answered OK; deleting
				// row 2 is confirmed with Yes.
				Ambiente.ClicaLinha(grid, 1);
				Responde(DialogResult.OK);
				form.Exclui();
				Ambiente.ClicaLinha(grid, 2);
				Responde(DialogResult.Yes);
				form.Exclui();
			}
			// Only the blocked entry with Id 1 remains, and employee 2 keeps only its line-5
			// voucher, so the deleted entry's line-8 voucher was taken from him.
			Assert.Equal(1u, Assert.Single(Biz.BuscaColetivo()).Id);
			Assert.Equal(5, Assert.Single(Biz.Existe(2).GetValesTransporte()).IdLinhaTransporte);
		}
	}
}
