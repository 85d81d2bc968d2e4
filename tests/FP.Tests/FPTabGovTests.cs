/*
 * Drives the INSS and IRRF government-table screens of MainForm end to end, and checks the INSS
 * model rules directly. Each test may store INSS records with Grava and then uses Mostra to open
 * the company and run a display command. It then sets controls found by field name and calls their
 * handlers by name. Outcomes are read from ambiente.Mensagens and from a new INSSBiz or IRRFBiz,
 * so the tests check what was saved as well as what the screen shows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FPTabGov;
using WK;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPTabGovTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		/// <summary>
		/// xUnit creates a new instance for each test and calls Dispose after it, so each test gets
		/// its own environment and message list.
		/// </summary>
		private readonly Ambiente ambiente = new Ambiente("Tabelas do Governo", Empresa);

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>
		/// Builds a one-month INSS table with a single 7.5% bracket up to limite. Its vigência is
		/// the competência's DataInicial, so Inss(2, 5, 2025, 1518) is the 05/2025 table with a
		/// 1518 bracket.
		/// </summary>
		private static INSS Inss(uint id, int mes, int ano, decimal limite)
		{
			INSS inss = new INSS();
			inss.Id = id;
			inss.Competencia = new MesAno(mes, ano);
			inss.Vigencia = inss.Competencia.DataInicial;
			AliquotaINSS aliquota = new AliquotaINSS();
			aliquota.ValorLimite = limite;
			aliquota.Percentual = 7.5m;
			inss.Aliquotas.Add(aliquota);
			return inss;
		}

		/// <summary>The form, with the company open and the control of the command shown.</summary>
		private static T Mostra<T>(MainForm form, string command) where T : TabelaGovernoUserControl
		{
			// The company must be open before the command runs. The cast throws if controleAtual
			// is not of type T.
			Ambiente.Abre(Empresa);
			Ambiente.Campo<Command>(form, command).Execute(null);
			return (T)Ambiente.Campo<TabelaGovernoUserControl>(form, "controleAtual");
		}

		private static void Texto(Control pai, string nome, string texto)
		{
			Ambiente.Campo<Control>(pai, nome).Text = texto;
		}

		/// <summary>
		/// Each call tries to add one bracket. A refused bracket adds a message to
		/// ambiente.Mensagens instead of a row.
		/// </summary>
		private static void Faixa(INSSUserControl inss, string limite, string aliquota)
		{
			Texto(inss, "valorLimiteINSSTextBox", limite);
			Texto(inss, "aliquotaINSSTextBox", aliquota);
			Ambiente.Clica(Ambiente.Campo<Button>(inss, "adicionarSalarioBaseINSSButton"));
		}

		/// <summary>
		/// The days are only set here and are not validated. They are checked when
		/// okINSSButton_Click runs.
		/// </summary>
		private static void Dias(INSSUserControl inss, string gps, string decimo, string carne)
		{
			Texto(inss, "gpsINSSTextBox", gps);
			Texto(inss, "salario13INSSTextBox", decimo);
			Texto(inss, "carneINSSTextBox", carne);
		}

		[Fact]
		public void INSS_ArvorePorCompetenciaEInclusaoComFaixasSalarioFamiliaEscalaEDias()
		{
			Ambiente.Grava(null, Inss(1, 1, 2025, 1518m), Inss(2, 5, 2025, 1518m));
			using (MainForm form = new MainForm())
			{
				INSSUserControl inss = Mostra<INSSUserControl>(form, "exibirINSSCommand");
				// The first child of the root is the year node, and its children are the stored
				// months: 01/2025 then 05/2025.
				TreeNode ano = Ambiente.Campo<TreeView>(inss, "competenciasINSSTreeView").Nodes[0].Nodes[0];
				Assert.Equal("2025", ano.Text);
				Assert.Equal(new string[] { "01/2025", "05/2025" }, new string[] { ano.Nodes[0].Text, ano.Nodes[1].Text });

				DataTextBox competencia = Ambiente.Campo<DataTextBox>(inss, "competenciaTextBox");
				competencia.Text = "01/2026";
				// Validating the competência fills the vigência: 01/2026 gives 2026-01-01.
				Ambiente.Chama(inss, "competenciaINSSTextBox_Validating", competencia, new CancelEventArgs());
				Assert.Equal(new DateTime(2026, 1, 1), Ambiente.Campo<DataTextBox>(inss, "vigenciaTextBox").Data);
				Faixa(inss, "1621", "7.5");
				Faixa(inss, "2902.84", "9");
				Texto(inss, "tetoSalarialINSSTextBox", "1980.38");
				Texto(inss, "valorCotaFilhoINSSTextBox", "67.54");
				Ambiente.Clica(Ambiente.Campo<Button>(inss, "adicionarSalarioFamiliaINSSButton"));
				WKTextBox classe = Ambiente.Campo<WKTextBox>(inss, "classeContribIndTextBox");
				classe.Text = "1";
				// The class is validated before the salary bounds and rate of the escala are
				// filled in.
				Ambiente.Chama(inss, "classeContribIndTextBox_Validating", classe, new CancelEventArgs());
				Texto(inss, "intersticiosContribIndTextBox", "12");
				Texto(inss, "salarioBaseInicialContribIndTextBox", "1621");
				Texto(inss, "salarioBaseFinalContribIndTextBox", "8475.55");
				Texto(inss, "aliquotaContribIndTextBox", "20");
				// The rate's Validated handler runs after the bounds are set. The saved escala
				// shows contributions at 20% of each bound: 1621 × 0.20 = 324.20 and 8475.55 ×
				// 0.20 = 1695.11.
				Ambiente.Chama(inss, "aliquotaContribIndTextBox_Validated", null, EventArgs.Empty);
				Ambiente.Clica(Ambiente.Campo<Button>(inss, "adicionarContribIndButton"));
				Dias(inss, "20", "20", "15");
				Texto(inss, "recolhimentoMinimoINSSTextBox", "10");
				Texto(inss, "salarioBaseINSSTextBox", "1621");
				Texto(inss, "salarioMinimoINSSTextBox", "1621");
				Ambiente.Chama(inss, "okINSSButton_Click", null, EventArgs.Empty);

				Assert.Empty(ambiente.Mensagens);
				// Busca(null) returns every stored table, so the new one is picked out by its
				// competência.
				INSS gravado = Array.Find(new INSSBiz().Busca(null), delegate(INSS i) { return i.Competencia == new MesAno(1, 2026); });
				Assert.Equal(2, gravado.GetAliquotas().Length);
				Assert.Equal(67.54m, gravado.GetSalariosFamilia()[0].ValorPagamento);
				Intersticio escala = gravado.GetIntersticios()[0];
				Assert.Equal(new decimal[] { 324.20m, 1695.11m }, new decimal[] { escala.ContribuicaoInicial, escala.ContribuicaoFinal });
				Assert.Equal(15, gravado.DiaVencimentoCarne);
				// Saving a table in a new year adds a second year node, giving 2025 and 2026.
				Assert.Equal(2, Ambiente.Campo<TreeView>(inss, "competenciasINSSTreeView").Nodes[0].Nodes.Count);
			}
		}

		[Fact]
		public void INSS_FaixaInconsistenteDiaForaDe1a31EEscalaSemClasseOuSalarioFinalSaoRecusados()
		{
			Ambiente.Grava(null, Inss(1, 1, 2025, 1518m));
			using (MainForm form = new MainForm())
			{
				INSSUserControl inss = Mostra<INSSUserControl>(form, "exibirINSSCommand");
				TreeNode mes = Ambiente.Campo<TreeView>(inss, "competenciasINSSTreeView").Nodes[0].Nodes[0].Nodes[0];
				// Selecting the 01/2025 month node loads the stored table, with its 1518 bracket,
				// for editing.
				Ambiente.Chama(inss, "competenciasINSSTreeView_AfterSelect", null, new TreeViewEventArgs(mes));
				// A limit of 1000 is below the existing 1518 and is refused. A limit of 3000 is
				// accepted, so the saved limits are 1518 and 3000.
				Faixa(inss, "1000", "9");
				Faixa(inss, "3000", "9");
				// GPS day 32 makes the first OK fail. The second OK, with day 20, saves the table.
				Dias(inss, "32", "20", "15");
				Texto(inss, "recolhimentoMinimoINSSTextBox", "10");
				Texto(inss, "salarioBaseINSSTextBox", "1518");
				Texto(inss, "salarioMinimoINSSTextBox", "1518");
				Ambiente.Chama(inss, "okINSSButton_Click", null, EventArgs.Empty);
				Dias(inss, "20", "20", "15");
				Ambiente.Chama(inss, "okINSSButton_Click", null, EventArgs.Empty);
				// Adding an escala with no class, then with a class but no final salary, gives the
				// third and fourth messages.
				Texto(inss, "intersticiosContribIndTextBox", "12");
				Ambiente.Clica(Ambiente.Campo<Button>(inss, "adicionarContribIndButton"));
				Texto(inss, "classeContribIndTextBox", "1");
				Texto(inss, "salarioBaseInicialContribIndTextBox", "1518");
				Ambiente.Clica(Ambiente.Campo<Button>(inss, "adicionarContribIndButton"));

				Assert.Equal(4, ambiente.Mensagens.Count);
				Assert.StartsWith("O valor limite deve ser maior", ambiente.Mensagens[0]);
				Assert.Equal("O dia do campo gps excede o tamanho permitido", ambiente.Mensagens[1]);
				Assert.Equal("O valor do campo classe inicial não pode ser zero", ambiente.Mensagens[2]);
				Assert.Equal("O valor do campo salário base final não pode ser zero", ambiente.Mensagens[3]);
				INSS gravado = new INSSBiz().Busca(null)[0];
				Assert.Equal(new decimal[] { 1518m, 3000m }, Array.ConvertAll(gravado.GetAliquotas(), delegate(AliquotaINSS a) { return a.ValorLimite; }));
				Assert.Equal(20, gravado.DiaVencimentoGPS);
			}
		}

		[Fact]
		public void IRRF_InclusaoComFaixasDeducoesEDecendio()
		{
			using (MainForm form = new MainForm())
			{
				IRRFUserControl irrf = Mostra<IRRFUserControl>(form, "exibirIRRFCommand");
				DataTextBox competencia = Ambiente.Campo<DataTextBox>(irrf, "competenciaIRRFTextBox");
				competencia.Text = "01/2026";
				Ambiente.Chama(irrf, "competenciaIRRFTextBox_Validating", competencia, new CancelEventArgs());
				Texto(irrf, "valorLimiteIRRFTextBox", "2428.80");
				// The first bracket, with rate 0, is refused. The same limit and deduction with
				// 7.5 are then accepted, so exactly one bracket is saved.
				Texto(irrf, "aliquotaIRRFTextBox", "0");
				Texto(irrf, "valorDeducaoIRRFTextBox", "182.16");
				Ambiente.Clica(Ambiente.Campo<Button>(irrf, "adicionarIRRFButton"));
				Texto(irrf, "aliquotaIRRFTextBox", "7.5");
				Ambiente.Clica(Ambiente.Campo<Button>(irrf, "adicionarIRRFButton"));
				Texto(irrf, "quotaDependentesIRRFTextBox", "189.59");
				Texto(irrf, "aposentadoria65IRRFTextBox", "1903.98");
				Texto(irrf, "recolhimentoMinimoValorTextBox", "10");
				Texto(irrf, "recolhimentoMinimo13ValorTextBox", "10");
				// With the third decendio option checked, DecendioVencimento is saved as 3.
				Ambiente.Campo<RadioButton>(irrf, "rdoTerDecendio").Checked = true;
				Ambiente.Chama(irrf, "okIRRFButton_Click", null, EventArgs.Empty);

				Assert.Equal(new string[] { "O valor do campo alíquota não pode ser zero" }, ambiente.Mensagens.ToArray());
				IRRF gravado = Assert.Single(new IRRFBiz().Busca(null));
				Assert.Equal(new MesAno(1, 2026), gravado.Competencia);
				Assert.Equal(7.5m, Assert.Single(gravado.GetAliquotas()).Percentual);
				Assert.Equal(189.59m, gravado.DeducaoDependente);
				Assert.Equal(3, gravado.DecendioVencimento);
			}
		}

		[Fact]
		public void Troca_INSSEIRRFCadaUmComSuasTabelas()
		{
			Ambiente.Grava(null, Inss(1, 1, 2025, 1518m));
			using (MainForm form = new MainForm())
			{
				INSSUserControl inss = Mostra<INSSUserControl>(form, "exibirINSSCommand");
				Assert.Single(Ambiente.Campo<TreeView>(inss, "competenciasINSSTreeView").Nodes[0].Nodes);
				// Running the IRRF command replaces controleAtual. The new control shares the
				// form's Editor, and its tree has no year nodes because no IRRF table is stored.
				Ambiente.Campo<Command>(form, "exibirIRRFCommand").Execute(null);
				TabelaGovernoUserControl atual = Ambiente.Campo<TabelaGovernoUserControl>(form, "controleAtual");
				Assert.IsType<IRRFUserControl>(atual);
				Assert.Same(atual.Editor, form.Editor);
				Assert.Empty(Ambiente.Campo<TreeView>(atual, "competenciasIRRFTreeView").Nodes[0].Nodes);
			}
		}

		[Fact]
		public void Faixas_RegrasDosObjetos()
		{
			INSS inss = Inss(0, 1, 2025, 1518m);
			// Every add call here passes -1 as the position. An empty AliquotaINSS is refused with
			// WKBizException.
			Assert.Throws<WKBizException>(delegate { inss.AdicionaAliquota(-1, new AliquotaINSS()); });
			SalarioFamilia primeiro = new SalarioFamilia();
			primeiro.ValorTetoSalario = 1900;
			primeiro.ValorPagamento = 65;
			inss.AdicionaSalarioFamilia(-1, primeiro);
			// The second salário família has a lower teto than the first (1000 against 1900) but a
			// higher payment (70 against 65). It is refused as inconsistent.
			SalarioFamilia menor = new SalarioFamilia();
			menor.ValorTetoSalario = 1000;
			menor.ValorPagamento = 70;
			Assert.Throws<WKConsistenciaException>(delegate { inss.AdicionaSalarioFamilia(-1, menor); });
			Intersticio classe1 = inss.GeraProximoIntersticio(1);
			classe1.SalarioBaseInicial = 1000;
			classe1.SalarioBaseFinal = 2000;
			classe1.Aliquota = 20;
			inss.AdicionaIntersticio(-1, classe1);
			// The next class starts one cent above the previous final salary: 2000 + 0.01 =
			// 2000.01. A final salary of 1500, below that start, is refused.
			Intersticio classe2 = inss.GeraProximoIntersticio(2);
			Assert.Equal(2000.01m, classe2.SalarioBaseInicial);
			classe2.SalarioBaseFinal = 1500;
			Assert.Throws<WKBizException>(delegate { inss.AdicionaIntersticio(-1, classe2); });
		}
	}
}
