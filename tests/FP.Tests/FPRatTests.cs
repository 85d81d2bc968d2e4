/*
 * Tests the cost-centre apportionment form and the rules RateioCCBiz enforces when saving. The
 * constructor writes one branch and two cost centres with ids 1 and 2, and every apportionment
 * built by Rateio points to these. Tests either write apportionments directly and then edit or
 * delete them through the form, or type them into the form with AdicionaCentro and Ok. Each test
 * checks both the grid and what RateioCCBiz.Busca reads back.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using FPRat;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPRatTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Rateios", Empresa);

		public FPRatTests()
		{
			Filial filial = new Filial();
			filial.Id = 1;
			filial.Identificacao = "Matriz";
			Ambiente.Grava(Empresa, filial);
			Ambiente.Grava(Empresa, Centro(1, "Administração"), Centro(2, "Produção"));
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static CentroCusto Centro(uint id, string nome)
		{
			CentroCusto c = new CentroCusto();
			c.Id = id;
			c.Nome = nome;
			return c;
		}

		/// <summary>
		/// Items get cost-centre ids 1, 2 and so on in the order of the percentages, so percentages
		/// 50 and 50 split evenly over both centres. Every apportionment belongs to branch 1.
		/// </summary>
		private static RateioCC Rateio(uint id, string descricao, params decimal[] percentuais)
		{
			RateioCC r = new RateioCC();
			r.Id = id;
			r.Descricao = descricao;
			r.IdFilial = 1;
			for (int i = 0; i < percentuais.Length; i++)
			{
				ItemRateioCC item = new ItemRateioCC();
				item.IdCentroCusto = (uint)(i + 1);
				item.Percentual = percentuais[i];
				r.Itens.Add(item);
			}
			return r;
		}

		/// <summary>
		/// Both fields are typed as text, and the add button puts the pair into the form's list of
		/// centres.
		/// </summary>
		private static void AdicionaCentro(MainForm form, string centro, string percentual)
		{
			Ambiente.Campo<CentroCustoTextBox>(form, "centroCustoTextBox").Text = centro;
			Ambiente.Campo<WKValorTextBox>(form, "percentualTextBox").Text = percentual;
			Ambiente.Clica(Ambiente.Campo<Button>(form, "adicionarButton"));
		}

		private static void Ok(MainForm form)
		{
			Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
		}

		[Fact]
		public void AbrirEmpresa_ListaOsRateiosDaEmpresaAberta()
		{
			Ambiente.Grava(Empresa, Rateio(1, "Primeiro", 100));
			// An empty folder under the data path is enough for Abre to open "Outra", whose grid
			// must show none of this company's apportionments.
			System.IO.Directory.CreateDirectory(System.IO.Path.Combine(ambiente.Dados, "empresas/Outra"));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Assert.Equal(1, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
				Ambiente.Abre("Outra");
				Assert.Equal(0, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
			}
		}

		[Fact]
		public void Incluir_GravaRateioComSeusCentros()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Matriz";
				Ambiente.Campo<FilialTextBox>(form, "filialTextBox").Text = "1";
				// 60 and 40 add up to 100, so the save goes through with no message.
				AdicionaCentro(form, "1", "60");
				AdicionaCentro(form, "2", "40");
				Ok(form);

				Assert.Empty(ambiente.Mensagens);
				Assert.Equal(1, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
				RateioCC gravado = Assert.Single(new RateioCCBiz(RadarInstance.EmpresaAtual).Busca(null));
				Assert.Equal(2, gravado.Itens.Count);
				// Items come back in the order they were added, so the second one holds 40.
				Assert.Equal(40m, gravado.Itens[1].Percentual);
			}
		}

		[Fact]
		public void Alterar_SubstituiALinhaDaGrade()
		{
			Ambiente.Grava(Empresa, Rateio(1, "Antigo", 50, 50));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Novo";
				// The second centre is removed and the first raised from 50 to 100, so the single
				// remaining item still sums to 100.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "centrosGrid"), 2);
				Ambiente.Clica(Ambiente.Campo<Button>(form, "removerButton"));
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "centrosGrid"), 1);
				Ambiente.Campo<WKValorTextBox>(form, "percentualTextBox").Text = "100";
				Ambiente.Clica(Ambiente.Campo<Button>(form, "alterarButton"));
				Ok(form);

				// The edited apportionment replaces its grid row: the editor's list still holds
				// one entry, now with the new description.
				IList lista = (IList)form.Editor.DataSource;
				Assert.Equal("Novo", ((RateioCC)Assert.Single(lista)).Descricao);
				Assert.Equal(100m, Assert.Single(new RateioCCBiz(RadarInstance.EmpresaAtual).Busca(null)[0].Itens).Percentual);
			}
		}

		[Fact]
		public void Excluir_TiraORateioDaGradeEDoArquivo()
		{
			Ambiente.Grava(Empresa, Rateio(1, "Primeiro", 100), Rateio(2, "Segundo", 100));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				// Deleting row 1 removes the first record from both the grid and the file, leaving
				// the second.
				form.Editor.Exclui();

				Assert.Equal(1, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
				Assert.Equal("Segundo", Assert.Single(new RateioCCBiz(RadarInstance.EmpresaAtual).Busca(null)).Descricao);
			}
		}

		[Fact]
		public void Regras_PercentuaisSomam100ECentroNaoSeRepete()
		{
			RateioCCBiz biz = new RateioCCBiz(Ambiente.Abre(Empresa));
			RateioCC incompleto = Rateio(0, "Incompleto", 60, 30);
			// 60 plus 30 is 90, so Grava throws without saving.
			Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref incompleto); });
			RateioCC repetido = Rateio(0, "Repetido", 50, 50);
			// Both items now name centre 1 while the percentages still sum to 100, so the throw
			// comes from the repeated centre.
			repetido.Itens[1].IdCentroCusto = 1;
			Assert.Throws<WKConsistenciaException>(delegate { biz.Grava(ref repetido); });
			// Neither failed save left a record.
			Assert.Empty(biz.Busca(null));

			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				AdicionaCentro(form, "1", "50");
				// The form refuses the second centre 1 on its own, before any OK, with exactly one
				// message.
				AdicionaCentro(form, "1", "50");
				Assert.Equal(new string[] { "Centro de custo já existe na lista." }, ambiente.Mensagens.ToArray());
			}
		}
	}
}
