/*
 * Tests the INSS compensation register. Each compensation is built by Compensacao and saved
 * through CmpINSSBiz. A MainForm opened by Abre then shows it in a tree of origin years and months
 * and in a grid, where its consumptions are added, altered, blocked or deleted. The constructor
 * locks launches up to two months back and sets a SELIC index of 1% three months back.
 * Compensacoes reads every compensation back for the balance assertions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FPCmpINSS;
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
	/// <summary>The months are counted from today's: the rules of the screen follow the clock.</summary>
	public class FPCmpINSSTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Cadastro de Compensações de INSS", Empresa);
		private static readonly Competencia Atual = new Competencia(DateTime.Today);

		public FPCmpINSSTests()
		{
			Filial matriz = new Filial();
			matriz.Id = 1;
			Ambiente.Grava(Empresa, matriz);
			// Months up to Mes(-2) are locked, so Mes(-3) falls inside the lock and Mes(1) does
			// not.
			PeriodoMovimentacaoBloqueio periodo = new PeriodoMovimentacaoBloqueio();
			periodo.InicioMovimentacao = periodo.InicioVisualizacao = new MesAno(1, DateTime.Today.Year - 1);
			periodo.TerminoMovimentacao = periodo.TerminoVisualizacao = new MesAno(12, DateTime.Today.Year + 1);
			periodo.BloquearAte = Mes(-2).ParaMesAno();
			Ambiente.Grava(Empresa, periodo);
			IndicesFolha indices = new IndicesFolha();
			indices.TipoAtualizacaoCompensacaoINSS = TipoAtualizacaoCmpINSS.Selic;
			// This single SELIC entry at Mes(-3) is what updates the value in the test that
			// records a payment in Mes(-4).
			IndiceMensal selic = new IndiceMensal();
			selic.Competencia = Mes(-3);
			selic.Percentual = 1m;
			indices.Selic.Add(selic);
			Ambiente.Grava<IndicesFolha>(null, indices);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>The competência so many months from today's (in months of 12).</summary>
		private static Competencia Mes(int meses)
		{
			return new Competencia(DateTime.Today.AddMonths(meses));
		}

		/// <summary>
		/// Every compensation is for branch 1, with an original 1000.00 and no update, and each
		/// consumption month gets a limit of 100.00; these are the amounts the balance assertions
		/// subtract.
		/// </summary>
		private static CmpINSS Compensacao(Competencia origem, params Competencia[] consumos)
		{
			CmpINSS cmpINSS = new CmpINSS();
			cmpINSS.IdFilial = 1;
			cmpINSS.CompetenciaOrigem = origem;
			cmpINSS.ValorOriginal = 1000m;
			cmpINSS.TipoAtualizacaoCmpINSS = TipoAtualizacaoCmpINSS.SemAtualizacao;
			foreach (Competencia c in consumos)
			{
				CmpINSS.Consumo consumo = new CmpINSS.Consumo();
				consumo.CompetenciaCompensacao = c;
				consumo.ValorLimite = 100m;
				cmpINSS.Consumos.Add(consumo);
			}
			// The compensation is passed by ref, and the adjustment test alters the returned
			// instance and saves it again.
			new CmpINSSBiz(RadarInstance.EmpresaAtual).Grava(ref cmpINSS);
			return cmpINSS;
		}

		private static CmpINSS[] Compensacoes()
		{
			CmpINSSFiltro filtro = new CmpINSSFiltro();
			filtro.ConsisteConsumos = true;
			return new CmpINSSBiz(RadarInstance.EmpresaAtual).Busca(filtro);
		}

		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			RadarInstance.FechaEmpresa();
			Ambiente.Abre(Empresa);
			return form;
		}

		private static void Seleciona(TreeView arvore, TreeNode no)
		{
			Ambiente.Chama(arvore, "OnAfterSelect", new TreeViewEventArgs(no));
		}

		/// <summary>Shows every compensation (the tree's root) and opens the first.</summary>
		private static void AbrePrimeira(MainForm form)
		{
			CompetenciaTreeView arvore = Ambiente.Campo<CompetenciaTreeView>(form, "treeView");
			Seleciona(arvore, arvore.Nodes[0]);
			Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
		}

		private static void Consumo(MainForm form, Competencia competencia, decimal valor, string botao)
		{
			Ambiente.Campo<CompetenciaTextBox>(form, "competConsumoTextBox").Competencia = competencia;
			Ambiente.Campo<WKValorTextBox>(form, "valorTextBox").Valor = valor;
			Ambiente.Clica(Ambiente.Campo<Button>(form, botao));
		}

		private static List<string> Coluna(WKGrid grid, int coluna)
		{
			// Textos puts a header at index 0, so the range from 1 with RowCount entries holds one
			// item per grid row, and the given column is taken from each.
			return grid.Textos().GetRange(1, grid.RowCount).ConvertAll(delegate(string[] l) { return l[coluna]; });
		}

		[Fact]
		public void Arvore_AnoMesERaizListamAsCompensacoesDaOrigem()
		{
			Ambiente.Abre(Empresa);
			int ano = DateTime.Today.Year - 1;
			Compensacao(new Competencia(3, ano));
			Compensacao(new Competencia(5, ano));
			Compensacao(new Competencia(5, ano + 1));
			using (MainForm form = Abre())
			{
				CompetenciaTreeView arvore = Ambiente.Campo<CompetenciaTreeView>(form, "treeView");
				WKGrid grid = Ambiente.Campo<WKGrid>(form, "wkGrid");
				// The first year node is last year's and lists its two origins but not this
				// year's. Its fifth child narrows the list to the month-5 origin, and the root
				// shows all three.
				TreeNode anoPassado = arvore.Nodes[0].Nodes[0];
				Seleciona(arvore, anoPassado);
				Assert.Equal(new string[] { "03/" + ano, "05/" + ano }, Coluna(grid, 3).ToArray());
				Seleciona(arvore, anoPassado.Nodes[4]);
				Assert.Equal(new string[] { "05/" + ano }, Coluna(grid, 3).ToArray());
				Seleciona(arvore, arvore.Nodes[0]);
				Assert.Equal(3, grid.RowCount);
			}
		}

		[Fact]
		public void Incluir_ComConsumos_CalculaOsSaldosAtualizadosEGrava()
		{
			using (MainForm form = Abre())
			{
				Ambiente.Campo<FilialTextBox>(form, "filialTextBox").IdFilial = 1;
				Ambiente.Campo<CompetenciaTextBox>(form, "competenciaTextBox").Competencia = Mes(-5);
				Ambiente.Campo<DataTextBox>(form, "pagamentoTextBox").Data = Mes(-4).DataInicial;
				Ambiente.Campo<WKValorTextBox>(form, "valorCompensarTextBox").Valor = 1000m;
				// The offsets are next month for 255.00 and the month after for 2000.00, which is
				// more than the balance can give.
				Consumo(form, Mes(1), 255m, "adicionarConsumoButton");
				Consumo(form, Mes(2), 2000m, "adicionarConsumoButton");
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
			}
			using (MainForm form = Abre())
			{
				AbrePrimeira(form);
				CmpINSS salva = (CmpINSS)form.Editor.Selecionados[0].Editado;
				// The screen never picks an update type, yet the saved one is Selic, the type set
				// in the constructor's indices.
				Assert.Equal(TipoAtualizacaoCmpINSS.Selic, salva.TipoAtualizacaoCmpINSS);
				// SELIC of 1% in the month after the payment, and 1% in the month of the offset.
				Assert.Equal(new decimal[] { 1020m, 765m }, salva.Consumos.ConvertAll(c => c.ValorAtualizado).ToArray());
				// The first offset takes 255.00 of the updated 1020.00, leaving 765.00. The
				// second's limit of 2000.00 exceeds that, so it is updated to the whole 765.00 and
				// leaves 0.
				Assert.Equal(new decimal[] { 765m, 0m }, salva.Consumos.ConvertAll(c => c.SaldoDemonstracao).ToArray());
				Assert.Equal(new string[] { Mes(1).ToString(), Mes(2).ToString() }, Coluna(Ambiente.Campo<WKGrid>(form, "consumosGrid"), 0).ToArray());
			}
		}

		[Fact]
		public void AlterarConsumo_PassadoSoLeitura_ParaOBloqueioRecusa_ForaMudaOLimite()
		{
			Ambiente.Abre(Empresa);
			Compensacao(Mes(-6), Mes(-3), Mes(2));
			using (MainForm form = Abre())
			{
				AbrePrimeira(form);
				WKGrid consumos = Ambiente.Campo<WKGrid>(form, "consumosGrid");
				Button alterar = Ambiente.Campo<Button>(form, "alterarConsumoButton");
				Ambiente.ClicaLinha(consumos, 1);
				// Row 1 is the locked Mes(-3), so the alter button is off.
				Assert.False(alterar.Enabled);
				Ambiente.ClicaLinha(consumos, 2);
				Ambiente.AoAbrir<Form>(delegate(Form caixa) { caixa.DialogResult = DialogResult.OK; });
				// Moving row 2 into the locked Mes(-2) is refused and its warning is answered OK.
				// The next alter keeps Mes(2) and lowers the limit to 40.00, while row 1 stays at
				// 100.00.
				Consumo(form, Mes(-2), 50m, "alterarConsumoButton");
				Consumo(form, Mes(2), 40m, "alterarConsumoButton");
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
			}
			Assert.Equal(new decimal[] { 100m, 40m }, Compensacoes()[0].Consumos.ConvertAll(c => c.ValorLimite).ToArray());
			Assert.Equal(Mes(2), Compensacoes()[0].Consumos[1].CompetenciaCompensacao);
		}

		[Fact]
		public void BloquearEDesbloquear_OHistoricoListaCadaPasso()
		{
			Ambiente.Abre(Empresa);
			Compensacao(Mes(-6), Mes(1), Mes(2), Mes(3));
			// One save sets the block start at Mes(2) and the next sets the block end at Mes(3),
			// each in a freshly opened form, giving the history its two entries.
			foreach (string caixa in new string[] { "bloqueioInicioTextBox", "bloqueioFimTextBox" })
				using (MainForm form = Abre())
				{
					AbrePrimeira(form);
					Ambiente.Campo<CompetenciaTextBox>(form, caixa).Competencia = caixa == "bloqueioInicioTextBox" ? Mes(2) : Mes(3);
					Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
				}
			List<string> historico = null;
			using (MainForm form = Abre())
			{
				AbrePrimeira(form);
				Ambiente.AoAbrir<CmpINSSHistoricoForm>(delegate(CmpINSSHistoricoForm f)
				{
					// Below the header, rows 1 and 2 are the two entries; column 1 gives the month
					// and column 2 the action.
					historico = Ambiente.Campo<WKGrid>(f, "historicoGrid").Textos().GetRange(1, 2).ConvertAll(l => l[1] + " " + l[2]);
					f.Close();
				});
				Ambiente.Clica(Ambiente.Campo<Button>(form, "historicoButton"));
			}
			Assert.Equal(new string[] { Mes(2) + " Bloqueio", Mes(3) + " Desbloqueio" }, historico.ToArray());
			// The blocked month offsets nothing.
			Assert.Equal(0m, Compensacoes()[0].Consumos[1].ValorCompensacao);
			// With limits of 100.00 on months 1, 2 and 3 and month 2 blocked, the balance is 1000
			// − 100 − 0 − 100 = 800.
			Assert.Equal(800m, Compensacoes()[0].SaldoDemonstracao);
		}

		[Fact]
		public void Bloquear_AposOKOMesBloqueadoMostraQueNadaCompensa()
		{
			Ambiente.Abre(Empresa);
			Compensacao(Mes(-6), Mes(1), Mes(2));
			using (MainForm form = Abre())
			{
				AbrePrimeira(form);
				Ambiente.Campo<CompetenciaTextBox>(form, "bloqueioInicioTextBox").Competencia = Mes(2);
				Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				// Column 2 shows 100.00 offset in month 1 and nothing in the blocked month 2, so
				// the final balance is 1000 − 100 = 900.
				Assert.Equal(new string[] { "100.00", "0.00" }, Coluna(Ambiente.Campo<WKGrid>(form, "consumosGrid"), 2).ToArray());
				Assert.Equal(900m, Ambiente.Campo<WKValorTextBox>(form, "saldoFinalTextBox").Valor);
			}
		}

		[Fact]
		public void Excluir_ComConsumoNoBloqueioRecusa_SemExcluiAposConfirmar()
		{
			Ambiente.Abre(Empresa);
			Compensacao(Mes(-6), Mes(-3));
			Compensacao(Mes(-5), Mes(1));
			using (MainForm form = Abre())
			{
				WKGrid grid = Ambiente.Campo<WKGrid>(form, "wkGrid");
				foreach (int linha in new int[] { 1, 2 })
				{
					AbrePrimeira(form);
					Ambiente.ClicaLinha(grid, linha);
					// Row 1 holds the locked consumption, so its deletion is refused and the
					// warning answered OK. Row 2's confirmation is answered Yes, so only the
					// Mes(-6) compensation survives.
					Ambiente.AoAbrir<Form>(delegate(Form caixa) { caixa.DialogResult = linha == 1 ? DialogResult.OK : DialogResult.Yes; });
					form.Exclui();
				}
			}
			Assert.Equal(Mes(-6), Assert.Single(Compensacoes()).CompetenciaOrigem);
		}

		[Fact]
		public void Competencia_Adiciona_PassaPeloDecimoTerceiro()
		{
			// Month 13 follows month 12 of the same year, two steps from month 12 reach month 1 of
			// the next year, and month 13 ends on the last day of December.
			Assert.Equal(new Competencia(13, 2026), new Competencia(12, 2026).Adiciona(1));
			Assert.Equal(new Competencia(1, 2027), new Competencia(12, 2026).Adiciona(2));
			Assert.Equal(new DateTime(2026, 12, 31), new Competencia(13, 2026).DataFinal);
		}

		[Fact]
		public void Busca_AjusteDeSaldoTomaOLimiteMesmoAlemDoSaldo()
		{
			Ambiente.Abre(Empresa);
			CmpINSS ajuste = Compensacao(Mes(-6), Mes(1));
			ajuste.TipoOrigem = TipoOrigemCmpINSS.AjusteSaldoCompensacaoINSS;
			// A balance adjustment takes its whole limit even beyond the balance: 1000 − 1500 =
			// −500.
			ajuste.Consumos[0].ValorLimite = 1500m;
			new CmpINSSBiz(RadarInstance.EmpresaAtual).Grava(ref ajuste);
			Assert.Equal(-500m, Compensacoes()[0].SaldoDemonstracao);
		}
	}
}
