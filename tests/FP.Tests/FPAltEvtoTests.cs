using System;
using System.IO;
using System.Windows.Forms;
using FPAltEvto;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Windows.Forms;
using Xunit;

namespace FP.Tests
{
	public class FPAltEvtoTests : IDisposable
	{
		private const string Empresa = "Empresa Teste";
		private readonly Ambiente ambiente = new Ambiente("Alterações de Eventos", Empresa);

		public FPAltEvtoTests()
		{
			Ambiente.Grava<Evento>(null, Evento(1, 1, "Salário"), Evento(2, 2, "Horas Extras"), Evento(3, 3, "Faltas"));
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

		private static AlteracoesEvento Conjunto(ushort id, string descricao, params AlteracaoEvento[] alteracoes)
		{
			AlteracoesEvento a = new AlteracoesEvento();
			a.Id = id;
			a.Descricao = descricao;
			foreach (AlteracaoEvento alteracao in alteracoes) a.AdicionaAlteracaoEvento(alteracao);
			return a;
		}

		private static AlteracaoEventoValor Valor(ushort idPadrao, decimal valor)
		{
			AlteracaoEventoValor a = new AlteracaoEventoValor();
			a.IdPadrao = idPadrao;
			a.TipoAlteracao = TipoAlteracao.AlterarValorEvento;
			a.Valor = valor;
			return a;
		}

		/// <summary>Fills the change's Id, kind and panel, as the user does, and clicks Adicionar.</summary>
		private static void Adiciona(MainForm form, object idPadrao, TipoAlteracao tipo, string painel, Action<AlteracaoUserControl> preenche)
		{
			Ambiente.Campo<WKTextBox>(form, "idPadraoTextBox").Text = idPadrao.ToString();
			Ambiente.Chama(form, "idPadraoTextBox_Validated", null, EventArgs.Empty);
			Ambiente.Campo<TipoAlteracaoComboBox>(form, "tipoAlteracaoComboBox").TipoAlteracaoSelecionada = tipo;
			Ambiente.Chama(form, "tipoAlteracaoComboBox_Leave", null, EventArgs.Empty);
			preenche(Ambiente.Campo<AlteracaoUserControl>(form, painel));
			Ambiente.Clica(Ambiente.Campo<Button>(form, "adicionarButton"));
		}

		[Fact]
		public void AbrirEmpresa_ListaOsConjuntosDeAlteracoes()
		{
			Ambiente.Grava<AlteracoesEvento>(null, Conjunto(1, "Versão 5", Valor(2, 60m)), Conjunto(2, "Versão 6", Valor(1, 1m)));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Assert.Equal(2, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
			}
		}

		[Fact]
		public void Incluir_ConjuntoComAlteracoesDeVariosTiposNovoEventoReabertoIgualEConjuntoVazioRecusado()
		{
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.Campo<WKTextBox>(form, "versaoTabEvtosTextBox").Text = "5";
				Ambiente.Campo<WKTextBox>(form, "versaoRadarTextBox").Text = "4.10";
				Ambiente.Campo<DataTextBox>(form, "dataCriacaoTextBox").Data = new DateTime(2026, 12, 1);
				Ambiente.Campo<WKTextBox>(form, "responsavelTextBox").Text = "Ana";
				Ambiente.Campo<WKTextBox>(form, "descricaoTextBox").Text = "Ajustes";
				Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
				Assert.Equal(0, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);

				Adiciona(form, "70000", TipoAlteracao.AlterarValorEvento, "alteracaoValorUserControl",
					delegate(AlteracaoUserControl p) { Ambiente.Campo<WKValorTextBox>(p, "valorTextBox").Valor = 60m; });
				Adiciona(form, 2, TipoAlteracao.AlterarValorEvento, "alteracaoValorUserControl",
					delegate(AlteracaoUserControl p) { Ambiente.Campo<WKValorTextBox>(p, "valorTextBox").Valor = 60m; });
				Adiciona(form, 3, TipoAlteracao.AlterarCodigoEvento, "alteracaoCodigoUserControl",
					delegate(AlteracaoUserControl p) { Ambiente.Campo<WKTextBox>(p, "codigoTextBox").Text = "33"; });
				Adiciona(form, 1, TipoAlteracao.AdicionarAcumuladorEvento, "alteracaoAcumuladorUserControl", delegate(AlteracaoUserControl p)
				{
					Ambiente.Campo<TipoAcumuladorComboBox>(p, "acumuladorComboBox").TipoAcumuladorSelecionado = TipoAcumulador.FGTS;
					Ambiente.Campo<TipoOperacaoComboBox>(p, "operacaoComboBox").TipoOperacaoSelecionado = TipoOperacao.Soma;
				});
				Adiciona(form, 1, TipoAlteracao.AlterarInativoDesdeEvento, "alteracaoDataUserControl",
					delegate(AlteracaoUserControl p) { Ambiente.Campo<DataTextBox>(p, "dataTextBox").Data = new DateTime(2027, 1, 1); });
				Adiciona(form, 2, TipoAlteracao.SubstituirPorNovoEvento, "alteracaoNovoEventoUserControl",
					delegate(AlteracaoUserControl p) { Ambiente.Campo<EventoTextBox>(p, "eventoTextBox").IdEvento = 3; });
				WKGrid alteracoes = Ambiente.Campo<WKGrid>(form, "alteracoesGrid");
				Ambiente.ClicaLinha(alteracoes, 5);
				Assert.Equal((ushort)3, Ambiente.Campo<EventoTextBox>(Ambiente.Campo<AlteracaoUserControl>(form, "alteracaoNovoEventoUserControl"), "eventoTextBox").IdEvento);
				Ambiente.Clica(Ambiente.Campo<Button>(form, "alterarButton"));
				Assert.Equal(new string[] { "Valor: 60.00", "Código: 33", "Acumulador: FGTS - Operação: Soma", "Inativo Desde: 01/01/2027" },
					Ambiente.Campo<WKGrid>(form, "alteracoesGrid").Textos().GetRange(1, 4).ConvertAll(delegate(string[] l) { return l[2].Replace(',', '.'); }).ToArray());
				Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
			}
			Assert.StartsWith("Alteração de tabela de evento deve ser", ambiente.Mensagens[0]);
			Assert.Equal("O evento padrão da alteração deve ser informado.", ambiente.Mensagens[1]);
			Assert.Equal(2, ambiente.Mensagens.Count);
			AlteracoesEvento salvo = Assert.Single(new AlteracoesEvtoBiz(RadarInstance.EmpresaAtual).Busca());
			Assert.Equal(5, salvo.GetAlteracoesEvento().Length);
			Assert.Equal((ushort)33, ((AlteracaoEventoCodigo)salvo.GetAlteracoesEvento()[1]).Codigo);
			Assert.Equal((ushort)3, ((AlteracaoEventoNovoEvento)salvo.GetAlteracoesEvento()[4]).Evento.Id);
		}

