/*
 * Tests the multiple-employment screen, where an employee or third party is given INSS
 * contributions made at another employer over ranges of months. The constructor stores a shared
 * INSS table with four brackets and a movement period from 03/2025 to 12/2027, blocked up to
 * 06/2026. It also stores two employees, the second dismissed in 10/2025, and two third parties: a
 * CPF-registered provider used as the other employer and an NIT-registered individual contributor.
 * Tests seed MultiplosVinculos records and drive MainForm's fields, grids and handlers. They then
 * compare the gathered messages and the records read back through MultiplosVinculosBiz.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FPMULTVINC;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;
using RecolhimentoINSS = WK.Radar.Folha.Objetos.MultiplosVinculos.RecolhimentoINSS;

namespace FP.Tests
{
	public class FPMULTVINCTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Múltiplos Vínculos", Empresa);

		public FPMULTVINCTests()
		{
			INSS tabela = new INSS();
			tabela.Competencia = new MesAno(1, 2025);
			tabela.Vigencia = new DateTime(2025, 1, 1);
			// Each pair is a bracket ceiling and its rate in percent. The top ceiling, 8157.41, is
			// the cap that the larger pay values in the tests run into.
			foreach (decimal[] faixa in new decimal[][] { new decimal[] { 1518m, 7.5m }, new decimal[] { 2793.88m, 9m }, new decimal[] { 4190.83m, 12m }, new decimal[] { 8157.41m, 14m } })
			{
				AliquotaINSS a = new AliquotaINSS();
				a.ValorLimite = faixa[0];
				a.Percentual = faixa[1];
				tabela.Aliquotas.Add(a);
			}
			// Written with a null company name, unlike the per-company records below.
			Ambiente.Grava<INSS>(null, tabela);
			PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
			periodo.InicioMovimentacao = new MesAno(3, 2025);
			periodo.BloquearAte = new MesAno(6, 2026);
			periodo.TerminoMovimentacao = new MesAno(12, 2027);
			Ambiente.Grava(Empresa, periodo);
			// Employee 1 has no dismissal date (MinValue). Employee 3 is dismissed in 10/2025,
			// before every competence the tests use, which is why the add button ends up disabled
			// for him.
			Ambiente.Grava(Empresa, Funcionario(1, "Ana Paula Ferreira", DateTime.MinValue), Funcionario(3, "Carlos Eduardo Santos", new DateTime(2025, 10, 31)));
			PrestadorServico empregador = new PrestadorServico();
			empregador.Id = 1;
			empregador.Codigo = 1;
			empregador.Nome = "Marcos Vieira";
			empregador.TipoInscricao = TipoInscricao.CPF;
			ContribuinteIndividual contribuinte = new ContribuinteIndividual();
			contribuinte.Id = 2;
			contribuinte.Codigo = 2;
			contribuinte.Nome = "Paula Rocha";
			contribuinte.TipoInscricao = TipoInscricao.NIT;
			Ambiente.Grava<TerceiroBase>(Empresa, empregador, contribuinte);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static Funcionario Funcionario(uint id, string nome, DateTime demissao)
		{
			Funcionario f = new Funcionario();
			f.Id = id;
			f.Codigo = id;
			f.Nome = nome;
			f.DataDemissao = demissao;
			return f;
		}

		private static RecolhimentoINSS Recolhimento(int mesInicial, int mesFinal, decimal remuneracao)
		{
			RecolhimentoINSS r = new RecolhimentoINSS();
			r.CompetenciaInicial = new Competencia(mesInicial, 2026);
			r.CompetenciaFinal = new Competencia(mesFinal, 2026);
			r.IdOutraEmpresa = 1;
			r.ValorRemuneracao = remuneracao;
			r.ValorAliquota = 12m;
			r.ValorINSS = remuneracao * 0.12m;
			return r;
		}

		private static MultiplosVinculos Vinculo(uint id, TipoVinculo tipo, params RecolhimentoINSS[] recolhimentos)
		{
			MultiplosVinculos m = new MultiplosVinculos();
			m.IdVinculo = id;
			m.TipoVinculo = tipo;
			m.Recolhimentos.AddRange(recolhimentos);
			return m;
		}

		/// <summary>Fills the contribution's boxes as the user types them; the INSS is the one suggested on leaving the pay.</summary>
		private static void Preenche(MainForm form, string inicial, string final, decimal remuneracao)
		{
			Ambiente.Campo<CompetenciaTextBox>(form, "compInicialTextBox").Text = inicial;
			Ambiente.Campo<CompetenciaTextBox>(form, "compFinalTextBox").Text = final;
			Ambiente.Campo<TerceiroTextBox>(form, "outraEmpresaTextBox").IdTerceiro = 1;
			Ambiente.Campo<WKValorTextBox>(form, "remuneracaoTextBox").Valor = remuneracao;
			// Calling the Leave handler is what fills in the suggested rate and INSS boxes that
			// the tests read.
			Ambiente.Chama(form, "remuneracaoTextBox_Leave", null, EventArgs.Empty);
		}

		private static void Clica(MainForm form, string botao)
		{
			Ambiente.Clica(Ambiente.Campo<Button>(form, botao));
		}

		/// <summary>The grid's data rows, without the header.</summary>
		private static List<string[]> Linhas(WKGrid grid)
		{
			List<string[]> linhas = grid.Textos();
			// Throws if Textos returns no rows at all, since index 0 must exist.
			linhas.RemoveAt(0);
			return linhas;
		}

		private static List<string[]> Recolhimentos(MainForm form)
		{
			return Linhas(Ambiente.Campo<WKGrid>(form, "wkGridCompensacao"));
		}

		/// <summary>Answers the message box the editor shows itself, as the user would, with the answer given.</summary>
		private static void Responde(DialogResult resposta)
		{
			Ambiente.AoAbrir<Form>(delegate(Form caixa) { caixa.DialogResult = resposta; });
		}

		[Fact]
		public void AbrirEmpresa_ListaOsVinculosDosEmpregadosEDepoisOsDosTerceiros()
		{
			Ambiente.Grava(Empresa, Vinculo(1, TipoVinculo.Funcionario, Recolhimento(7, 9, 3000m)), Vinculo(2, TipoVinculo.Terceiro, Recolhimento(7, 7, 1000m)));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				WKGrid grid = Ambiente.Campo<WKGrid>(form, "wkGridVinculo");
				Assert.Equal(new string[] { "1", "Ana Paula Ferreira" }, Assert.Single(Linhas(grid)));
				// Employee links are listed first; the command switches the grid to third-party
				// links, which lists only link 2.
				Ambiente.Chama(form, "exibirVinculoTerceiro_CommandExecute", null, EventArgs.Empty);
				Assert.Equal(new string[] { "2", "Paula Rocha" }, Assert.Single(Linhas(grid)));
			}
		}

		[Fact]
		public void Incluir_VinculoComRecolhimentosSugeridosPelaTabelaDoINSS()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Campo<FuncionarioTextBox>(form, "funcTextBox").IdFuncionario = 1;
				Preenche(form, "07/2026", "09/2026", 3000m);
				// 3000 falls in the 12% bracket (2793.88 to 4190.83). The rate applies to the
				// whole pay, not bracket by bracket: 3000 x 0.12 = 360.
				Assert.Equal(360m, Ambiente.Campo<WKValorTextBox>(form, "inssTextBox").Valor);
				Ambiente.Campo<CheckBox>(form, "pagamentoCheckBox").Checked = true;
				Clica(form, "adicionarButton");
				Preenche(form, "10/2026", "12/2026", 10000m);
				// 10000 is above the top ceiling, so the 14% rate applies to 8157.41: 8157.41 x
				// 0.14 = 1142.0374, shown as 1142.04.
				Assert.Equal(14m, Ambiente.Campo<WKValorTextBox>(form, "aliquotaTextbox").Valor);
				Assert.Equal(1142.04m, Ambiente.Campo<WKValorTextBox>(form, "inssTextBox").Valor);
				Clica(form, "adicionarButton");
				Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
			}
			Assert.Empty(ambiente.Mensagens);
			RecolhimentoINSS[] gravados = new MultiplosVinculosBiz(Ambiente.Abre(Empresa)).Le(1, TipoVinculo.Funcionario).GetRecolhimentos();
			Assert.Equal(2, gravados.Length);
			// The first contribution keeps its 07 to 09 range, 12% rate, 360 INSS and the
			// principal-payer tick set before it was added.
			Assert.Equal("07/2026 09/2026 12.00 360.00 True", string.Join(" ", gravados[0].CompetenciaInicial, gravados[0].CompetenciaFinal, gravados[0].ValorAliquota, gravados[0].ValorINSS, gravados[0].EhFontePagadoraPrinc));
			Assert.Equal(1142.04m, gravados[1].ValorINSS);
		}

		[Fact]
		public void SugestaoDoTerceiro_OnzePorCentoAteOTetoDaUltimaFaixa()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Chama(form, "exibirVinculoTerceiro_CommandExecute", null, EventArgs.Empty);
				Preenche(form, "07/2026", "", 1000m);
				// For a third party the suggestion is 11% of the pay, so 1000 gives 110. Below,
				// 10000 is capped at 8157.41, and 8157.41 x 0.11 = 897.3151, which rounds to
				// 897.32.
				Assert.Equal(110m, Ambiente.Campo<WKValorTextBox>(form, "inssTextBox").Valor);
				Preenche(form, "07/2026", "", 10000m);
				Assert.Equal(897.32m, Math.Round(Ambiente.Campo<WKValorTextBox>(form, "inssTextBox").Valor, 2));
			}
		}

		[Fact]
		public void AlterarEExcluir_UmVinculoComRecolhimentoBloqueadoNaoSeExclui()
		{
			Ambiente.Grava(Empresa, Vinculo(1, TipoVinculo.Funcionario, Recolhimento(7, 9, 3000m), Recolhimento(10, 12, 2000m)), Vinculo(3, TipoVinculo.Funcionario, Recolhimento(5, 5, 1000m)));
			using (MainForm form = new MainForm())
			{
				AbreEmpresaResult empresa = Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGridVinculo"), 1);
				// Contribution row 2 is the 10 to 12 one. Its INSS is changed to 250 and saved,
				// then read back at index 1 of the stored array.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGridCompensacao"), 2);
				Ambiente.Campo<WKValorTextBox>(form, "inssTextBox").Valor = 250m;
				Clica(form, "alterarButton");
				Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
				MultiplosVinculosBiz biz = new MultiplosVinculosBiz(empresa);
				Assert.Equal(250m, biz.Le(1, TipoVinculo.Funcionario).GetRecolhimentos()[1].ValorINSS);

				// Link 3's only contribution is in 05/2026, inside the block, so its deletion is
				// refused with a box answered OK and the record stays. Link 1's contributions
				// start in 07/2026, so its deletion, confirmed with Yes, goes through and leaves
				// one grid row.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGridVinculo"), 2);
				Responde(DialogResult.OK);
				form.Exclui();
				Assert.NotNull(biz.Le(3, TipoVinculo.Funcionario));

				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGridVinculo"), 1);
				Responde(DialogResult.Yes);
				form.Exclui();
				Assert.Null(biz.Le(1, TipoVinculo.Funcionario));
				Assert.Single(Linhas(Ambiente.Campo<WKGrid>(form, "wkGridVinculo")));
			}
		}

		[Fact]
		public void Adicionar_RecusaCompetenciasForaDoPeriodoECamposQueFaltam()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Campo<FuncionarioTextBox>(form, "funcTextBox").IdFuncionario = 1;
				// Each pair breaks one period rule and yields one message, in order: a start of
				// 02/2025 before the 03/2025 movement start, a start of 06/2026 that is not after
				// the block, and an end of 01/2028 past 12/2027.
				foreach (string[] competencias in new string[][] { new string[] { "02/2025", "" }, new string[] { "06/2026", "" }, new string[] { "07/2026", "01/2028" } })
				{
					Preenche(form, competencias[0], competencias[1], 1000m);
					Clica(form, "adicionarButton");
				}
				// Next come a missing start and a zero pay; none of the five additions reaches the
				// grid.
				Preenche(form, "", "", 1000m);
				Clica(form, "adicionarButton");
				Preenche(form, "07/2026", "", 0m);
				Clica(form, "adicionarButton");
				Assert.Empty(Recolhimentos(form));
			}
			Assert.Equal(new string[] {
				"Competência inicial deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial (03/2025).",
				"Competência inicial deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (06/2026).",
				"Competência inicial ou final deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial (12/2027).",
				"É necessário informar a competência inicial",
				"É necessário informar a remuneração" }, ambiente.Mensagens.ToArray());
		}

		[Fact]
		public void Recolhimentos_RegrasDaFontePrincipalDoCalculoConcluidoDaRemocaoEDoEmpregadoDemitido()
		{
			// Link 1 already has a principal contribution for 07 to 09 and a concluded calculation
			// for 08/2026 covering employee 1; link 3 has a single contribution.
			RecolhimentoINSS principal = Recolhimento(7, 9, 3000m);
			principal.EhFontePagadoraPrinc = true;
			Ambiente.Grava(Empresa, Vinculo(1, TipoVinculo.Funcionario, principal, Recolhimento(10, 12, 2000m)), Vinculo(3, TipoVinculo.Funcionario, Recolhimento(7, 7, 1000m)));
			Calculo calculo = new Calculo();
			calculo.Competencia = new Competencia(8, 2026);
			calculo.TipoSituacaoCalculo = TipoSituacaoCalculo.Concluido;
			calculo.Funcionarios.Add(1);
			Ambiente.Grava(Empresa, calculo);
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGridVinculo"), 1);
				// A principal 01/2027 contribution is refused because 07 to 09 is already
				// principal. The non-principal 08/2026 one is refused because the concluded
				// calculation falls in that month.
				Preenche(form, "01/2027", "", 1000m);
				Ambiente.Campo<CheckBox>(form, "pagamentoCheckBox").Checked = true;
				Clica(form, "adicionarButton");
				Ambiente.Campo<CheckBox>(form, "pagamentoCheckBox").Checked = false;
				Preenche(form, "08/2026", "08/2026", 1000m);
				Clica(form, "adicionarButton");
				// Row 1 is 07 to 09, which holds the calculated month, so its start box is
				// disabled and its removal is refused. Removing row 2 succeeds. Removing row 1
				// again is then refused as the link's only contribution, and that message comes
				// instead of the calculation one.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGridCompensacao"), 1);
				Assert.False(Ambiente.Campo<CompetenciaTextBox>(form, "compInicialTextBox").Enabled);
				Clica(form, "removerButton");
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGridCompensacao"), 2);
				Clica(form, "removerButton");
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGridCompensacao"), 1);
				Clica(form, "removerButton");
				Assert.Single(Recolhimentos(form));

				// Link 3 belongs to the employee dismissed in 10/2025, and the add button is
				// disabled for him.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGridVinculo"), 2);
				Assert.False(Ambiente.Campo<Button>(form, "adicionarButton").Enabled);
			}
			Assert.Equal(new string[] {
				"Este Vinculo já possui uma fonte pagadora principal",
				"Já existe um cálculo concluido no período do recolhimento a ser adicionado.",
				"Já existe um cálculo concluido no período do recolhimento a ser removido.",
				"Não foi possível excluir este lançamento.Ele é o único para este vínculo." }, ambiente.Mensagens.ToArray());
		}

		[Fact]
		public void Gravar_RecusaVinculoSemRecolhimentoOuComPeriodosCoincidentesDaMesmaEmpresa()
		{
			MultiplosVinculosBiz biz = new MultiplosVinculosBiz(Ambiente.Abre(Empresa));
			MultiplosVinculos vazio = Vinculo(1, TipoVinculo.Funcionario);
			Assert.Equal("É necessário informar ao menos um recolhimento.", Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref vazio); }).Message);
			// The 10/2026 contribution has no final competence and so stays open. The third
			// contribution, moved to start in 01/2027, falls inside it at the same other employer,
			// so the save is refused. Moving it to other employer 2 removes the clash, and all
			// three are stored.
			RecolhimentoINSS aberto = Recolhimento(10, 12, 1000m);
			aberto.CompetenciaFinal = Competencia.MinValue;
			MultiplosVinculos coincidentes = Vinculo(1, TipoVinculo.Funcionario, Recolhimento(7, 9, 1000m), aberto, Recolhimento(1, 12, 1000m));
			coincidentes.Recolhimentos[2].CompetenciaInicial = new Competencia(1, 2027);
			Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref coincidentes); });
			coincidentes.Recolhimentos[2].IdOutraEmpresa = 2;
			biz.Grava(ref coincidentes);
			Assert.Equal(3, biz.Le(1, TipoVinculo.Funcionario).GetRecolhimentos().Length);
		}

		[Fact]
		public void ExportarEImportar_OArquivoDevolveOsRecolhimentos_ALinhaRecusadaPelaTelaComSeuNumero()
		{
			// Export and import read their layout from sistema/Leiaute.xml under the data folder,
			// so the copy beside the test binaries is placed there first.
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/Leiaute.xml"), Path.Combine(ambiente.Dados, "sistema/Leiaute.xml"));
			string arquivo = Path.Combine(ambiente.Dados, "multvinc.txt");
			RecolhimentoINSS principal = Recolhimento(7, 9, 3000m);
			principal.EhFontePagadoraPrinc = true;
			Ambiente.Grava(Empresa, Vinculo(1, TipoVinculo.Funcionario, principal));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.AoAbrir<RadarExportacaoForm>(delegate(RadarExportacaoForm exportacao)
				{
					Ambiente.Campo<TextBox>(exportacao, "arquivoTextBox").Text = arquivo;
					Ambiente.Chama(exportacao, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "exportacaoCommand_CommandExecute", null, EventArgs.Empty);
				string linha = Assert.Single(File.ReadAllLines(arquivo));
				// Called with no records, so the stored links are emptied before the import.
				Ambiente.Grava<MultiplosVinculos>(Empresa);
				// The file gets three lines: the exported line, a copy moved to 10 to 12 that
				// claims principal again, and a copy whose leading fields change from 1;1 to 3;1
				// for 08/2026.
				File.WriteAllLines(arquivo, new string[] { linha, linha.Replace("07/2026;09/2026", "10/2026;12/2026"), linha.Replace(";1;1;07/2026;09/2026;", ";3;1;08/2026;08/2026;") });
				Ambiente.AoAbrir<RadarImportacaoForm>(delegate(RadarImportacaoForm importacao)
				{
					Ambiente.Campo<TextBox>(importacao, "arquivoTextBox").Text = arquivo;
					Ambiente.Chama(importacao, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "importacaoCommand_CommandExecute", null, EventArgs.Empty);
				Assert.Equal(new string[] { "1", "Ana Paula Ferreira" }, Assert.Single(Linhas(Ambiente.Campo<WKGrid>(form, "wkGridVinculo"))));
			}
			Assert.Contains("Linha 2: Este Vinculo já possui uma fonte pagadora principal", ambiente.Mensagens[ambiente.Mensagens.Count - 1]);
			Assert.Contains("Linha 3: É necessário informar um empregado.", ambiente.Mensagens[ambiente.Mensagens.Count - 1]);
			RecolhimentoINSS r = Assert.Single(new MultiplosVinculosBiz(Ambiente.Abre(Empresa)).Le(1, TipoVinculo.Funcionario).GetRecolhimentos());
			// The one re-imported contribution matches the exported one: 07 to 09, other employer
			// 1, pay 3000, 12% rate, 360 INSS, principal.
			Assert.Equal("07/2026 09/2026 1 3000 12 360 True", string.Join(" ", r.CompetenciaInicial, r.CompetenciaFinal, r.IdOutraEmpresa, r.ValorRemuneracao, r.ValorAliquota, r.ValorINSS.ToString("0"), r.EhFontePagadoraPrinc));
		}
	}
}
