/*
 * Drives the payment-exception screen through its controls, for a company that holds branches 1
 * and 2 and one link with code 10. Each test opens the main form, picks an exception type, fills
 * the panel that type brings up and presses OK, chaining Tipo, Digita, OK and Lista in that order.
 * The first test saves one exception of each type and checks the list after reopening. The second
 * checks the refusals for an empty panel and an unknown branch code, and which salary types the
 * combo offers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FPCalc;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPCalcTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Exceções de Pagamento", Empresa);

		public FPCalcTests()
		{
			Filial matriz = new Filial(), centro = new Filial();
			matriz.Id = 1;
			matriz.Identificacao = "Matriz";
			centro.Id = 2;
			centro.Identificacao = "Centro";
			Ambiente.Grava(Empresa, matriz, centro);
			// The link's Id is 1 but its Codigo is 10, and the reopened list shows "Vinculo 10",
			// so the exception keeps the typed code, not the Id.
			Vinculo urbano = new Vinculo();
			urbano.Id = 1;
			urbano.Codigo = 10;
			urbano.Descricao = "Urbano";
			Ambiente.Grava(Empresa, urbano);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static MainForm Abre()
		{
			MainForm form = new MainForm();
			Ambiente.Abre(Empresa);
			return form;
		}

		/// <summary>Chooses the kind of exception; its panel.</summary>
		private static ExcecaoBaseUserControl Tipo(MainForm form, TipoExcecaoPagamento tipo)
		{
			Ambiente.Campo<BaseEnumComboBox>(form, "tipoComboBox").SelectedEnumValue = tipo;
			ExcecaoBaseUserControl painel = Ambiente.Campo<ExcecaoValidator>(form, "excecaoValidator").Excecao;
			Assert.Equal(tipo, painel.GetTipoExcecao());
			return painel;
		}

		/// <summary>Types the codes in the panel's box and leaves it; whether the box let go.</summary>
		private static bool Digita(ExcecaoBaseUserControl painel, string campo, string codigos)
		{
			RegistroTextBox caixa = Ambiente.Campo<RegistroTextBox>(painel, campo);
			caixa.Text = codigos;
			// A fresh CancelEventArgs starts with Cancel false, so true comes back unless the
			// box's validation sets Cancel, as it does for the unknown 9 in "1;9".
			CancelEventArgs e = new CancelEventArgs();
			Ambiente.Chama(caixa, "OnValidating", e);
			return !e.Cancel;
		}

		private static void OK(MainForm form)
		{
			Ambiente.Clica(Ambiente.Campo<Button>(form, "okButton"));
		}

		private static ExcecaoPagamento[] Lista(MainForm form)
		{
			// The grid's DataSource is cast item by item, so rows come back in grid order, which
			// the first test compares with the order of saving.
			return ((IEnumerable)Ambiente.Campo<WKGrid>(form, "wkGrid").DataSource).Cast<ExcecaoPagamento>().ToArray();
		}

		[Fact]
		public void Grava_ExcecoesPorDuasFiliaisPorVinculoEPorSalario_ListadasAposReabrir()
		{
			using (MainForm form = Abre())
			{
				Assert.True(Digita(Tipo(form, TipoExcecaoPagamento.Filial), "filialTextBox", "1;2"));
				OK(form);
				Assert.True(Digita(Tipo(form, TipoExcecaoPagamento.Vinculo), "vinculoTextBox", "10"));
				OK(form);
				ExcecaoBaseUserControl salario = Tipo(form, TipoExcecaoPagamento.Salario);
				Ambiente.Campo<TipoSalarioComboBox>(salario, "salarioComboBox").TipoSalarioSelecionado = TipoSalario.Horista;
				OK(form);
				Assert.Empty(ambiente.Mensagens);
			}
			Ambiente.Limpa();
			using (MainForm form = Abre())
			{
				// Each row is rendered as its type plus its ids joined by commas: branches 1 and
				// 2, the link code 10, and the ushort value of Horista.
				Assert.Equal(new string[] { "Filial 1,2", "Vinculo 10", "Salario " + (ushort)TipoSalario.Horista },
					Lista(form).Select(x => x.TipoExcecao + " " + string.Join(",", x.Ids)));
				// Row 1 is the branch exception, the first one saved, so clicking it reloads that
				// panel with ids 1 and 2.
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				ExcecaoBaseUserControl filial = Ambiente.Campo<ExcecaoValidator>(form, "excecaoValidator").Excecao;
				Assert.Equal(TipoExcecaoPagamento.Filial, filial.GetTipoExcecao());
				Assert.Equal(new ushort[] { 1, 2 }, filial.GetIds());
			}
		}

		[Fact]
		public void Recusa_PainelSemEscolhaComSuaMensagemEFoco_CodigoDesconhecidoEFiltroDeSalario()
		{
			using (MainForm form = Abre())
			{
				ExcecaoValidator validador = Ambiente.Campo<ExcecaoValidator>(form, "excecaoValidator");
				foreach (object[] caso in new object[][] {
					new object[] { TipoExcecaoPagamento.Filial, "filialTextBox" },
					new object[] { TipoExcecaoPagamento.Vinculo, "vinculoTextBox" },
					new object[] { TipoExcecaoPagamento.Salario, "salarioComboBox" } })
				{
					ExcecaoBaseUserControl painel = Tipo(form, (TipoExcecaoPagamento)caso[0]);
					OK(form);
					// An OK with nothing chosen must leave ControlToValidate on that panel's own
					// input: the branch box, the link box or the salary combo.
					Assert.Same(Ambiente.Campo<Control>(painel, (string)caso[1]), validador.ControlToValidate);
				}
				Assert.Equal(new string[] { "Filial deve ser informada.", "Vínculo deve ser informado.", "Salário deve ser informado." }, ambiente.Mensagens);
				Assert.Empty(Lista(form));

				// Branch 1 exists and 9 does not, so validation cancels and the message names only
				// the missing code.
				Assert.False(Digita(Tipo(form, TipoExcecaoPagamento.Filial), "filialTextBox", "1;9"));
				Assert.Equal("Filial 9 não encontrada.", ambiente.Mensagens.Last());
				ComboBox salarios = Ambiente.Campo<TipoSalarioComboBox>(Tipo(form, TipoExcecaoPagamento.Salario), "salarioComboBox");
				Assert.DoesNotContain("Tarefeiro", salarios.Items.Cast<string>());
				Assert.DoesNotContain("Outros", salarios.Items.Cast<string>());
				Assert.Contains("Horista", salarios.Items.Cast<string>());
			}
		}
	}
}
