/*
 * Tests the value-composition screen, which stores averages and accumulators per employee and
 * payroll type. The constructor copies the accumulator definitions into the test data folder and
 * saves two departments. Employee 1, admitted years earlier, is in the first; employee 2, admitted
 * in month 3 of the year the tests use, is in the second. Most tests open the MainForm and pick an
 * employee row and the monthly sheet with Seleciona. They switch tab with Aba, fill the tab's
 * fields, save with Ok and read the result back through Gravados.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using FPComVal;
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
	public class FPComValTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Composição de Valores", Empresa);

		public FPComValTests()
		{
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/AcumuladorComposicaoValores.xml"), Path.Combine(ambiente.Dados, "sistema/AcumuladorComposicaoValores.xml"));
			Ambiente.Grava(Empresa, Funcionario(1, 1, new DateTime(2023, 3, 1)), Funcionario(2, 2, new DateTime(2026, 3, 10)));
			Departamento vendas = new Departamento();
			vendas.Id = 1;
			vendas.Descricao = "Vendas";
			Departamento fabrica = new Departamento();
			fabrica.Id = 2;
			fabrica.Descricao = "Fábrica";
			Ambiente.Grava(Empresa, vendas, fabrica);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static Funcionario Funcionario(uint id, uint departamento, DateTime admissao)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = "Empregado " + id;
			f.IdDepartamento = departamento;
			f.DataAdmissao = admissao;
			return f;
		}

		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			Ambiente.Abre(Empresa);
			return form;
		}

		/// <summary>Clicks the employee's row, then picks the monthly sheet.</summary>
		private static void Seleciona(MainForm form, int linha)
		{
			Ambiente.ClicaLinha(Ambiente.Campo<FuncionarioSimplificadoGrid>(form, "mainGrid"), linha);
			Ambiente.Campo<TipoFolhaComboBox>(form, "tipoFolhaComboBox").TipoFolhaSelecionado = TipoFolha.FolhaMensal;
		}

		private static ValoresControl Aba(MainForm form, int indice)
		{
			Ambiente.Campo<TabControl>(form, "tabControl").SelectedIndex = indice;
			// TabPageChanged is invoked by hand after SelectedIndex is set, and the ValoresControl
			// at the same index is returned: 0 for averages, 1 for accumulators.
			Ambiente.Chama(form, "TabPageChanged");
			return Ambiente.Campo<ValoresControl[]>(form, "valoresControl")[indice];
		}

		private static void Periodo(ValoresControl control, string inicial, string final)
		{
			Ambiente.Campo<DataTextBox>(control, "competenciaInicialTextBox").Text = inicial;
			Ambiente.Campo<DataTextBox>(control, "competenciaFinalTextBox").Text = final;
		}

		private static void Media(ValoresControl medias, string inicial, string final, string acumulador, decimal referencia, decimal valor)
		{
			Periodo(medias, inicial, final);
			Ambiente.Campo<AcumuladorComposicaoComboBox>(medias, "acumuladorComposicaoComboBox").NomeAcumuladorComposicaoSelecionado = acumulador;
			// The reference and calculated-value controls are looked up in a Hashtable keyed by
			// TipoValorInformacaoFolha, so each of the two assignments below sets one control.
			Hashtable campos = Ambiente.Campo<Hashtable>(Ambiente.Campo<ValoresInformacaoControl>(medias, "valoresInformacaoControl"), "controlesPorTipo");
			((ValorInformacaoControl)campos[TipoValorInformacaoFolha.Referencia]).Valor = referencia;
			((ValorInformacaoControl)campos[TipoValorInformacaoFolha.ValorCalculado]).Valor = valor;
		}

		private static void Ok(MainForm form)
		{
			Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
		}

		private static ValorComposicao[] Gravados(uint funcionario)
		{
			ValorComposicaoFiltro filtro = new ValorComposicaoFiltro();
			filtro.AdicionaFuncionario(funcionario);
			ValorComposicaoCollection[] colecoes = new ComposicaoValoresBiz(RadarInstance.EmpresaAtual).Busca(filtro);
			// Busca returns an array of collections; an empty array means nothing is saved,
			// otherwise the values of the first collection are returned.
			return colecoes.Length == 0 ? new ValorComposicao[0] : colecoes[0].GetValoresComposicao();
		}

		[Fact]
		public void Departamentos_ListamSeusEmpregados()
		{
			using (MainForm form = Abre())
			{
				DepartamentoTreeView arvore = Ambiente.Campo<DepartamentoTreeView>(form, "mainTreeView");
				Assert.Equal("Departamentos", arvore.Nodes[0].Text);
				Assert.Equal(2, arvore.Nodes[0].Nodes.Count);
				// With no department chosen the grid lists both employees, and choosing the second
				// department leaves only employee 2.
				Assert.Equal(2, ((IList)Ambiente.Campo<FuncionarioSimplificadoGrid>(form, "mainGrid").DataSource).Count);

				arvore.SelectedNode = arvore.Nodes[0].Nodes[1];
				IList lista = (IList)Ambiente.Campo<FuncionarioSimplificadoGrid>(form, "mainGrid").DataSource;
				Assert.Single(lista);
				Assert.Equal(2u, ((FuncionarioSimplificado)lista[0]).Id);
			}
		}

		[Fact]
		public void Medias_IncluirAlterarRemover_GravaEReleAposReabrir()
		{
			using (MainForm form = Abre())
			{
				Seleciona(form, 1);
				ValoresControl medias = Aba(form, 0);
				// Months 1 to 6, with reference 10 and value 500, are added to the grid and then
				// saved by OK.
				Media(medias, "01/2026", "06/2026", "HorasExtras", 10, 500);
				Ambiente.Clica(Ambiente.Campo<WKButton>(medias, "adicionarButton"));
				Ok(form);
			}
			Assert.Empty(ambiente.Mensagens);
			ValorComposicaoMedia gravada = (ValorComposicaoMedia)Assert.Single(Gravados(1));
			Assert.Equal("HorasExtras", gravada.TipoInformacaoString);
			Assert.Equal(TipoFolha.FolhaMensal, gravada.TipoFolha);
			Assert.Equal(new Competencia(6, 2026), gravada.CompetenciaFinal);
			Assert.Equal(500m, gravada.GetValor(TipoValorInformacaoFolha.ValorCalculado).Valor);

			Ambiente.Limpa();
			using (MainForm form = Abre())
			{
				Seleciona(form, 1);
				ValoresControl medias = Aba(form, 0);
				WKGrid grade = Ambiente.Campo<WKGrid>(medias, "valoresGrid");
				Assert.Single((IList)grade.DataSource);
				// Clicking the single row loads it back into the fields, including its start
				// month.
				Ambiente.ClicaLinha(grade, 1);
				Assert.Equal("01/2026", Ambiente.Campo<DataTextBox>(medias, "competenciaInicialTextBox").Text);
				// Altering to months 2 to 7 with value 650 replaces the saved average instead of
				// adding a second one.
				Media(medias, "02/2026", "07/2026", "HorasExtras", 12, 650);
				Ambiente.Clica(Ambiente.Campo<WKButton>(medias, "alterarButton"));
				Ok(form);
				Assert.Equal(650m, Assert.Single(Gravados(1)).GetValor(TipoValorInformacaoFolha.ValorCalculado).Valor);
				Assert.Equal(new Competencia(2, 2026), Gravados(1)[0].CompetenciaInicial);

				// The employee and sheet are chosen again before the row is clicked and removed,
				// after which nothing remains saved.
				Seleciona(form, 1);
				Ambiente.ClicaLinha(grade, 1);
				Ambiente.Clica(Ambiente.Campo<WKButton>(medias, "removerButton"));
				Ok(form);
				Assert.Empty(Gravados(1));
			}
		}

		[Fact]
		public void Acumuladores_IncluirGravaTipoEValor()
		{
			using (MainForm form = Abre())
			{
				Seleciona(form, 1);
				ValoresControl acumuladores = Aba(form, 1);
				Periodo(acumuladores, "01/2026", "03/2026");
				AcumuladorComposicaoComboBox combo = Ambiente.Campo<AcumuladorComposicaoComboBox>(acumuladores, "acumuladorComposicaoComboBox");
				// The accumulator is chosen by its enum name and is saved back as
				// TipoAcumulador.Salario, with 3000.00 as its accumulated value.
				combo.NomeAcumuladorComposicaoSelecionado = TipoAcumulador.Salario.ToString();
				Ambiente.Campo<WKValorTextBox>(acumuladores, "valorAcumuladoTextBox").Valor = 3000;
				Ambiente.Clica(Ambiente.Campo<WKButton>(acumuladores, "adicionarButton"));
				Ok(form);

				ValorComposicaoAcumulador gravado = (ValorComposicaoAcumulador)Assert.Single(Gravados(1));
				Assert.Equal(TipoAcumulador.Salario, gravado.TipoAcumulador);
				Assert.Equal(3000m, gravado.GetValor(TipoValorInformacaoFolha.ValorAcumulado).Valor);
			}
		}

		[Fact]
		public void Ok_SemTipoDeFolhaAvisaComAMensagemDaRegra()
		{
			using (MainForm form = Abre())
			{
				// Only the employee row is clicked and no sheet type is picked, so OK stops with
				// the rule's message.
				Ambiente.ClicaLinha(Ambiente.Campo<FuncionarioSimplificadoGrid>(form, "mainGrid"), 1);
				Ok(form);
			}
			Assert.Equal("Nenhum tipo de folha foi selecionado.", Assert.Single(ambiente.Mensagens));
		}

		[Fact]
		public void Regras_PeriodoInvertidoAntesDaAdmissaoESobreposto()
		{
			using (MainForm form = Abre())
			{
				// Employee 2 was admitted in month 3, which the second check relies on.
				Seleciona(form, 2);
				ValoresControl medias = Aba(form, 0);
				WKButton adicionar = Ambiente.Campo<WKButton>(medias, "adicionarButton");
				WKGrid grade = Ambiente.Campo<WKGrid>(medias, "valoresGrid");

				Media(medias, "06/2026", "06/2026", "HorasExtras", 10, 500);
				// The final month is lowered to 05 after the helper set it to 06, which puts the
				// start after the end.
				Ambiente.Campo<DataTextBox>(medias, "competenciaFinalTextBox").Text = "05/2026";
				Ambiente.Clica(adicionar);
				Assert.Equal("A competência inicial não pode ser maior que a final", Assert.Single(ambiente.Mensagens));

				// Start month 2 comes before the admission month 3, so it is refused too and the
				// grid stays empty.
				Media(medias, "02/2026", "06/2026", "HorasExtras", 10, 500);
				Ambiente.Clica(adicionar);
				Assert.Equal("A competência inicial não pode ser menor do que o mês de admissão do empregado.", ambiente.Mensagens[1]);
				Assert.Empty((IList)grade.DataSource);

				Media(medias, "03/2026", "06/2026", "HorasExtras", 10, 500);
				Ambiente.Clica(adicionar);
				bool recusou = false;
				// The handler is set before the overlapping add. Months 5 to 8 overlap the
				// accepted 3 to 6, the form that opens is answered OK, and the grid keeps its one
				// row.
				Ambiente.AoAbrir<Form>(delegate(Form f) { recusou = true; f.DialogResult = DialogResult.OK; });
				Media(medias, "05/2026", "08/2026", "HorasExtras", 10, 700);
				Ambiente.Clica(adicionar);
				Assert.True(recusou);
				Assert.Single((IList)grade.DataSource);
			}
		}
	}
}
