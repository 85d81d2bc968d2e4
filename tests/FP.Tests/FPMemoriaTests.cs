/*
 * Exercises the memory-definition register form. A system memory written in the constructor must
 * stay read-only, and new memories are built from a name, a description and a list of value kinds.
 * Duplicate names, duplicate value kinds and an empty value list are each refused with a message.
 * Valor picks a value kind and presses the add button, Ok runs the OK handler, and each test then
 * reads the stored definitions back through DefinicaoMemoriaBiz.
 */
using System;
using System.Windows.Forms;
using FPMemoria;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPMemoriaTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Cadastro de Memórias", Empresa);

		public FPMemoriaTests()
		{
			// The system memory has id 1 and is not personalised. The tests rely on it being the
			// first grid row and the first entry that Busca returns.
			DefinicaoMemoria sistema = Memoria(1, "PROVENTOS", false, TipoValorInformacaoFolha.Proventos);
			Ambiente.Grava<DefinicaoMemoria>(null, sistema);
		}

		public void Dispose()
		{
			ambiente.Dispose();
		}

		/// <summary>
		/// The description is the name lower-cased, and the value kinds are added in the order
		/// given.
		/// </summary>
		private static DefinicaoMemoria Memoria(ushort id, string nome, bool personalizada, params TipoValorInformacaoFolha[] valores)
		{
			DefinicaoMemoria m = new DefinicaoMemoria();
			m.Id = id;
			m.Nome = nome;
			m.Descricao = nome.ToLower();
			m.Personalizada = personalizada;
			foreach (TipoValorInformacaoFolha v in valores) m.AdicionaTipoValor(v);
			return m;
		}

		private static void Valor(MainForm form, TipoValorInformacaoFolha valor)
		{
			Ambiente.Campo<TipoValorInformacaoFolhaComboBox>(form, "tipoValorInformacaoFolhaComboBox").TipoValorInformacaoFolhaSelecionado = valor;
			Ambiente.Clica(Ambiente.Campo<Button>(form, "adicionarValorMemoriaButton"));
		}

		private static void Ok(MainForm form)
		{
			Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
		}

		[Fact]
		public void Incluir_MemoriaPersonalizadaComValoresEMemoriaDoSistemaSoParaLer()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 1);
				// Selecting the system memory leaves OK disabled; starting an inclusion enables it
				// again.
				Assert.False(Ambiente.Campo<Button>(form, "okButton").Enabled);

				form.Editor.OnInclusao();
				Assert.True(Ambiente.Campo<Button>(form, "okButton").Enabled);
				Ambiente.Campo<NomeArquivoRegraTextBox>(form, "nomeTextBox").Text = "COMISSOES";
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Comissões";
				Valor(form, TipoValorInformacaoFolha.Proventos);
				Valor(form, TipoValorInformacaoFolha.ValorAcumulado);
				Ok(form);
				Assert.Equal(2, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
			}
			Assert.Empty(ambiente.Mensagens);
			// Personalizada was never set on the form, yet the saved memory has it. Its value
			// kinds also keep the order they were added in.
			DefinicaoMemoria salva = new DefinicaoMemoriaBiz(RadarInstance.EmpresaAtual).Busca()[1];
			Assert.True(salva.Personalizada);
			Assert.Equal(new TipoValorInformacaoFolha[] { TipoValorInformacaoFolha.Proventos, TipoValorInformacaoFolha.ValorAcumulado }, salva.GetTiposValores());
		}

		[Fact]
		public void Incluir_NomeRepetidoRecusadoEOutroNomeDigitadoDepoisEhGravado()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Campo<NomeArquivoRegraTextBox>(form, "nomeTextBox").Text = "PROVENTOS";
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Outros proventos";
				Valor(form, TipoValorInformacaoFolha.Proventos);
				// The repeated name is refused, but the description and value kind typed stay in
				// the form. Renaming alone is therefore enough for the next OK to save.
				Ok(form);
				Ambiente.Campo<NomeArquivoRegraTextBox>(form, "nomeTextBox").Text = "OUTROS";
				Ok(form);
			}
			Assert.Equal(new string[] { "Já existe uma memória com este nome" }, ambiente.Mensagens.ToArray());
			Assert.Equal("OUTROS", new DefinicaoMemoriaBiz(RadarInstance.EmpresaAtual).Busca()[1].Nome);
		}

		[Fact]
		public void Alterar_ENomeRepetidoSemValorOuValorRepetidoSaoRecusados()
		{
			// Writing id 1 again does not add a record, since Busca later finds exactly two.
			Ambiente.Grava<DefinicaoMemoria>(null, Memoria(1, "PROVENTOS", false, TipoValorInformacaoFolha.Proventos), Memoria(2, "COMISSOES", true, TipoValorInformacaoFolha.Proventos));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.ClicaLinha(Ambiente.Campo<WKGrid>(form, "wkGrid"), 2);
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Comissões e prêmios";
				// Adding a value kind the memory already has gives the first message at once,
				// before OK. The OK that follows still saves the new description.
				Valor(form, TipoValorInformacaoFolha.Proventos);
				Ok(form);

				// The mixed-case name still clashes with the stored upper-case one, so this edit,
				// with its new description and value, is not saved.
				Ambiente.Campo<NomeArquivoRegraTextBox>(form, "nomeTextBox").Text = "Proventos";
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Outra";
				Valor(form, TipoValorInformacaoFolha.Descontos);
				Ok(form);
				form.Editor.OnInclusao();
				Ambiente.Campo<NomeArquivoRegraTextBox>(form, "nomeTextBox").Text = "SEM_VALOR";
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Sem valor";
				// A new memory with no value kind is refused, which keeps the count at two.
				Ok(form);
			}
			Assert.Equal(new string[] { "A memória já possui um valor com este nome.", "Já existe uma memória com este nome", "É necessário informar ao menos um valor" },
				ambiente.Mensagens.ToArray());
			DefinicaoMemoria[] memorias = new DefinicaoMemoriaBiz(RadarInstance.EmpresaAtual).Busca();
			Assert.Equal(2, memorias.Length);
			Assert.Equal("Comissões e prêmios", memorias[1].Descricao);
		}
	}
}