		[Fact]
		public void Incluir_VinculosMarcadosNoBotaoDaCaixa_CodigoDigitadoDepoisOsSubstitui()
		{
			Vinculo urbano = new Vinculo();
			urbano.Id = urbano.Codigo = 10;
			urbano.Descricao = "Trabalhador urbano";
			Vinculo rural = new Vinculo();
			rural.Id = rural.Codigo = 20;
			rural.Descricao = "Trabalhador rural";
			Ambiente.Grava(Empresa, urbano, rural);
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Adiciona(form, 1, TipoAlteracao.AdicionarIdVinculo, "alteracaoIdVinculoUserControl", delegate(AlteracaoUserControl p)
				{
					Ambiente.AoAbrir<VinculosBotaoEstendidoForm>(delegate(VinculosBotaoEstendidoForm f)
					{
						Ambiente.Campo<CheckedListBox>(f, "itensListBox").SetItemChecked(0, true);
						Ambiente.Clica(Ambiente.Campo<Button>(f, "okButton"));
					});
					Ambiente.Clica(Ambiente.Campo<VinculoTextBox>(p, "vinculoTextBox").BotaoEstendido);
				});
				Assert.Equal("Vínculos: 10", Ambiente.Campo<WKGrid>(form, "alteracoesGrid").Textos()[1][2]);
				Adiciona(form, 1, TipoAlteracao.RemoverIdVinculo, "alteracaoIdVinculoUserControl", delegate(AlteracaoUserControl p)
				{
					VinculoTextBox caixa = Ambiente.Campo<VinculoTextBox>(p, "vinculoTextBox");
					caixa.ObjetosSelecionados = new System.Collections.ArrayList(new Vinculo[] { urbano, rural });
					caixa.Text = "10";
					Ambiente.Chama(caixa, "OnValidating", new System.ComponentModel.CancelEventArgs());
				});
				Assert.Equal("Vínculos: 10", Ambiente.Campo<WKGrid>(form, "alteracoesGrid").Textos()[2][2]);
			}
		}

		[Fact]
		public void Replicar_AlteracaoNosEventosDaEmpresaDosCodigosInformados()
		{
			Ambiente.Abre(Empresa);
			Ambiente.Grava(Empresa, new EventoBiz(RadarInstance.EmpresaAtual).Busca(false));
			using (ReplicadorAlteracaoEventosForm form = new ReplicadorAlteracaoEventosForm())
			{
				Ambiente.Campo<TipoAlteracaoComboBox>(form, "tipoAlteracaoComboBox").TipoAlteracaoSelecionada = TipoAlteracao.AlterarDescricao;
				Ambiente.Chama(form, "tipoAlteracaoComboBox_Leave", null, EventArgs.Empty);
				Ambiente.Campo<WKTextBox>(form, "codigoEventosTextBox").Text = "2;x;3;99";
				Ambiente.Chama(form, "importarButton_Click", null, EventArgs.Empty);
				Ambiente.Campo<WKTextBox>(Ambiente.Campo<AlteracaoUserControl>(form, "alteracaoDescricaoUserControl"), "descricaoTextBox").Text = "Revisado";
				Ambiente.Chama(form, "okButton_Click", null, EventArgs.Empty);
			}
			Assert.Equal(new string[] { "Salário", "Revisado", "Revisado" },
				Array.ConvertAll(new EventoBiz(RadarInstance.EmpresaAtual).Busca(false), delegate(Evento e) { return e.Descricao; }));
			Assert.Contains("Alteração replicada nos eventos com sucesso.", ambiente.Mensagens);
		}

