/*
 * Tests the screen that turns payroll calculations into finance titles. It reuses FPContabTests to
 * set up data and to run a July monthly payroll and an August advance, then calls Ambiente.Limpa
 * before any test starts. Tests select nodes in the data tree, edit the selected entry and press
 * OK. Then they check the TituloFinanceiro records through Titulos, which writes each record as
 * "employee value dd/MM", with " P" added for a forecast.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using FPFinanc;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Integracao.Financeiro;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPFinancTests : IDisposable
	{
		private const string Empresa = FPContabTests.Empresa;
		private readonly Ambiente ambiente = new Ambiente("Integração Radar Financeiro", Empresa);
		/// <summary>
		/// Kept so tests can refer to the July calculation. Its entry is the first Financeiro row,
		/// worth 2850: 1850 for employee 1 plus 1000 for employee 2.
		/// </summary>
		private readonly Calculo julho;

		/// <summary>July's calculation: net pay 1.850,00 for employee 1, 1.000,00 for 2, nothing for 3;
		/// August's advance: 800,00 for 1.</summary>
		public FPFinancTests()
		{
			FPContabTests.Prepara(ambiente);
			Ambiente.Abre(Empresa);
			julho = FPContabTests.Calcula(7, TipoFolha.FolhaMensal, new FolhaFuncionario[] {
				FPContabTests.Folha(new Calculo(), 1, 0, FPContabTests.Evento(1, 2000), FPContabTests.Evento(7, 150)),
				FPContabTests.Folha(new Calculo(), 2, 0, FPContabTests.Evento(1, 1000)),
				FPContabTests.Folha(new Calculo(), 3, 0, FPContabTests.Evento(1, 100), FPContabTests.Evento(10, 100)) });
			FPContabTests.Calcula(8, TipoFolha.Adiantamento, new FolhaFuncionario[] { FPContabTests.Folha(new Calculo(), 1, 0, FPContabTests.Evento(1, 800)) });
			Ambiente.Limpa();
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			Ambiente.Abre(Empresa);
			IntPtr janela = form.Handle; // made on this thread, as the shown form's is: a save on another reports here
			return form;
		}

		/// <summary>
		/// Each index picks a child, starting from the first root node, so an empty path selects
		/// the root node itself. The selection event is raised directly.
		/// </summary>
		private static void Seleciona(MainForm form, params int[] caminho)
		{
			RadarDataTreeView arvore = Ambiente.Campo<RadarDataTreeView>(form, "dataTreeView");
			TreeNode no = arvore.Nodes[0];
			foreach (int i in caminho) no = no.Nodes[i];
			Ambiente.Chama(arvore, "OnAfterSelect", new TreeViewEventArgs(no));
		}

		private static Financeiro[] Lista(MainForm form)
		{
			// The grid's data source is read as a list of Financeiro, in grid order.
			return ((IList)Ambiente.Campo<WKGrid>(form, "wkGrid").DataSource).Cast<Financeiro>().ToArray();
		}

		private static string[] Titulos()
		{
			return Repositorio.Le<TituloFinanceiro>(Empresa).Select(t => t.IdFuncionario + " " + t.Valor.ToString("0") + " " + t.DataVencimento.ToString("dd/MM") + (t.Previsao ? " P" : "")).ToArray();
		}

		[Fact]
		public void Integra_LancamentoDoCalculoAlterado_GravaUmTituloPorEmpregadoOuAgrupado()
		{
			string ocorrencia = null;
			using (MainForm form = Abre())
			{
				Seleciona(form, 0);
				// The root node lists one entry per calculation, and employee 3 adds nothing to
				// July's 2850.
				Assert.Equal(new string[] { "07/2026 2850 Folha", "08/2026 800 Adiantamento" },
					Lista(form).Select(f => f.Competencia + " " + f.ValorTitulo.ToString("0") + " " + f.TipoLancamento));
				Seleciona(form, 0, 6);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				Ambiente.Campo<DataTextBox>(form, "vencimentoTextBox").Data = new DateTime(2026, 8, 7);
				Ambiente.Campo<CheckBox>(form, "previsaoCheckBox").Checked = true;
				// The occurrence dialog is read and closed, so the save goes on. Its first row
				// holds the reason employee 3 got no title.
				Ambiente.AoAbrir<OcorrenciaForm>(f => { ocorrencia = Ambiente.Campo<WKGrid>(f, "grid").Textos()[1][0]; f.Close(); });
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
				Assert.Equal("Empregado sem valor a pagar.", ocorrencia);
				// One forecast title per employee with pay, all due on the chosen day, and the
				// entry becomes Integrado.
				Assert.Equal(new string[] { "1 1850 07/08 P", "2 1000 07/08 P" }, Titulos());
				Assert.Equal(SituacaoFinanceiro.Integrado, Repositorio.Le<Financeiro>(Empresa)[0].Situacao);

				Seleciona(form, 0, 7);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				Ambiente.Campo<WKValorTextBox>(form, "valorTituloTextBox").Valor = 750;
				// With grouping on, the entry yields a single title with employee 0 for the 750
				// typed.
				Ambiente.Campo<CheckBox>(form, "agruparLancamentoscheckBox").Checked = true;
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
				Assert.Equal("0 750 05/09", Titulos().Last());
				Assert.Equal(new string[] { "Integração concluída com sucesso." }, ambiente.Mensagens);
			}
		}

		[Fact]
		public void Linha_DeComandoP_MostraSoOLancamentoDaChave()
		{
			using (MainForm form = Abre())
			{
				// With the key set before load, the form lists only the entry with id 2 and
				// selects it.
				form.ChaveRegistro = new ChaveComposta(MesAno.Parse("0826"), 2u);
				Ambiente.Chama(form, "MainForm_Load", null, EventArgs.Empty);
				Assert.Equal(new uint[] { 2 }, Lista(form).Select(f => f.Id));
				Assert.Equal(2u, ((Financeiro)form.Editor.Selecionados[0].Editado).Id);
			}
		}

		[Fact]
		public void Excluir_DesfazAIntegracaoConfirmada_TitulosSaem()
		{
			using (MainForm form = Abre())
			{
				Seleciona(form, 0, 6);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				Ambiente.AoAbrir<OcorrenciaForm>(f => f.Close());
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
				Assert.Equal(2, Titulos().Length);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				// The first deletion answers No to the confirmation dialog, so both titles stay.
				Ambiente.AoAbrir<Form>(f => f.DialogResult = DialogResult.No);
				form.Editor.Exclui();
				Assert.Equal(2, Titulos().Length);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				Ambiente.AoAbrir<Form>(f => f.DialogResult = DialogResult.Yes);
				form.Editor.Exclui();
			}
			Assert.Empty(Titulos());
			// After a confirmed deletion the titles are gone and the entry is back to Pendente.
			Assert.Equal(SituacaoFinanceiro.Pendente, Repositorio.Le<Financeiro>(Empresa)[0].Situacao);
		}
	}
}
