/*
 * Tests the company table register screen and the Tabela model behind it. The tests store tables
 * under the company with Grava and open it. They fill period or value bands through named
 * controls, press OK through okButton_Click, and read the results from ambiente.Mensagens and from
 * TabelaBiz for the current company. A side left at DateTime.MinValue, or a missing end value, is
 * open, and saved items come back ordered by their start.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FPTab;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPTabTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Cadastro de Tabelas", Empresa);

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>
		/// Each start gives a one-month period that ends the day before the same day of the next
		/// month: 2025-01-01 runs to 2025-01-31. Items are added in the order given, not sorted.
		/// </summary>
		private static Tabela TabelaPeriodos(ushort id, string nome, params DateTime[] inicios)
		{
			Tabela t = new Tabela();
			t.Id = id;
			t.Nome = nome;
			t.TipoTabela = TipoTabela.Periodos;
			foreach (DateTime inicio in inicios)
			{
				TabelaItemPeriodo p = new TabelaItemPeriodo();
				p.DataInicial = inicio;
				p.DataFinal = inicio.AddMonths(1).AddDays(-1);
				t.AdicionaItemTabela(p);
			}
			return t;
		}

		/// <summary>
		/// A refused period is not added to the grid and leaves a message instead.
		/// </summary>
		private static void Periodo(MainForm form, DateTime inicio, DateTime fim, decimal valor)
		{
			Ambiente.Campo<DataTextBox>(form, "inicioPeriodosTextBox").Data = inicio;
			Ambiente.Campo<DataTextBox>(form, "fimPeriodosTextBox").Data = fim;
			Ambiente.Campo<WKValorTextBox>(form, "valorPeriodosTextBox").Valor = valor;
			Ambiente.Clica(Ambiente.Campo<WKButton>(form, "adicionarPeriodosButton"));
		}

		private static void Faixa(MainForm form, decimal inicio, decimal fim, decimal valor)
		{
			Ambiente.Campo<WKValorTextBox>(form, "inicioValoresTextBox").Valor = inicio;
			Ambiente.Campo<WKValorTextBox>(form, "terminoValoresTextBox").Valor = fim;
			Ambiente.Campo<WKValorTextBox>(form, "valorValoresTextBox").Valor = valor;
			Ambiente.Clica(Ambiente.Campo<WKButton>(form, "adicionarValoresButton"));
		}

		private static void Ok(MainForm form)
		{
			Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
		}

		[Fact]
		public void AbrirEmpresa_ListaAsTabelasENovaRecebeOProximoCodigo()
		{
			Ambiente.Grava(Empresa, TabelaPeriodos(1, "Noturno", new DateTime(2025, 1, 1)), TabelaPeriodos(4, "Insalubridade", new DateTime(2025, 1, 1)));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Assert.Equal(2, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
				// With stored codes 1 and 4, the suggested code is 5: the highest plus one, not
				// the first unused number.
				Assert.Equal("5", Ambiente.Campo<WKTextBox>(form, "codigoTextBox").Text);
			}
		}

		[Fact]
		public void Incluir_TabelaDePeriodosComLadosAbertos()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Campo<WKTextBox>(form, "nomeTextBox").Text = "Adicional";
				// The periods are entered out of order and with open sides. The grid shows rows 1
				// to 3 sorted by start, with an open start shown as "Até" and an open end as "A
				// partir de".
				Periodo(form, new DateTime(2026, 1, 1), DateTime.MinValue, 20m);
				Periodo(form, DateTime.MinValue, new DateTime(2025, 6, 30), 10m);
				Periodo(form, new DateTime(2025, 7, 1), new DateTime(2025, 12, 31), 15m);

				List<string[]> linhas = Ambiente.Campo<WKGrid>(form, "periodosGrid").Textos();
				Assert.Equal("Até 30/06/2025", linhas[1][0]);
				Assert.Equal("De 01/07/2025 à 31/12/2025", linhas[2][0]);
				Assert.Equal("A partir de 01/01/2026", linhas[3][0]);
				Ok(form);
			}
			Assert.Empty(ambiente.Mensagens);
			Tabela gravada = Assert.Single(new TabelaBiz(RadarInstance.EmpresaAtual).Busca());
			Assert.Equal(TipoTabela.Periodos, gravada.TipoTabela);
			// The saved values follow the start order, 10, 15, 20, although they were entered as
			// 20, 10, 15.
			Assert.Equal(new decimal[] { 10m, 15m, 20m }, Array.ConvertAll(gravada.BuscaItensTabela(), delegate(TabelaItem i) { return i.Valor; }));
		}

		[Fact]
		public void Incluir_TabelaDeFaixasDeValores()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Campo<WKTextBox>(form, "nomeTextBox").Text = "Faixa salarial";
				// Index 1 switches the table to value bands, which are saved as
				// TipoTabela.Valores.
				Ambiente.Campo<ComboBox>(form, "tipoTabelaComboBox").SelectedIndex = 1;
				Faixa(form, 0m, 1000m, 5m);
				Faixa(form, 1000.01m, 0m, 10m);
				Ok(form);
			}
			Assert.Empty(ambiente.Mensagens);
			Tabela gravada = Assert.Single(new TabelaBiz(RadarInstance.EmpresaAtual).Busca());
			Assert.Equal(TipoTabela.Valores, gravada.TipoTabela);
			Assert.Equal(2, gravada.QuantidadeItens(TipoTabela.Valores));
		}

		[Fact]
		public void Alterar_FaixaSobrepostaFimAntesDoInicioETabelaSemItensSaoRecusados()
		{
			Ambiente.Grava(Empresa, TabelaPeriodos(1, "Noturno", new DateTime(2025, 1, 1)));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				// 15 Jan to 15 Feb overlaps the stored 1 to 31 Jan period, and the next period
				// ends before it starts. Both are refused, so the grid still has one row.
				Periodo(form, new DateTime(2025, 1, 15), new DateTime(2025, 2, 15), 1m);
				Periodo(form, new DateTime(2025, 3, 31), new DateTime(2025, 3, 1), 1m);
				Assert.Equal(1, Ambiente.Campo<WKGrid>(form, "periodosGrid").RowCount);

				// Removing the only item makes OK refuse the table, so the stored table keeps its
				// one item.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "periodosGrid"), 1);
				Ambiente.Clica(Ambiente.Campo<WKButton>(form, "removerPeriodosButton"));
				Ok(form);
			}
			Assert.Equal(new string[] {
				"Existe um conflito entre o período lançado" + Environment.NewLine + "e os já cadastrados.",
				"O início do período não deve ser superior ao término.",
				"Nenhum item foi incluído na tabela Noturno." }, ambiente.Mensagens.ToArray());
			Assert.Equal(1, Assert.Single(new TabelaBiz(RadarInstance.EmpresaAtual).Busca()).QuantidadeItens(TipoTabela.Periodos));
		}

		[Fact]
		public void TrocarTipo_ComItensPerguntaEAoConfirmarRemoveOsItens()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Periodo(form, new DateTime(2025, 1, 1), DateTime.MinValue, 3m);
				// Changing the type while an item exists asks for confirmation. Here the item is
				// then removed from both the grid and the edited Tabela.
				Ambiente.Campo<ComboBox>(form, "tipoTabelaComboBox").SelectedIndex = 1;

				Assert.Contains("Deseja prosseguir?", Assert.Single(ambiente.Mensagens));
				Assert.Equal(0, Ambiente.Campo<WKGrid>(form, "periodosGrid").RowCount);
				Tabela tabela = (Tabela)form.Editor.Selecionados[0].Editado;
				Assert.Equal(0, tabela.BuscaItensTabela().Length);
			}
		}

		[Fact]
		public void Tabela_LadosAbertosSeEstendemSemFimEOsItensSeOrdenamPeloInicio()
		{
			Tabela periodos = TabelaPeriodos(1, "Noturno", new DateTime(2025, 5, 1), new DateTime(2025, 1, 1));
			// An open start running up to 1 Jan touches the January period, and an open end from
			// 31 May touches the May period. The gap from 1 Feb to 30 Apr touches neither.
			Assert.True(periodos.Contains(DateTime.MinValue, new DateTime(2025, 1, 1)));
			Assert.True(periodos.Contains(new DateTime(2025, 5, 31), DateTime.MinValue));
			Assert.False(periodos.Contains(new DateTime(2025, 2, 1), new DateTime(2025, 4, 30)));
			// Sort orders the items by start, so the January period, added second, becomes item 0.
			periodos.Sort();
			Assert.Equal(new DateTime(2025, 1, 1), ((TabelaItemPeriodo)periodos.BuscaItensTabela(0)).DataInicial);

			Tabela valores = new Tabela();
			TabelaItemValores aPartirDe = new TabelaItemValores();
			aPartirDe.ValorInicial = 1000m;
			valores.AdicionaItemTabela(aPartirDe);
			Assert.True(valores.Contains(5000m, 6000m));
			// A band from 0 to 999.99 ends before the 1000 start of the open-ended band. Adding
			// the same item again at position 0 is refused.
			Assert.False(valores.Contains(0m, 999.99m));
			Assert.Throws<WKConsistenciaException>(delegate { valores.AdicionaItemTabela(0, aPartirDe); });
		}
	}
}
