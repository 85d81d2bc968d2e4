/*
 * Tests the transport line register: listing, adding, changing and deleting lines through
 * MainForm, plus the rules LinhaTransporteBiz applies when saving. The constructor stores two
 * transport-type third parties with codes 1 and 2 and one service provider with code 3. Each test
 * writes its own lines, opens the company, drives the form's fields and handlers, and re-reads the
 * saved lines through a new LinhaTransporteBiz.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using FPLinhaTransp;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPLinhaTranspTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Cadastro de Linhas de Transporte", Empresa);

		public FPLinhaTranspTests()
		{
			// Grava is typed on TerceiroBase so both subclasses go in one call; code 3 is the
			// non-transport party that the rules test relies on.
			Ambiente.Grava<TerceiroBase>(Empresa, Terceiro<Transporte>(1, "Viação Norte"), Terceiro<Transporte>(2, "Viação Sul"), Terceiro<PrestadorServico>(3, "Limpeza"));
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static T Terceiro<T>(ushort codigo, string nome) where T : TerceiroBase, new()
		{
			T t = new T();
			t.Id = codigo;
			t.Codigo = codigo;
			t.Nome = nome;
			return t;
		}

		private static LinhaTransporte Linha(ushort id, string nome, uint transportadora, decimal tarifa)
		{
			LinhaTransporte l = new LinhaTransporte();
			l.Id = id;
			l.Codigo = id;
			l.Nome = nome;
			l.IdTerceiroTransporte = transportadora;
			l.ValorTarifa = tarifa;
			return l;
		}

		/// <summary>
		/// Types the name, carrier code and fare, then runs the OK handler. This adds a new line,
		/// or replaces the one selected in the grid, as the change test shows.
		/// </summary>
		private static void Preenche(MainForm form, string nome, string transportadora, string tarifa)
		{
			Ambiente.Campo<WKTextBox>(form, "nomeTextBox").Text = nome;
			Ambiente.Campo<TerceiroTextBox>(form, "transportadoraTextBox").Text = transportadora;
			Ambiente.Campo<WKValorTextBox>(form, "tarifaTextBox").Text = tarifa;
			Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
		}

		[Fact]
		public void AbrirEmpresa_ListaAsLinhas()
		{
			Ambiente.Grava(Empresa, Linha(1, "Centro", 1, 4.5m), Linha(2, "Bairro", 2, 5m));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Assert.Equal(2, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
				// With codes 1 and 2 stored, the code box is expected to suggest 3 for the next
				// line.
				Assert.Equal("3", Ambiente.Campo<WKTextBox>(form, "codigoTextBox").Text);
			}
		}

		[Fact]
		public void Incluir_DuasLinhasDeTransportadorasETarifasDiferentes()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				// The fares go through ToString so the text uses the current culture's decimal
				// separator, the one the fare box parses.
				Preenche(form, "Centro", "1", (4.5m).ToString());
				Preenche(form, "Bairro", "2", (5.25m).ToString());

				Assert.Empty(ambiente.Mensagens);
				LinhaTransporte[] linhas = new LinhaTransporteBiz(RadarInstance.EmpresaAtual).Busca();
				// Lines come back in insertion order, each pointing at its own carrier.
				Assert.Equal(new uint[] { 1, 2 }, Array.ConvertAll(linhas, delegate(LinhaTransporte l) { return l.IdTerceiroTransporte; }));
				Assert.Equal(5.25m, linhas[1].ValorTarifa);
				Assert.Equal(2, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
			}
		}

		[Fact]
		public void Alterar_TarifaENomeSubstituemALinha()
		{
			Ambiente.Grava(Empresa, Linha(1, "Centro", 1, 4.5m));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				Preenche(form, "Centro Expresso", "1", (6m).ToString());

				// The editor's data source still holds a single line after the change, so the edit
				// replaced the line instead of adding a second one.
				LinhaTransporte linha = (LinhaTransporte)Assert.Single((IList)form.Editor.DataSource);
				Assert.Equal("Centro Expresso", linha.Nome);
				Assert.Equal(6m, new LinhaTransporteBiz(RadarInstance.EmpresaAtual).Le(1).ValorTarifa);
			}
		}

		[Fact]
		public void Excluir_TiraALinhaDaGradeEDoArquivo()
		{
			Ambiente.Grava(Empresa, Linha(1, "Centro", 1, 4.5m), Linha(2, "Bairro", 2, 5m));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				form.Editor.Exclui();

				Assert.Equal(1, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
				Assert.Equal("Bairro", Assert.Single(new LinhaTransporteBiz(RadarInstance.EmpresaAtual).Busca()).Nome);
			}
		}

		[Fact]
		public void Excluir_LinhaAlcancadaPelasSetas()
		{
			Ambiente.Grava(Empresa, Linha(1, "Centro", 1, 4.5m), Linha(2, "Bairro", 2, 5m));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				WKGrid grid = Ambiente.Campo<WKGrid>(form, "wkGrid");
				Ambiente.ClicaLinha(grid, 1);
				// The Down key is sent to the grid's private DataGridView to move from row 1 to
				// row 2. The name box then shows the second line, so Exclui deletes that one.
				Ambiente.Chama(Ambiente.Campo<DataGridView>(grid.GridControl, "view"), "ProcessDataGridViewKey", new KeyEventArgs(Keys.Down));
				Assert.Equal("Bairro", Ambiente.Campo<WKTextBox>(form, "nomeTextBox").Text);
				form.Editor.Exclui();
				Assert.Equal("Centro", Assert.Single(new LinhaTransporteBiz(RadarInstance.EmpresaAtual).Busca()).Nome);
			}
		}

		[Fact]
		public void Regras_TransportadoraDeTransporteTarifaPositivaCodigoUnico()
		{
			// Each refused save throws WKConsistenciaException: a carrier that is a service
			// provider, a zero fare, and a code already used by the saved line.
			LinhaTransporteBiz biz = new LinhaTransporteBiz(Ambiente.Abre(Empresa));
			LinhaTransporte naoTransporte = Linha(0, "Limpeza", 3, 4m);
			naoTransporte.Codigo = 1;
			Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref naoTransporte); });
			LinhaTransporte semTarifa = Linha(0, "Grátis", 1, 0m);
			semTarifa.Codigo = 1;
			Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref semTarifa); });
			LinhaTransporte primeira = Linha(0, "Centro", 1, 4m);
			primeira.Codigo = 1;
			biz.Grava(ref primeira);
			LinhaTransporte repetida = Linha(0, "Outra", 2, 4m);
			repetida.Codigo = 1;
			Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref repetida); });
			// With only code 1 saved, the next suggested code is 2.
			Assert.Equal(2, biz.SugereNovoCodigo());
		}
	}
}
