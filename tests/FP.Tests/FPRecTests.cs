/*
 * Drives the receipts MainForm end to end in a scratch environment. The constructor writes three
 * branches, two cost centers, a document, a rural producer, a movement period locked up to 6/2026
 * and the government rates. Each test then creates receipts, either through RecebimentoBiz or by
 * setting the form's controls and calling its private handlers by name. Results are checked in the
 * grid's first column or by reading the receipts back from RecebimentoBiz, sorted. Tests that
 * write receipts before the form exists call Ambiente.Abre themselves before RecebimentoBiz uses
 * RadarInstance.EmpresaAtual; Abre then closes that company and opens it again after the form is
 * built.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FPRec;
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
	public class FPRecTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		/// <summary>
		/// Scratch environment for the test company; Dispose releases it after each test, and its
		/// Mensagens list holds the message texts the tests assert, in the order shown.
		/// </summary>
		private readonly Ambiente ambiente = new Ambiente("Recebimentos", Empresa);

		public FPRecTests()
		{
			// Branch 1 is an industrial company, 2 a rural person and 3 a commercial company; the
			// INSS tests switch branch to reach each suggestion. Cost center 1 has payment code 0
			// and center 2 a nonzero code, which the SugestaoINSS test uses to get a zero base.
			Ambiente.Grava<Filial>(Empresa, Filial(1, TipoCaracteristica.Industrial, TipoPessoa.Empresa), Filial(2, TipoCaracteristica.Rural, TipoPessoa.Pessoa), Filial(3, TipoCaracteristica.Comercial, TipoPessoa.Empresa));
			Ambiente.Grava(Empresa, Centro(1, 0), Centro(2, 2127));
			Documento nota = new Documento();
			nota.Id = 1;
			nota.Descricao = "Nota fiscal";
			Ambiente.Grava(Empresa, nota);
			ProdutorRural produtor = new ProdutorRural();
			produtor.Id = produtor.Codigo = 1;
			produtor.Nome = "João";
			produtor.TipoInscricao = TipoInscricao.CPF;
			Ambiente.Grava<TerceiroBase>(Empresa, produtor);
			// Movement and viewing run from 1/2025 to 12/2027, with launches locked up to 6/2026.
			// The tree test's receipt in 2028 falls outside the period, and the delete test's
			// 6/30/2026 receipt falls inside the lock.
			PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
			periodo.InicioMovimentacao = periodo.InicioVisualizacao = new MesAno(1, 2025);
			periodo.TerminoMovimentacao = periodo.TerminoVisualizacao = new MesAno(12, 2027);
			periodo.BloquearAte = new MesAno(6, 2026);
			Ambiente.Grava(Empresa, periodo);
			// PercentualGPSMaoObra is the 11% suggested for branch 1. The three ProdRuralFis rates
			// give the rural producer's INSS, RAT and other-entities values: 20.000,00 at 1.2%,
			// 0.1% and 0.2% is 240, 20 and 40.
			PropriedadesGoverno governo = new PropriedadesGoverno();
			governo.PercentualGPSMaoObra = 11m;
			governo.ProdRuralFisGPSEmpresa = 1.2m;
			governo.ProdRuralFisAliqRAT = 0.1m;
			governo.ProdRuralFisAliqOutrasEnt = 0.2m;
			Ambiente.Grava<PropriedadesGoverno>(null, governo);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static FilialFolha Filial(ushort id, TipoCaracteristica caracteristica, TipoPessoa pessoa)
		{
			FilialFolha filial = new FilialFolha();
			filial.Id = id;
			filial.Identificacao = "Filial " + id;
			filial.TipoCaracteristica = caracteristica;
			filial.TipoPessoa = pessoa;
			return filial;
		}

		private static CentroCusto Centro(uint id, ushort codigoPagamento)
		{
			CentroCusto centro = new CentroCusto();
			centro.Id = id;
			centro.Nome = "Centro " + id;
			centro.TipoCentroCusto = TipoTerceiro.CentroCustoIndustrial;
			centro.CodigoPagamento = codigoPagamento;
			return centro;
		}

		/// <summary>
		/// Saves a 100,00 receipt for branch 1 and cost center 1 straight through RecebimentoBiz,
		/// without the form, and needs the company already open. Grava takes the receipt by ref and
		/// the instance it leaves there is returned, so saving it again updates the same receipt,
		/// as the export test does.
		/// </summary>
		private static Recebimento Recebimento(DateTime data)
		{
			Recebimento recebimento = new Recebimento();
			recebimento.IdFilial = 1;
			recebimento.IdCentroCusto = 1;
			recebimento.DataRecebimento = data;
			recebimento.ValorNotaFiscal = 100.00m;
			new RecebimentoBiz(RadarInstance.EmpresaAtual).Grava(ref recebimento);
			return recebimento;
		}

		/// <summary>
		/// Reads every receipt of the open company and sorts them with the type's own comparison;
		/// tests then index the result, expecting the receipt coded 0001 first.
		/// </summary>
		private static Recebimento[] Recebimentos()
		{
			Recebimento[] todos = new RecebimentoBiz(RadarInstance.EmpresaAtual).Busca();
			Array.Sort(todos);
			return todos;
		}

		/// <summary>
		/// The form is built first; the company open that a test may already have made is then
		/// closed and the company opened again, so the form works against a new open.
		/// </summary>
		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			RadarInstance.FechaEmpresa();
			Ambiente.Abre(Empresa);
			return form;
		}

		/// <summary>
		/// Raises the tree's protected OnAfterSelect by name, as a user's selection would; the grid
		/// assertions that follow show the form reloads its list for that node.
		/// </summary>
		private static void Seleciona(TreeView arvore, TreeNode no)
		{
			Ambiente.Chama(arvore, "OnAfterSelect", new TreeViewEventArgs(no));
		}

		/// <summary>
		/// Reads the grid's texts, skips the first entry and takes the first column of the next
		/// RowCount entries; with the two December receipts listed this gives 0001-122026 and
		/// 0002-122026.
		/// </summary>
		private static string[] Codigos(MainForm form)
		{
			WKGrid grid = Ambiente.Campo<WKGrid>(form, "wkGrid");
			return grid.Textos().GetRange(1, grid.RowCount).ConvertAll(l => l[0]).ToArray();
		}

		private static WKValorTextBox Valor(MainForm form, string caixa)
		{
			return Ambiente.Campo<WKValorTextBox>(form, caixa);
		}

		/// <summary>Types the gross value and leaves the box.</summary>
		private static void ValorBruto(MainForm form, decimal valor)
		{
			Valor(form, "valorBrutoNotaFiscalTextBox").Valor = valor;
			// The INSS base, rate and value the tests assert are read only after this handler has
			// run, as leaving the box would raise it.
			Ambiente.Chama(form, "valorBrutoNotaFiscalTextBox_Validated", null, EventArgs.Empty);
		}

		/// <summary>
		/// Fills the branch, the fixed note number 10 and the note date, which both inclusion cases
		/// share.
		/// </summary>
		private static void Nota(MainForm form, ushort filial, DateTime data)
		{
			Ambiente.Campo<FilialTextBox>(form, "filialTextBox").IdFilial = filial;
			Ambiente.Campo<TextBox>(form, "numeroNotaFiscalTextBox").Text = "10";
			Ambiente.Campo<DataTextBox>(form, "dataNotaFiscalTextBox").Data = data;
		}

		[Fact]
		public void Arvore_AnoMesDiaERaizListamOsRecebimentosDoPeriodo()
		{
			Ambiente.Abre(Empresa);
			Recebimento(new DateTime(2026, 5, 15));
			Recebimento(new DateTime(2026, 12, 10));
			Recebimento(new DateTime(2026, 12, 11));
			Recebimento(new DateTime(2028, 1, 3));
			using (MainForm form = Abre())
			{
				RadarDataTreeView arvore = Ambiente.Campo<RadarDataTreeView>(form, "dataTreeView");
				// Under the root, child 1 is 2026 because the period starts in 2025. Months and
				// days are indexed from zero, so ano.Nodes[11] is December and dezembro.Nodes[10]
				// is the 11th, which holds only the second December receipt.
				TreeNode ano = arvore.Nodes[0].Nodes[1], dezembro = ano.Nodes[11];
				Seleciona(arvore, ano);
				Assert.Equal(new string[] { "0001-052026", "0001-122026", "0002-122026" }, Codigos(form));
				Seleciona(arvore, dezembro);
				Assert.Equal(new string[] { "0001-122026", "0002-122026" }, Codigos(form));
				Seleciona(arvore, dezembro.Nodes[10]);
				Assert.Equal(new string[] { "0002-122026" }, Codigos(form));
				// The root lists only the three receipts inside the period; the one in 2028, past
				// its end at 12/2027, is left out.
				Seleciona(arvore, arvore.Nodes[0]);
				Assert.Equal(3, Codigos(form).Length);
			}
		}

		[Fact]
		public void Incluir_CentroDeCustoETerceiro_SugereOINSSPelaFilial_OAlteradoFicaEmAzul()
		{
			using (MainForm form = Abre())
			{
				Nota(form, 1, new DateTime(2026, 12, 10));
				Ambiente.Campo<CentroCustoTextBox>(form, "centroCustoTextBox").IdCentro = 1;
				ValorBruto(form, 5000m);
				// Branch 1 with cost center 1 suggests the gross value as base at 11%: 5.000,00 ×
				// 11% = 550,00.
				Assert.Equal(new decimal[] { 5000m, 11m, 550m }, new decimal[] { Valor(form, "inssBaseTextBox").Valor, Valor(form, "inssAliqTextBox").Valor, Valor(form, "inssValorTextBox").Valor });
				// Changing the rate and running OnAtualizaValorINSS marks it as changed, shown in
				// blue. The next gross value of 6.000,00 keeps the typed 10% and gives 600,00, not
				// the 660,00 the suggested rate would give.
				Valor(form, "inssAliqTextBox").Valor = 10m;
				Ambiente.Chama(form, "OnAtualizaValorINSS", null, EventArgs.Empty);
				Assert.Equal(Color.Blue, Valor(form, "inssAliqTextBox").ForeColor);
				ValorBruto(form, 6000m);
				Assert.Equal(600m, Valor(form, "inssValorTextBox").Valor);
				// The test goes straight on to the second receipt with no include step, and both
				// end up saved.
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));

				// Third-party mode with branch 2 and producer 1 uses the rural producer rates:
				// 20.000,00 × 1.2% = 240, × 0.1% = 20, × 0.2% = 40.
				Ambiente.Campo<RadioButton>(form, "terceiroRadioButton").Checked = true;
				Nota(form, 2, new DateTime(2026, 12, 11));
				Ambiente.Campo<TerceiroTextBox>(form, "terceiroTextBox").IdTerceiro = 1;
				ValorBruto(form, 20000m);
				Assert.Equal(new decimal[] { 240m, 20m, 40m }, new decimal[] { Valor(form, "inssValorTextBox").Valor, Valor(form, "ratValorTextBox").Valor, Valor(form, "outrasEntValorTextBox").Valor });
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
			}
			Recebimento[] salvos = Recebimentos();
			Assert.Equal(new string[] { "0001-122026", "0002-122026" }, Array.ConvertAll(salvos, r => r.Codigo));
			// The changed flag and the 600,00 value survive the save; the second receipt keeps its
			// third-party type and producer.
			Assert.True(salvos[0].INSSAliquota.Alterado);
			Assert.Equal(600m, salvos[0].INSSValor);
			Assert.Equal(TipoRecebimento.Terceiro, salvos[1].TipoRecebimento);
			Assert.Equal(1u, salvos[1].IdTerceiro);
		}

		[Fact]
		public void SugestaoINSS_CompraDeParticipacaoNadaSugere_FilialComercialZera()
		{
			using (MainForm form = Abre())
			{
				Nota(form, 1, new DateTime(2026, 12, 10));
				Ambiente.Campo<CentroCustoTextBox>(form, "centroCustoTextBox").IdCentro = 1;
				// Branch 3, the commercial one, still fills the base with the gross value but
				// suggests a zero rate and disables the RAT rate box.
				Ambiente.Campo<FilialTextBox>(form, "filialTextBox").IdFilial = 3;
				ValorBruto(form, 5000m);
				Assert.Equal(new decimal[] { 5000m, 0m }, new decimal[] { Valor(form, "inssBaseTextBox").Valor, Valor(form, "inssAliqTextBox").Valor });
				Assert.False(Valor(form, "ratAliqTextBox").Enabled);
				// Cost center 2 is the one written with a nonzero payment code; with it the base
				// itself comes out as zero.
				Ambiente.Campo<CentroCustoTextBox>(form, "centroCustoTextBox").IdCentro = 2;
				ValorBruto(form, 5000m);
				Assert.Equal(0m, Valor(form, "inssBaseTextBox").Valor);
			}
		}

		[Fact]
		public void AbrirPeloCodigo_Altera_CodigoInexistenteOuInvalidoAvisa()
		{
			Ambiente.Abre(Empresa);
			Recebimento(new DateTime(2026, 12, 10));
			using (MainForm form = Abre())
			{
				TextBox codigo = Ambiente.Campo<TextBox>(form, "codigoTextBox");
				// Three codes are tried in turn: a well-formed one that does not exist, a
				// malformed one and the saved one, which loads it for editing. Each failure adds
				// its message in this order.
				foreach (string texto in new string[] { "0009-122026", "12", "0001-122026" })
				{
					codigo.Text = texto;
					Ambiente.Chama(form, "codigoTextBox_Validating", codigo, new System.ComponentModel.CancelEventArgs());
				}
				Assert.False(form.Editor.EmInclusao);
				// Saving while editing changes the existing receipt: there is still a single
				// receipt, now numbered 999.
				Ambiente.Campo<TextBox>(form, "numeroNotaFiscalTextBox").Text = "999";
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
			}
			Assert.Equal(new string[] { "O Recebimento informado não existe.", "O código do Recebimento é inválido." }, ambiente.Mensagens.ToArray());
			Assert.Equal("999", Assert.Single(Recebimentos()).NumeroNotaFiscal);
		}

		[Fact]
		public void NovoRecebimento_SairDoCodigoZeradoNaoAvisa()
		{
			using (MainForm form = Abre())
			{
				MascaraTextBox codigo = Ambiente.Campo<MascaraTextBox>(form, "codigoTextBox");
				System.ComponentModel.CancelEventArgs saida = new System.ComponentModel.CancelEventArgs();
				// Leaving the code box of a receipt being typed fills its mask and must neither
				// cancel the focus change nor show a warning.
				Ambiente.Chama(codigo, "OnValidating", saida);
				Assert.Equal("0000-000000", codigo.Text);
				Assert.False(saida.Cancel);
			}
			Assert.Empty(ambiente.Mensagens);
		}

		[Fact]
		public void Excluir_NoBloqueioRecusa_ForaExcluiAposConfirmar()
		{
			Ambiente.Abre(Empresa);
			Recebimento(new DateTime(2026, 6, 30));
			Recebimento(new DateTime(2026, 7, 1));
			using (MainForm form = Abre())
			{
				RadarDataTreeView arvore = Ambiente.Campo<RadarDataTreeView>(form, "dataTreeView");
				WKGrid grid = Ambiente.Campo<WKGrid>(form, "wkGrid");
				// The sorted grid puts the 6/30/2026 receipt, inside the lock up to 6/2026, in row
				// 1 and the 7/1/2026 one in row 2. The root is selected again on each pass so the
				// grid is reloaded after a deletion.
				foreach (int linha in new int[] { 1, 2 })
				{
					Seleciona(arvore, arvore.Nodes[0]);
					Ambiente.ClicaLinha(grid, linha);
					// The dialog for row 1 is answered OK and the one for row 2 is answered Yes,
					// confirming its deletion; only the locked receipt remains.
					Ambiente.AoAbrir<Form>(delegate(Form caixa) { caixa.DialogResult = linha == 1 ? DialogResult.OK : DialogResult.Yes; });
					form.Exclui();
				}
			}
			Assert.Equal(new DateTime(2026, 6, 30), Assert.Single(Recebimentos()).DataRecebimento);
		}

		[Fact]
		public void ExportarEImportar_OArquivoDevolveOsRecebimentos()
		{
			// Export and import read Leiaute.xml from the environment's system folder, so it is
			// copied in from the test output first.
			Directory.CreateDirectory(Path.Combine(ambiente.Dados, "sistema"));
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados/sistema/Leiaute.xml"), Path.Combine(ambiente.Dados, "sistema/Leiaute.xml"));
			string arquivo = Path.Combine(ambiente.Dados, "recebimentos.txt");
			Ambiente.Abre(Empresa);
			Recebimento recebimento = Recebimento(new DateTime(2026, 12, 10));
			// A changed INSS rate is saved before exporting, so the changed flag has to travel
			// through the file and come back on import.
			recebimento.INSSAliquota.Vlr = 10m;
			recebimento.INSSAliquota.Alterado = true;
			new RecebimentoBiz(RadarInstance.EmpresaAtual).Grava(ref recebimento);
			using (MainForm form = Abre())
			{
				Ambiente.AoAbrir<RadarExportacaoForm>(delegate(RadarExportacaoForm exportacao)
				{
					Ambiente.Campo<TextBox>(exportacao, "arquivoTextBox").Text = arquivo;
					Ambiente.Chama(exportacao, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "exportacaoCommand_CommandExecute", null, EventArgs.Empty);
				string linha = File.ReadAllLines(arquivo)[0];
				// Two lines are built from the one exported. The first keeps code 0001-122026 with
				// the value changed to 150.00, which updates that receipt. The second has the code
				// blanked, so it is imported as a new receipt 0002-122026 with the original
				// 100,00. Both replacements rely on the value being written as ;100.00; between
				// separators.
				File.WriteAllLines(arquivo, new string[] { linha.Replace(";100.00;", ";150.00;"), linha.Replace("0001-122026", "") });
				Ambiente.AoAbrir<RadarImportacaoForm>(delegate(RadarImportacaoForm importacao)
				{
					Ambiente.Campo<TextBox>(importacao, "arquivoTextBox").Text = arquivo;
					Ambiente.Chama(importacao, "okButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "importacaoCommand_CommandExecute", null, EventArgs.Empty);
			}
			Recebimento[] importados = Recebimentos();
			Assert.Equal(new string[] { "0001-122026", "0002-122026" }, Array.ConvertAll(importados, r => r.Codigo));
			Assert.Equal(new decimal[] { 150m, 100m }, Array.ConvertAll(importados, r => r.ValorNotaFiscal));
			Assert.True(importados[0].INSSAliquota.Alterado);
		}
	}
}
