/*
 * Tests event-group registration: the form, GrupoEventosBiz and EventoTextBox, with groups saved
 * either for the company or in the system table (null company). The constructor seeds three system
 * events, and the one with id 7 has code 50. Typing "50" therefore stands for event id 7, while
 * "1" and "2" match their ids. Most tests open the company, type values, add items and press OK,
 * then read back with GrupoEventosBiz or Repositorio. When the company changes a system group,
 * only the items it added and removed are stored, and Le merges them with the system group on
 * reading.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FPGrupoEvtos;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPGrupoEvtosTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Grupos de Eventos", Empresa);

		public FPGrupoEvtosTests()
		{
			// Id 7 carries code 50, so code and id differ for this event alone.
			Ambiente.Grava<Evento>(null, Evento(1, 1, "Salário"), Evento(2, 2, "Horas Extras"), Evento(7, 50, "INSS"));
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static Evento Evento(ushort id, ushort codigo, string descricao)
		{
			Evento e = new Evento();
			e.Id = id;
			e.Codigo = codigo;
			e.Descricao = descricao;
			return e;
		}

		/// <summary>
		/// Every item built here has a value type and an operation, so the form's item checks would
		/// accept it.
		/// </summary>
		private static ItemGrupoEventos Item(ushort idEvento)
		{
			ItemGrupoEventos item = new ItemGrupoEventos();
			item.IdEvento = idEvento;
			item.TipoValorEvento = TipoValorEvento.Valor;
			item.TipoOperacao = TipoOperacao.Soma;
			return item;
		}

		private static GrupoEventos Grupo(uint id, ushort codigo, string descricao, params ItemGrupoEventos[] itens)
		{
			GrupoEventos g = new GrupoEventos();
			g.Id = id;
			g.Codigo = codigo;
			g.Descricao = descricao;
			g.AdicionaItemComposicao(itens);
			return g;
		}

		private static T Controle<T>(MainForm form, string nome)
		{
			return Ambiente.Campo<T>(form, nome);
		}

		/// <summary>Types an item into the event box and combos and clicks Adicionar.</summary>
		private static void AdicionaItem(MainForm form, string codigoEvento, TipoValorEvento valor, TipoOperacao operacao)
		{
			// Blank code, Nenhum and Nenhuma are passed as they are, so the validator tests can
			// drive the same path.
			Controle<EventoTextBox>(form, "eventoTextBox").Text = codigoEvento;
			Controle<TipoValorEventoComboBox>(form, "tipoValorEventoComboBox").TipoValorEventoSelecionado = valor;
			Controle<TipoOperacaoComboBox>(form, "tipoOperacaoComboBox").TipoOperacaoSelecionado = operacao;
			Ambiente.Clica(Controle<Button>(form, "adicionarButton"));
		}

		private static void Ok(MainForm form)
		{
			Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
		}

		[Fact]
		public void AbrirEmpresa_ListaGruposDaEmpresaEDoSistemaESugereCodigo()
		{
			Ambiente.Grava(Empresa, Grupo(10, 2, "Da empresa"));
			Ambiente.Grava(null, Grupo(1, 1, "Do sistema", Item(1)));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);

				// The grid lists the company group and the system group, and the form starts in
				// inclusion with code 3.
				Assert.Equal(2, Controle<WKGrid>(form, "wkGrid").RowCount);
				Assert.True(form.Editor.EmInclusao);
				Assert.Equal("3", Controle<WKTextBox>(form, "codigoTextBox").Text);
			}
		}

		[Fact]
		public void Incluir_GravaGrupoComComposicao()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Controle<WKTextBox>(form, "descricaoTextBox").Text = "Horas";
				AdicionaItem(form, "2", TipoValorEvento.Referencia, TipoOperacao.Soma);
				// Code "50" resolves to event id 7, which is why the saved ids are 2 and 7.
				AdicionaItem(form, "50", TipoValorEvento.Valor, TipoOperacao.Subtrai);
				Ok(form);

				Assert.Empty(ambiente.Mensagens);
				Assert.Equal(1, Controle<WKGrid>(form, "wkGrid").RowCount);
				// After saving, the form suggests the next code, 2, for another inclusion.
				Assert.Equal("2", Controle<WKTextBox>(form, "codigoTextBox").Text);
				GrupoEventos gravado = new GrupoEventosBiz(RadarInstance.EmpresaAtual).Existe(1, false);
				Assert.Equal("Horas", gravado.Descricao);
				ItemGrupoEventos[] itens = gravado.GetItemsComposicao();
				Assert.Equal(new ushort[] { 2, 7 }, Array.ConvertAll(itens, delegate(ItemGrupoEventos i) { return i.IdEvento; }));
				Assert.Equal(TipoOperacao.Subtrai, itens[1].TipoOperacao);
				Assert.True(itens[1].EhEventoPadrao);
			}
		}

		[Fact]
		public void Alterar_CodigoDigitadoAbreOGrupoENovoCodigoEhGravado()
		{
			Ambiente.Grava(Empresa, Grupo(4, 3, "Antigo", Item(1)));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				WKTextBox codigo = Controle<WKTextBox>(form, "codigoTextBox");
				codigo.Text = "3";
				Ambiente.Chama(form, "codigoTextBox_Validating", codigo, new CancelEventArgs());
				Assert.False(form.Editor.EmInclusao);
				Assert.Equal("Antigo", Controle<WKTextBox>(form, "descricaoTextBox").Text);

				// The new-code box renames the group: the Id stays 4 while the code moves from 3
				// to 8.
				Controle<WKTextBox>(form, "novoCodigoTextBox").Text = "8";
				Controle<WKTextBox>(form, "descricaoTextBox").Text = "Novo";
				// Editing means selecting the item row, changing its operation and pressing
				// Alterar before OK.
				Ambiente.ClicaLinha(Controle<WKGrid>(form, "eventosGrid"), 1);
				Controle<TipoOperacaoComboBox>(form, "tipoOperacaoComboBox").TipoOperacaoSelecionado = TipoOperacao.Subtrai;
				Ambiente.Clica(Controle<Button>(form, "alterarButton"));
				Ok(form);

				GrupoEventos[] grupos = new GrupoEventosBiz(RadarInstance.EmpresaAtual).Busca();
				Assert.Single(grupos);
				Assert.Equal(4u, grupos[0].Id);
				Assert.Equal(8, grupos[0].Codigo);
				Assert.Equal("Novo", grupos[0].Descricao);
				Assert.Equal(TipoOperacao.Subtrai, Assert.Single(grupos[0].GetItemsComposicao()).TipoOperacao);
				// The editor's data source holds the same single group, now with code 8.
				Assert.Equal(8, ((GrupoEventos)Assert.Single((System.Collections.IList)form.Editor.DataSource)).Codigo);
			}
		}

		[Fact]
		public void EnterNoOK_CodigoDeOutroGrupoEhRecusadoComAMensagem()
		{
			Ambiente.Grava(Empresa, Grupo(4, 3, "Antigo"), Grupo(5, 8, "Outro"));
			string mensagem = null;
			// The rejection arrives as a thread exception, not through ambiente.Mensagens, so the
			// handler stores its message.
			System.Threading.ThreadExceptionEventHandler conta = delegate(object s, System.Threading.ThreadExceptionEventArgs e) { mensagem = e.Exception.Message; };
			Application.ThreadException += conta;
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				WKTextBox codigo = Controle<WKTextBox>(form, "codigoTextBox");
				codigo.Text = "3";
				Ambiente.Chama(form, "codigoTextBox_Validating", codigo, new CancelEventArgs());
				Controle<WKTextBox>(form, "novoCodigoTextBox").Text = "8";
				form.Show();
				// The Enter key is reported as handled even though saving fails.
				Assert.True((bool)Ambiente.Chama(form, "ProcessDialogKey", Keys.Enter));
			}
			// The handler is removed so it does not catch exceptions in later tests.
			Application.ThreadException -= conta;
			Assert.Equal("Já existe um grupo de eventos com o código 8.", mensagem);
			Assert.Equal(new ushort[] { 3, 8 }, Array.ConvertAll(new GrupoEventosBiz(RadarInstance.EmpresaAtual).Busca(), delegate(GrupoEventos g) { return g.Codigo; }));
		}

		[Fact]
		public void Validadores_RecusamDescricaoVaziaECodigoZero()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ok(form);
				Controle<WKTextBox>(form, "descricaoTextBox").Text = "Grupo";
				Controle<WKTextBox>(form, "codigoTextBox").Text = "0";
				Ok(form);

				// The first OK fails on the empty description, and the second, with a description,
				// fails on code 0; nothing is saved.
				Assert.Equal(new string[] { "Descrição deve ser informada.", "Código não pode ser 0 (zero)." }, ambiente.Mensagens.ToArray());
				Assert.Empty(new GrupoEventosBiz(RadarInstance.EmpresaAtual).Busca());
			}
		}

		[Fact]
		public void Validadores_RecusamItemIncompletoEEventoRepetido()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				AdicionaItem(form, "", TipoValorEvento.Valor, TipoOperacao.Soma);
				AdicionaItem(form, "1", TipoValorEvento.Nenhum, TipoOperacao.Soma);
				AdicionaItem(form, "1", TipoValorEvento.Valor, TipoOperacao.Nenhuma);
				AdicionaItem(form, "1", TipoValorEvento.Valor, TipoOperacao.Soma);
				// Only the fourth call adds a row; the fifth is refused because the event is
				// already listed, even with another value type.
				AdicionaItem(form, "1", TipoValorEvento.Referencia, TipoOperacao.Soma);

				Assert.Equal(new string[] {
					"Campo \"Evento\" deve ser informado.", "Campo \"Valor\" deve ser informado.",
					"Campo \"Operação\" deve ser informado.", "Evento já existe na lista." }, ambiente.Mensagens.ToArray());
				Assert.Equal(1, Controle<WKGrid>(form, "eventosGrid").RowCount);
			}
		}

		[Fact]
		public void Sistema_GruposDoSistemaTemCodigoProprioEUsamATabelaDoSistema()
		{
			AbreEmpresaResult empresa = Ambiente.Abre(Empresa);
			Ambiente.Grava(Empresa, Evento(30, 1, "Salário da empresa"));
			GrupoEventosBiz biz = new GrupoEventosBiz(empresa);
			GrupoEventos grupo = Grupo(0, 10000, "Sistema", Item(7));
			// The system group is saved with code 10000 and item 7, and nothing goes to the
			// company table.
			biz.GravaSistema(ref grupo);

			// The suggestion is still 1 with a system group at code 10000.
			Assert.Equal(1, biz.SugereNovoCodigoSistema());
			Assert.Equal(7, Assert.Single(biz.BuscaSistema()).GetItemsComposicao()[0].IdEvento);
			Assert.Empty(Repositorio.Le<GrupoEventos>(Empresa));
			EventoTextBox caixa = new EventoTextBox();
			// With EventosSistema set, the box looks codes up in the system table, so "50" gives
			// id 7 and not the company's event with code 1.
			caixa.EventosSistema = true;
			caixa.Text = "50";
			Assert.Equal(7, caixa.IdEvento);
		}

		[Fact]
		public void Sistema_CodigoDigitadoEhProcuradoSoEntreOsGruposDoSistema()
		{
			Ambiente.Grava(Empresa, Grupo(10, 3, "Da empresa"));
			Ambiente.Grava(null, Grupo(1, 1, "Do sistema", Item(1)));
			GrupoEventosBiz biz = new GrupoEventosBiz(Ambiente.Abre(Empresa));

			// Existe with true searches system groups only, so the company's code 3 is not found.
			Assert.Null(biz.Existe(3, true));
			Assert.Equal(1u, biz.Existe(1, true).Id);
		}

		[Fact]
		public void Sistema_CodigoDeUmGrupoDaEmpresaEhRecusadoENaoSugerido()
		{
			Ambiente.Grava(Empresa, Grupo(10, 1, "Da empresa"));
			GrupoEventos grupo = Grupo(0, 1, "Do sistema", Item(1));
			GrupoEventosBiz biz = new GrupoEventosBiz(Ambiente.Abre(Empresa));

			WKConsistenciaException erro = Assert.Throws<WKConsistenciaException>(delegate { biz.GravaSistema(ref grupo); });
			Assert.Equal("Já existe um grupo de eventos com o código 1.", erro.Message);
			// The system save is refused because the company uses code 1, and the suggestion skips
			// it, giving 2.
			Assert.Equal(2, biz.SugereNovoCodigoSistema());
			Assert.Empty(Repositorio.Le<GrupoEventos>(null));
		}

		[Fact]
		public void GrupoDoSistema_AlteradoPelaEmpresaGuardaSoIncluidosEExcluidos()
		{
			Ambiente.Grava(null, Grupo(1, 1, "Sistema", Item(1), Item(2)));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Controle<WKGrid>(form, "wkGrid"), 1);
				Ambiente.ClicaLinha(Controle<WKGrid>(form, "eventosGrid"), 2);
				// Row 2 is event 2, which is removed before event 7 is added to the system group.
				Ambiente.Clica(Controle<Button>(form, "removerButton"));
				AdicionaItem(form, "50", TipoValorEvento.Valor, TipoOperacao.Soma);
				Ok(form);

				GrupoEventos alteracao = Assert.Single(Repositorio.Le<GrupoEventos>(Empresa));
				// The company record holds only the difference: event 7 included and event 2
				// excluded, while the system group keeps both of its items.
				Assert.Equal(7, Assert.Single(alteracao.ItensIncluidos).IdEvento);
				Assert.False(alteracao.ItensIncluidos[0].EhEventoPadrao);
				Assert.Equal(2, Assert.Single(alteracao.ItensExcluidos).IdEvento);
				Assert.Equal(2, Assert.Single(Repositorio.Le<GrupoEventos>(null)).Composicao.Count);
				GrupoEventos lido = new GrupoEventosBiz(RadarInstance.EmpresaAtual).Le(1);
				// Reading merges them: system items 1 and 2, minus 2, plus 7, giving 1 and 7.
				Assert.Equal(new ushort[] { 1, 7 }, Array.ConvertAll(lido.GetItemsComposicao(), delegate(ItemGrupoEventos i) { return i.IdEvento; }));
			}
		}

		[Fact]
		public void GrupoDoSistema_EventosSaoLidosPelosDaEmpresaQueVemDeles()
		{
			Ambiente.Grava(null, Grupo(1, 1, "Sistema", Item(1), Item(2)));
			Evento daEmpresa = Evento(40, 100, "Salário");
			daEmpresa.IdPadrao = 1;
			Ambiente.Grava(Empresa, daEmpresa);

			GrupoEventos grupo = new GrupoEventosBiz(Ambiente.Abre(Empresa)).Le(1);

			// System event 1 is replaced by the company event whose IdPadrao is 1 (id 40). Event 2
			// has no company counterpart, so its item reads 0.
			Assert.Equal(new ushort[] { 40, 0 }, Array.ConvertAll(grupo.GetItemsComposicao(), delegate(ItemGrupoEventos i) { return i.IdEvento; }));
		}
	}
}
