/*
 * Exercises the transport-voucher calculation screen for a company with three employees and one
 * line at a tariff of 5.00. Employee 1 takes 2 passes on Mondays, Wednesdays and Fridays, employee
 * 2 has a fixed 44 passes a month, and employee 3 has no voucher. Calculo saves calculations
 * straight through CalculoValeTransporteBiz and Calculos reads them back. Most tests then reopen
 * the company under a new MainForm, so its grid lists what was saved. Resultado and Responde
 * register handlers for the forms the screen opens, so they must be called before the click that
 * opens them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FPCalcVT;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPCalcVTTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Efetuar Cálculos de Vale-Transporte", Empresa);

		public FPCalcVTTests()
		{
			Ambiente.Grava(Empresa, Funcionario(1), Funcionario(2), Funcionario(3));
			LinhaTransporte linha = new LinhaTransporte();
			linha.Id = linha.Codigo = 1;
			linha.Nome = "Centro";
			linha.ValorTarifa = 5m;
			Ambiente.Grava(Empresa, linha);
			ValeTransporteVariavel variavel = new ValeTransporteVariavel();
			variavel.IdLinhaTransporte = 1;
			variavel.InicioVigencia = new DateTime(2026, 8, 1);
			variavel.QuantidadeSegunda = variavel.QuantidadeQuarta = variavel.QuantidadeSexta = 2;
			ValeTransporteFixo fixo = new ValeTransporteFixo();
			fixo.IdLinhaTransporte = 1;
			fixo.InicioVigencia = new DateTime(2026, 8, 1);
			fixo.QuantidadeFixo = 44;
			Ambiente.Grava(Empresa, Lancamento(1, variavel), Lancamento(2, fixo));
			// Movement and viewing span from the year before to the year after the one Calculo
			// uses, and launches are locked through month 6 of that year. A month-5 calculation
			// therefore falls inside the lock and a month-9 one outside it.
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

		private static Funcionario Funcionario(uint id)
		{
			Funcionario f = new Funcionario();
			f.Id = f.Codigo = id;
			f.Nome = "Empregado " + id;
			return f;
		}

		private static LancamentoValeTransporte Lancamento(uint idFuncionario, ValeTransporte vale)
		{
			LancamentoValeTransporte lancamento = new LancamentoValeTransporte();
			lancamento.IdFuncionario = idFuncionario;
			lancamento.AdicionaValeTransporte(-1, vale);
			return lancamento;
		}

		/// <summary>
		/// Delivery covers the whole chosen month, and the delivery date is three days before its
		/// first day. The calculation is passed by ref, so the instance returned is whatever Grava
		/// leaves there; the occurrences Grava reports are discarded.
		/// </summary>
		private static CalculoValeTransporte Calculo(int mes, params uint[] funcionarios)
		{
			CalculoValeTransporte calculo = new CalculoValeTransporte();
			calculo.MesAno = new MesAno(mes, 2026);
			calculo.InicioEntrega = calculo.MesAno.DataInicial;
			calculo.TerminoEntrega = calculo.MesAno.DataFinal;
			calculo.DataEntrega = calculo.InicioEntrega.AddDays(-3);
			calculo.AdicionaFuncionario(funcionarios);
			OcorrenciaCollection ocorrencias;
			new CalculoValeTransporteBiz(RadarInstance.EmpresaAtual).Grava(ref calculo, new uint[0], out ocorrencias);
			return calculo;
		}

		private static CalculoValeTransporte[] Calculos()
		{
			return new CalculoValeTransporteBiz(RadarInstance.EmpresaAtual).Busca(new CalculoValeTransporteFiltro());
		}

		/// <summary>Closes the result form when it opens, keeping its totals: employees, lines, passes, value.</summary>
		private static List<string> Resultado()
		{
			// The list is returned empty and is filled only when the result form opens, so callers
			// read it after the click that opens that form.
			List<string> totais = new List<string>();
			Ambiente.AoAbrir<ResultadoCalculoValeTransporteForm>(delegate(ResultadoCalculoValeTransporteForm form)
			{
				foreach (string caixa in new string[] { "qtdEmpTextBox", "qtdLinhasTextBox", "totalPassesTextBox", "totalTextBox" })
					totais.Add(Ambiente.Campo<TextBox>(form, caixa).Text);
				Ambiente.Campo<WKGrid>(form, "vtGrid").Textos();
				// Setting DialogResult closes the modal form, which lets the click that opened it
				// return.
				form.DialogResult = DialogResult.OK;
			});
			return totais;
		}

		private static void Responde(DialogResult resposta)
		{
			// Answers the next form that opens, such as the warning or confirmation boxes of
			// Exclui.
			Ambiente.AoAbrir<Form>(delegate(Form caixa) { caixa.DialogResult = resposta; });
		}

		[Fact]
		public void AbrirEmpresa_ListaOsCalculosDoPeriodoVisivel()
		{
			Ambiente.Abre(Empresa);
			Calculo(9, 1);
			CalculoValeTransporte antigo = new CalculoValeTransporte();
			antigo.MesAno = new MesAno(12, 2024);
			// The second calculation is in month 12 of the year before the visible period starts,
			// so after reopening only the month-9 one is listed.
			Ambiente.Grava(Empresa, Calculos()[0], antigo);
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				// Index 0 of Textos is the header, so index 1 is the month-9 calculation with its
				// delivery span.
				Assert.Equal(new string[] { "09/2026", "01/09/2026 até 30/09/2026" }, Ambiente.Campo<WKGrid>(form, "wkGrid").Textos()[1]);
				Assert.Equal(1, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
			}
		}

		[Fact]
		public void Incluir_SelecionaQuemTemValeCalculaPassesEValoresEMostraOResultado()
		{
			List<string> totais;
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				DataTextBox mesAno = Ambiente.Campo<DataTextBox>(form, "mesAnoTextBox");
				Ambiente.Campo<DataTextBox>(form, "dataEntregaTextBox").Data = new DateTime(2026, 5, 29);
				mesAno.Text = "06/2026";
				// This first OK is for month 6, the lock month itself, so it is refused with the
				// lock message that is asserted after the form closes.
				Ambiente.Chama(form, "mesAnoTextBox_Leave", null, EventArgs.Empty);
				Ambiente.Campo<SelecaoFuncionariosControl>(form, "selecaoFuncionariosControl").Selecionados = new uint[] { 1 };
				Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
				mesAno.Text = "09/2026";
				Ambiente.Chama(form, "mesAnoTextBox_Leave", null, EventArgs.Empty);
				// Leaving the month and date boxes for month 9 selects the employees with a
				// voucher in force: 1 and 2, but not 3.
				Ambiente.Chama(form, "dataTextBox_Leave", null, EventArgs.Empty);
				Assert.Equal(new uint[] { 1, 2 }, Ambiente.Campo<SelecaoFuncionariosControl>(form, "selecaoFuncionariosControl").Selecionados);
				totais = Resultado();
				Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
			}
			Assert.Equal(new string[] { "Mês/Ano deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais (06/2026)." }, ambiente.Mensagens.ToArray());
			// Ana: 13 Mondays, Wednesdays and Fridays of 09/2026 at 2 passes; Bruno: 44 a month; at 5.00.
			Assert.Equal(new string[] { "2", "1", "70", "350.00" }, totais.ToArray());
		}

		[Fact]
		public void Recalcular_SemUmEmpregado_SimMantemNaoApaga()
		{
			Ambiente.Abre(Empresa);
			Calculo(9, 1, 2);
			foreach (DialogResult resposta in new DialogResult[] { DialogResult.Yes, DialogResult.No })
			{
				using (MainForm form = new MainForm())
				{
					RadarInstance.FechaEmpresa();
					Ambiente.Abre(Empresa);
					// Row 1 is the single month-9 calculation, holding employees 1 and 2;
					// narrowing the selection to 1 makes OK ask about the employee left out.
					Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
					Ambiente.Campo<SelecaoFuncionariosControl>(form, "selecaoFuncionariosControl").Selecionados = new uint[] { 1 };
					// Every question box is routed here: its text is recorded and the loop's
					// answer is returned, Yes in the first pass and No in the second.
					Mensagem.Resposta = delegate(string texto, MessageBoxButtons botoes) { ambiente.Mensagens.Add(texto); return resposta; };
					Resultado();
					Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
				}
				// Yes keeps employee 2 in the calculation, and No removes it.
				Assert.Equal(resposta == DialogResult.Yes ? new uint[] { 1, 2 } : new uint[] { 1 }, Calculos()[0].GetFuncionarios());
			}
			CalculoValeTransporteFuncionarioCollection resultados = new CalculoValeTransporteFuncionarioBiz(RadarInstance.EmpresaAtual).Busca(new CalculoValeTransporteFuncionarioFiltro())[0];
			Assert.Equal(1u, Assert.Single(resultados).IdFuncionario);
		}

		[Fact]
		public void Visualizar_PeloMenuDoGrid_MostraAsLinhasDoCalculo()
		{
			Ambiente.Abre(Empresa);
			// Employee 3 has no voucher, so the saved calculation holds only employee 2. The line
			// is then deleted, yet viewing still shows one line with 44 × 5.00 = 220.00.
			Calculo(9, 2, 3);
			new LinhaTransporteBiz(RadarInstance.EmpresaAtual).Exclui(1);
			List<string> totais;
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				CalculoVTGrid grid = Ambiente.Campo<CalculoVTGrid>(form, "wkGrid");
				grid.Selections.SelectRow(1);
				totais = Resultado();
				Ambiente.Chama(grid, "OnMenuVisualizarCalculo", null, EventArgs.Empty);
			}
			Assert.Equal(new string[] { "1", "1", "44", "220.00" }, totais.ToArray());
			Assert.Equal(new uint[] { 2 }, Calculos()[0].GetFuncionarios());
		}

		[Fact]
		public void Localizar_PeloMenu_ALinhaAposAAtualQueMostraOTextoEhEditada_NenhumaAvisa()
		{
			Ambiente.Abre(Empresa);
			Calculo(8, 1);
			Calculo(9, 1);
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				form.Show();
				MenuItem localizar = Ambiente.Campo<MenuItem>(form, "exibirLocalizarMenuItem");
				Ambiente.Campo<RadarCommandList>(form, "radarCommandList").Atualiza();
				Assert.True(localizar.Enabled);
				Ambiente.AoAbrir<LocalizarForm>(delegate(LocalizarForm pergunta)
				{
					// Both the month-8 and the month-9 calculations contain this text, so the
					// first search lands on month 8.
					Ambiente.Campo<TextBox>(pergunta, "textoTextBox").Text = "/2026";
					Ambiente.Clica(Ambiente.Campo<Button>(pergunta, "okButton"));
				});
				localizar.PerformClick();
				Assert.Equal(new DateTime(2026, 8, 1), Ambiente.Campo<DataTextBox>(form, "mesAnoTextBox").Data);
				// This search sets no text, yet it still moves to row 2, month 9, the next match
				// after the current row.
				Ambiente.AoAbrir<LocalizarForm>(delegate(LocalizarForm pergunta) { Ambiente.Clica(Ambiente.Campo<Button>(pergunta, "okButton")); });
				localizar.PerformClick();
				Assert.Equal(2, Ambiente.Campo<WKGrid>(form, "wkGrid").GridControl.CurrentRowIndex);
				Assert.Equal(new DateTime(2026, 9, 1), Ambiente.Campo<DataTextBox>(form, "mesAnoTextBox").Data);
				Assert.Empty(ambiente.Mensagens);
				// Month 9 is the last row, so this third search finds nothing after it and warns.
				Ambiente.AoAbrir<LocalizarForm>(delegate(LocalizarForm pergunta) { Ambiente.Clica(Ambiente.Campo<Button>(pergunta, "okButton")); });
				localizar.PerformClick();
			}
			Assert.Equal("Nenhum registro após o atual contém \"/2026\".", Assert.Single(ambiente.Mensagens));
		}

		[Fact]
		public void Resultado_FiltroDeTransporteTomaAsTransportadorasDasLinhas()
		{
			LinhaTransporte centro = new LinhaTransporte(), bairro = new LinhaTransporte();
			centro.Id = centro.Codigo = 1;
			bairro.Id = bairro.Codigo = 2;
			centro.ValorTarifa = bairro.ValorTarifa = 5m;
			centro.IdTerceiroTransporte = 10;
			bairro.IdTerceiroTransporte = 11;
			Ambiente.Grava(Empresa, centro, bairro);
			Transporte viacao = new Transporte();
			viacao.Id = viacao.Codigo = 11;
			viacao.TipoInscricao = TipoInscricao.CNPJ;
			Ambiente.Grava<TerceiroBase>(Empresa, viacao);
			ValeTransporteFixo fixo = new ValeTransporteFixo();
			fixo.IdLinhaTransporte = 2;
			fixo.InicioVigencia = new DateTime(2026, 8, 1);
			fixo.QuantidadeFixo = 44;
			ValeTransporteVariavel variavel = new ValeTransporteVariavel();
			variavel.IdLinhaTransporte = 1;
			variavel.InicioVigencia = new DateTime(2026, 8, 1);
			variavel.QuantidadeSegunda = 2;
			Ambiente.Grava(Empresa, Lancamento(1, variavel), Lancamento(2, fixo));
			Ambiente.Abre(Empresa);
			Calculo(9, 1, 2);
			List<string> totais = new List<string>();
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				CalculoVTGrid grid = Ambiente.Campo<CalculoVTGrid>(form, "wkGrid");
				grid.Selections.SelectRow(1);
				Ambiente.AoAbrir<ResultadoCalculoValeTransporteForm>(delegate(ResultadoCalculoValeTransporteForm resultado)
				{
					Control caixa = Ambiente.Campo<Control>(resultado, "empresaTransporteTextBox");
					caixa.Text = "11";
					Ambiente.Chama(caixa, "OnValidating", new System.ComponentModel.CancelEventArgs());
					foreach (string nome in new string[] { "qtdEmpTextBox", "totalPassesTextBox" })
						totais.Add(Ambiente.Campo<TextBox>(resultado, nome).Text);
					resultado.DialogResult = DialogResult.OK;
				});
				Ambiente.Chama(grid, "OnMenuVisualizarCalculo", null, EventArgs.Empty);
			}
			Assert.Equal(new string[] { "1", "44" }, totais.ToArray());
		}

		[Fact]
		public void Excluir_NoBloqueioRecusa_ForaTiraOsEmpregadosMarcados()
		{
			Ambiente.Abre(Empresa);
			// Month 5 lies inside the lock through month 6, and month 9 lies outside it.
			Calculo(5, 1);
			Calculo(9, 1, 2);
			using (MainForm form = new MainForm())
			{
				RadarInstance.FechaEmpresa();
				Ambiente.Abre(Empresa);
				WKGrid grid = Ambiente.Campo<WKGrid>(form, "wkGrid");
				Ambiente.ClicaLinha(grid, 1);
				// Deleting the month-5 calculation is refused, and OK answers the warning box.
				Responde(DialogResult.OK);
				form.Exclui();
				Ambiente.ClicaLinha(grid, 2);
				// With employee 2 marked and the question answered Yes, only that employee leaves
				// the month-9 calculation, so both calculations remain.
				Ambiente.Campo<SelecaoFuncionariosControl>(form, "selecaoFuncionariosControl").Selecionados = new uint[] { 2 };
				Responde(DialogResult.Yes);
				form.Exclui();
			}
			CalculoValeTransporte[] calculos = Calculos();
			Assert.Equal(2, calculos.Length);
			Assert.Equal(new uint[] { 1 }, Array.Find(calculos, delegate(CalculoValeTransporte c) { return c.MesAno.Mes == 9; }).GetFuncionarios());
		}
	}
}
