/*
 * Drives the averages register form through its own click handlers, then checks the messages the
 * environment collected and the records MediaEventoBiz reads back. The constructor writes four
 * events before any form opens, so the grid of available base events is already filled when a test
 * opens the company. Each test owns an Ambiente that Dispose releases. Every inclusion repeats the
 * same two steps: Preenche fills the fields, then Ok runs the OK handler. A refusal leaves the
 * fields as they were typed, while a success moves the form on to the next code.
 */
using System;
using System.Windows.Forms;
using FPMedia;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPMediaTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Cadastro de Médias", Empresa);

		public FPMediaTests()
		{
			// These events are written with a null company, unlike the records later written under
			// Empresa. Only three of the four appear in the available grid; the tests pick row 2
			// to get code 2 and row 1 to get code 1.
			Ambiente.Grava<Evento>(null, Evento(1, 1, "Salário", TipoEvento.Provento), Evento(2, 2, "Horas Extras", TipoEvento.Provento),
				Evento(3, 80, "FGTS", TipoEvento.Informativo), Evento(4, 50, "INSS", TipoEvento.Desconto));
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		private static Evento Evento(ushort id, ushort codigo, string descricao, TipoEvento tipo)
		{
			Evento e = new Evento();
			e.Id = id;
			e.Codigo = codigo;
			e.Descricao = descricao;
			e.Tipo = tipo;
			return e;
		}

		/// <summary>
		/// Every average filled here gets TipoValorEvento.Valor. The three month counts go in as
		/// text, so an empty string is how a missing period count is typed.
		/// </summary>
		private static void Preenche(MainForm form, string descricao, TipoMedia tipo, TipoPeriodoMedias periodo, string mesesPeriodo, string maiorValor, string mesesMedia)
		{
			Ambiente.Campo<WKTextBox>(form, "descTextBox").Text = descricao;
			Ambiente.Campo<TipoMediaComboBox>(form, "tipoMediaComboBox").TipoMediaSelecionada = tipo;
			Ambiente.Campo<TipoValorEventoComboBox>(form, "tipoValorMediaComboBox").TipoValorEventoSelecionado = TipoValorEvento.Valor;
			Ambiente.Campo<TipoPeriodoMediasComboBox>(form, "tipoPeriodoComboBox").TipoPeriodoMediaSelecionada = periodo;
			Ambiente.Campo<WKTextBox>(form, "mesesPeriodoTextBox").Text = mesesPeriodo;
			Ambiente.Campo<WKTextBox>(form, "mesesMaiorValorTextBox").Text = maiorValor;
			Ambiente.Campo<WKTextBox>(form, "mesesMediaTextBox").Text = mesesMedia;
		}

		private static void Ok(MainForm form)
		{
			Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
		}

		[Fact]
		public void Incluir_MediasDeTiposDiferentesComEventosBaseESituacoes()
		{
			using (MainForm form = new MainForm())
			{
				// Opening the company after the form exists is what fills the code box and the
				// grids.
				Ambiente.Abre(Empresa);
				Assert.Equal("1", Ambiente.Campo<WKTextBox>(form, "codigoTextBox").Text);
				// This first attempt leaves the period months empty, so OK is refused with the
				// period-count message. The event added next stays in the form for the retry.
				Preenche(form, "Média de horas extras", TipoMedia.HistoricoFerias, TipoPeriodoMedias.UltimoMesCalculado, "", "0", "1");
				WKGrid disponiveis = Ambiente.Campo<WKGrid>(form, "evtosDispGrid");
				Assert.Equal(3, disponiveis.RowCount);
				disponiveis.Selections.SelectRow(2);
				Ambiente.Chama(form, "addEvtoButton_Click", null, EventArgs.Empty);
				Ok(form);
				// Only the month fields are refilled. The base event added before the refused OK
				// is still in the form, so this save carries event 2 without a second add.
				Preenche(form, "Média de horas extras", TipoMedia.HistoricoFerias, TipoPeriodoMedias.UltimoMesCalculado, "12", "6", "6");
				Ok(form);

				// Code 2 shows that the first average was saved and that the form moved to a fresh
				// inclusion.
				Assert.Equal("2", Ambiente.Campo<WKTextBox>(form, "codigoTextBox").Text);
				Preenche(form, "Assiduidade", TipoMedia.Assiduidade, TipoPeriodoMedias.MesAnterior, "0", "0", "1");
				Ambiente.Campo<TipoSituacaoCheckableTextBox>(form, "situacoesCheckableTextBox").SituacoesSelecionadas = new TipoSituacao[] { TipoSituacao.AfastadoDoenca };
				// This OK has a situation but no base event, which gives the second message.
				// Selecting row 1 and adding it then lets the retry save.
				Ok(form);
				disponiveis.Selections.SelectRow(1);
				Ambiente.Chama(form, "addEvtoButton_Click", null, EventArgs.Empty);
				Ok(form);
				Assert.Equal(2, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
			}
			// Messages come in the order the refusals happened, one for each refused OK.
			Assert.Equal(new string[] { "A quantidade de meses no período deve ser informada.", "Nenhum evento foi informado." }, ambiente.Mensagens.ToArray());
			// Busca returns the averages in the order they were saved, so index 0 is the
			// holiday-history average and index 1 the attendance one.
			MediaEvento[] medias = new MediaEventoBiz(RadarInstance.EmpresaAtual).Busca();
			Assert.Equal(new ushort[] { 2 }, medias[0].GetEventosBase());
			Assert.Equal(TipoPeriodoMedias.UltimoMesCalculado, medias[0].TipoPeriodoMedias);
			Assert.Equal((ushort)6, medias[0].MesesMaiorValor);
			Assert.Equal(new TipoSituacao[] { TipoSituacao.AfastadoDoenca }, medias[1].Situacoes);
			Assert.Equal(new ushort[] { 1 }, medias[1].GetEventosBase());
		}

		[Fact]
		public void Alterar_NovoCodigoERegrasDosMesesRecusamQuantidadesErradas()
		{
			// The stored average has 12 period months and base event 2, so the limits checked
			// below start from that count.
			MediaEvento media = new MediaEvento();
			media.Id = 1;
			media.Codigo = 1;
			media.Descricao = "Média";
			media.TipoMedia = TipoMedia.HistoricoCalculo;
			media.TipoValorMedia = TipoValorEvento.Valor;
			media.TipoPeriodoMedias = TipoPeriodoMedias.UltimoMesCalculado;
			media.MesesPeriodo = 12;
			media.AdicionaEventoBase(2);
			Ambiente.Grava(Empresa, media);
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				Ambiente.Campo<WKTextBox>(form, "novoCodigoTextBox").Text = "7";
				// 13 exceeds the 12 period months, so this OK is refused.
				Ambiente.Campo<WKTextBox>(form, "mesesMaiorValorTextBox").Text = "13";
				Ok(form);
				Ambiente.Campo<WKTextBox>(form, "mesesMaiorValorTextBox").Text = "6";
				// Now 6 highest-value months pass, but a divisor of 8 exceeds those 6 and is
				// refused.
				Ambiente.Campo<WKTextBox>(form, "mesesMediaTextBox").Text = "8";
				Ok(form);
				// With the previous-month period and 0 highest-value months, the divisor is
				// compared with 12 instead: 13 is refused and 6 is then accepted.
				Ambiente.Campo<TipoPeriodoMediasComboBox>(form, "tipoPeriodoComboBox").TipoPeriodoMediaSelecionada = TipoPeriodoMedias.MesAnterior;
				Ambiente.Campo<WKTextBox>(form, "mesesMaiorValorTextBox").Text = "0";
				Ambiente.Campo<WKTextBox>(form, "mesesMediaTextBox").Text = "13";
				Ok(form);
				Ambiente.Campo<WKTextBox>(form, "mesesMediaTextBox").Text = "6";
				Ok(form);
			}
			Assert.Equal(new string[] {
				"A quantidade de meses maior valor não pode ser superior à quantidade de meses no período.",
				"A quantidade de meses a ser utilizada como divisor para a média não pode ser superior à quantidade de meses meses maior valor.",
				"A quantidade de meses a ser utilizada como divisor para a média não pode ser superior a 12." }, ambiente.Mensagens.ToArray());
			// There is a single record, so the new code 7 replaced code 1 instead of adding a row.
			// The switch to the previous-month period stored 0 period months in place of the
			// earlier 12.
			MediaEvento salva = Assert.Single(new MediaEventoBiz(RadarInstance.EmpresaAtual).Busca());
			Assert.Equal((ushort)7, salva.Codigo);
			Assert.Equal(TipoPeriodoMedias.MesAnterior, salva.TipoPeriodoMedias);
			Assert.Equal((ushort)0, salva.MesesPeriodo);
		}
	}
}