		[Fact]
		public void AlteracaoAutomatica_GravaAsDiferencasEntreAsTabelasComoUmConjunto()
		{
			string padrao = Path.Combine(RadarInstalacao.GetDiretorioModulo(Modulo.Folha), "evSis.def");
			string nova = Path.Combine(ambiente.Dados, "evNovo.def");
			File.WriteAllText(nova, File.ReadAllText(padrao)
				.Replace("<Descricao>Faltas</Descricao>", "<Descricao>Faltas injustificadas</Descricao>")
				.Replace("</ArrayOfEvento>", "<Evento><Id>99</Id><Codigo>7</Codigo><Descricao>Gorjetas</Descricao><Tipo>Provento</Tipo></Evento></ArrayOfEvento>"));
			using (MainForm form = new MainForm())
			{
				Ambiente.Abre(Empresa);
				Ambiente.AoAbrir<AlteracaoAutomaticaForm>(delegate(AlteracaoAutomaticaForm automatica)
				{
					Ambiente.Campo<ArquivoTextBox>(automatica, "tabNovaTextBox").Text = nova;
					Ambiente.Chama(automatica, "atualizarButton_Click", null, EventArgs.Empty);
				});
				Ambiente.Chama(form, "alteracaoAutomaticaCommand_CommandExecute", null, EventArgs.Empty);
				Assert.Equal(1, Ambiente.Campo<WKGrid>(form, "wkGrid").RowCount);
			}
			AlteracaoEvento[] alteracoes = Assert.Single(new AlteracoesEvtoBiz(RadarInstance.EmpresaAtual).Busca()).GetAlteracoesEvento();
			Assert.Equal(new TipoAlteracao[] { TipoAlteracao.AlteracaoDescricao, TipoAlteracao.AlteracaoNovoEvento },
				Array.ConvertAll(alteracoes, delegate(AlteracaoEvento a) { return a.TipoAlteracao; }));
			Assert.Equal("Faltas injustificadas", ((AlteracaoEventoDescricao)alteracoes[0]).Descricao);
		}

		[Fact]
		public void Regras_AplicacaoDasAlteracoesEReplicacao()
		{
			Evento evento = Evento(2, 2, "Horas Extras");
			evento.AdicionaVinculo(1);
			AlteracaoEventoIdVinculo vinculos = new AlteracaoEventoIdVinculo();
			vinculos.IdsVinculo = new ushort[] { 1, 5 };
			vinculos.TipoAlteracao = TipoAlteracao.AdicionarIdVinculo;
			Assert.Equal(new ushort[] { 1, 5 }, vinculos.Aplica(evento).GetVinculos());
			vinculos.TipoAlteracao = TipoAlteracao.RemoverIdVinculo;
			vinculos.IdsVinculo = new ushort[] { 1 };
			Assert.Equal(new ushort[] { 5 }, vinculos.Aplica(evento).GetVinculos());
			AlteracaoEventoDesconsiderar desconsiderar = new AlteracaoEventoDesconsiderar();
			desconsiderar.TipoAlteracao = TipoAlteracao.AlteracaoDesconsideraTpFolha;
			desconsiderar.Desconsiderar = true;
			Assert.True(desconsiderar.Aplica(evento).DesconsideraTipoFolha);
			Assert.False(evento.DesconsideraVinculo);
			Assert.Throws<WKConsistenciaException>(delegate { new AlteracaoEvento(2, TipoAlteracao.NaoDefinido).Aplica(evento); });

			AlteracoesEvento conjunto = new AlteracoesEvento();
			Assert.Throws<WKConsistenciaException>(delegate { conjunto.AdicionaAlteracaoEvento(Valor(0, 1m)); });
			Assert.Throws<WKConsistenciaException>(delegate { conjunto.AdicionaAlteracaoEvento(new AlteracaoEventoNovoEvento { IdPadrao = 9, TipoAlteracao = TipoAlteracao.NovoEvento }); });

			EventoBiz biz = new EventoBiz(Ambiente.Abre(Empresa));
			Ambiente.Grava(Empresa, biz.Busca(false));
			AlteracaoEventoCodigo codigo = new AlteracaoEventoCodigo();
			codigo.TipoAlteracao = TipoAlteracao.AlterarCodigo;
			codigo.Codigo = 1;
			Assert.Throws<WKConsistenciaException>(delegate { biz.ReplicaAlteracaoEventosUsuario(new ushort[] { 2 }, codigo); });
			Assert.Throws<WKConsistenciaException>(delegate { biz.ReplicaAlteracaoEventosUsuario(new ushort[] { 8 }, Valor(8, 1m)); });
			Assert.Equal((ushort)2, ((Evento)biz.Le(2)).Codigo);
			Assert.Throws<WKConsistenciaException>(delegate { biz.GetEventosTabela(Path.Combine(ambiente.Dados, "nenhum.def")); });
		}
	}
}
