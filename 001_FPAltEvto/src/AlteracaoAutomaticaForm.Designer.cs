using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows;
using WK.Windows.Forms;

namespace FPAltEvto
{
    public class AlteracaoAutomaticaForm : Form
    {
        #region Variaveis
        IContainer components = null;
        Dictionary<UInt16, Evento> dicEventosAntigos = null;
        Dictionary<UInt16, Evento> dicEventosNovos = null;
        List<Evento> listEventosIncluidos = null;
        EventoBiz eventoBiz = null;
        AlteracoesEventoRegistroEditor editor = null;
        protected internal readonly static string arquivoSistema = "evSis.def";
        bool atualizouTabela = false;
        #endregion

        #region Disposal
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Properties
        public Dictionary<UInt16, Evento> EventosAntigos
        {
            get
            {
                if( dicEventosAntigos == null )
                {
                    dicEventosAntigos = new Dictionary<UInt16, Evento>( );
                }
                return (dicEventosAntigos);
            }
        }

        public Dictionary<UInt16, Evento> EventosNovos
        {
            get
            {
                if( dicEventosNovos == null )
                {
                    dicEventosNovos = new Dictionary<UInt16, Evento>( );
                }
                return (dicEventosNovos);
            }
        }

        public List<Evento> EventosAdicionados
        {
            get
            {
                if( listEventosIncluidos == null )
                {
                    listEventosIncluidos = new List<Evento>( );
                }
                return (listEventosIncluidos);
            }
        }

        public EventoBiz EventoBiz
        {
            get
            {
                if( eventoBiz == null )
                {
                    eventoBiz = new EventoBiz( RadarInstance.EmpresaAtual );
                }
                return (eventoBiz);
            }
        }

        public AlteracoesEventoRegistroEditor Editor
        {
            get
            {
                return (editor);
            }
            set
            {
                editor = value;
            }
        }

        public bool AtualizouTabela
        {
            get
            {
                return (atualizouTabela);
            }
            set
            {
                atualizouTabela = value;
            }
        }
        #endregion

        #region Constructors
        public AlteracaoAutomaticaForm( )
        {
            InitializeComponent( );
        }
        #endregion

        #region Methods

        #region Eventos
        public void CarregaEventosAntigos( )
        {
            Evento[] eventosAntigos = EventoBiz.GetEventosTabela( Path.Combine( RadarInstalacao.GetDiretorioModulo( Modulo.Folha ), arquivoSistema ) );
            foreach( Evento evAntigo in eventosAntigos )
            {
                EventosAntigos.Add( evAntigo.Id, evAntigo );
            }
        }

        public void CarregaEventosNovos( )
        {
            Evento[] eventosNovos = EventoBiz.GetEventosTabela( tabNovaTextBox.Text );
            foreach( Evento evNovo in eventosNovos )       // verifica se foram incluídos novos eventos
            {
                if( EventosAntigos.ContainsKey( evNovo.Id ) )       // verifica se o evento já existia antes
                {
                    EventosNovos.Add( evNovo.Id, evNovo ); // adiciona na lista de novos eventos
                }
                else                                        // se é um novo evento
                {
                    EventosAdicionados.Add( evNovo );   // adiciona na lista de eventos incluídos
                }
            }
        }

        public void VerificaDiferencas( )
        {
            AlteracoesEvento registroAlteracoesEvento = new AlteracoesEvento( );      // registro de Alterações de evento 
            registroAlteracoesEvento.Comentario = "Registro gerado pela Alteração Automática";        // Comentário fixo
            registroAlteracoesEvento.Descricao = "Atualizações gerais";
            registroAlteracoesEvento.VersaoRadar = "4.XX";
            registroAlteracoesEvento.Responsavel = "Sistema";
            registroAlteracoesEvento.DataCriacao = MesAno.Atual.DataInicial;

            // para cada evento que existia antes:
            foreach( KeyValuePair<ushort, Evento> antigo in EventosAntigos ) // percorre eventos antigos
            {
                Evento novo = null;
                if( EventosNovos.TryGetValue( antigo.Key, out novo ) )    // se o evento existe com mesmo ID
                {
                    #region Codigo
                    if( antigo.Value.Codigo != novo.Codigo ) // se o código foi alterado
                    {
                        AlteracaoEventoCodigo alt = new AlteracaoEventoCodigo( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoCodigo;
                        alt.Codigo = novo.Codigo;
                        alt.Comentario = "Alteração de Código.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );

                    }
                    #endregion

                    #region Descricao
                    if( antigo.Value.Descricao != novo.Descricao ) // se a descrição foi alterada
                    {
                        AlteracaoEventoDescricao alt = new AlteracaoEventoDescricao( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoDescricao;
                        alt.Descricao = novo.Descricao;
                        alt.Comentario = "Alteração de Descrição.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Regra
                    if( antigo.Value.Regra != novo.Regra )
                    {
                        AlteracaoEventoRegra alt = new AlteracaoEventoRegra( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoRegra;
                        alt.Regra = novo.Regra;
                        alt.Comentario = "Alteração de Regra.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Tipo
                    if( antigo.Value.Tipo != novo.Tipo ) // se o tipo evento foi alterado
                    {
                        AlteracaoEventoTipo alt = new AlteracaoEventoTipo( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoTipoEvento;
                        alt.TipoEvento = novo.Tipo;
                        alt.Comentario = "Alteração de Tipo Evento.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Valor
                    if( antigo.Value.ValorParaCalculo != novo.ValorParaCalculo )
                    {
                        AlteracaoEventoValor alt = new AlteracaoEventoValor( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoValor;
                        alt.Valor = novo.ValorParaCalculo;
                        alt.Comentario = "Alteração de Valor para Cálculo.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region IDMedia
                    if( antigo.Value.IdMediaEvento != novo.IdMediaEvento )
                    {
                        AlteracaoEventoIdMedia alt = new AlteracaoEventoIdMedia( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoIdMedia;
                        alt.IdMedia = novo.IdMediaEvento;
                        alt.Comentario = "Alteração de Média.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region IDsAdicionais (Novos)
                    string ids = String.Empty;
                    List<UInt16> listIDs = new List<ushort>( );
                    foreach( UInt16 id in novo.IdsAdicionais ) // verifica eventos adicionais inclusos
                    {
                        if( Array.IndexOf( antigo.Value.IdsAdicionais, id ) < 0 ) // se o evento não está na lista
                        {
                            listIDs.Add( id );
                            ids += id.ToString( ) + ", ";
                        }
                    }
                    if( listIDs.Count > 0 )
                    {
                        if( ids.Length > 2 ) ids = ids.Substring( 0, ids.Length - 2 );
                        AlteracaoEventoIdsAdicionais alt = new AlteracaoEventoIdsAdicionais( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoIDsAdicionais;
                        alt.IdsAdicionais = listIDs.ToArray( );
                        alt.Comentario = "Inclusão de Adicionais.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region IDsAdicionais (Ex)
                    ids = String.Empty;
                    List<UInt16> listTiposAdicionaisEx = new List<ushort>( );
                    foreach( UInt16 id in antigo.Value.IdsAdicionais ) // verifica eventos adicionais a excluir
                    {
                        if( Array.IndexOf( novo.IdsAdicionais, id ) < 0 ) // se o evento não está na lista
                        {
                            listTiposAdicionaisEx.Add( id );
                            ids += id.ToString( ) + ", ";
                        }
                    }
                    if( listTiposAdicionaisEx.Count > 0 )
                    {
                        if( ids.Length > 2 ) ids = ids.Substring( 0, ids.Length - 2 );
                        AlteracaoEventoIdsAdicionais alt = new AlteracaoEventoIdsAdicionais( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoExcIDsAdicionais;
                        alt.IdsAdicionais = listTiposAdicionaisEx.ToArray( );
                        alt.Comentario = "Exclusão de Adicionais.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region TipoProvisao
                    if( antigo.Value.TipoProvisao != novo.TipoProvisao )
                    {
                        AlteracaoEventoProvisao alt = new AlteracaoEventoProvisao( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoProvisao;
                        alt.TipoProvisao = novo.TipoProvisao;
                        alt.Comentario = "Alteração de Tipo de Provisão.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Ativo/Inativo
                    if( antigo.Value.EventoInativo == false && novo.EventoInativo == true ) // evento tornou-se inativo
                    {
                        AlteracaoEventoInativo alt = new AlteracaoEventoInativo( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoInativo;
                        alt.DataInativoDesde = novo.InativoDesde;
                        alt.Comentario = "Alteração de evento para Inativo.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    if( antigo.Value.EventoInativo && novo.EventoInativo == false ) // evento tornou-se reativo
                    {
                        AlteracaoEventoReativo alt = new AlteracaoEventoReativo( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoReativo;
                        Evento.HistoricoEvento[] historico = novo.GetHistoricosEvento( );
                        if( historico != null && historico.Length > 0 ) alt.DataReativoDesde = historico[historico.Length - 1].DataHistorico;
                        alt.Comentario = "Alteração de evento para Reativo.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Acumuladores (Novos)
                    foreach( Acumulador acNovo in novo.GetAcumuladores( ) )
                    {
                        if( Array.IndexOf( antigo.Value.GetAcumuladores( ), acNovo ) < 0 ) // se o acumulador não está na lista
                        {
                            AlteracaoEventoAcumulador alt = new AlteracaoEventoAcumulador( );
                            alt.IdPadrao = novo.IdPadrao;
                            alt.TipoAlteracao = TipoAlteracao.AlteracaoAcumulador;
                            alt.Acumulador = acNovo;
                            alt.Comentario = "Inclusão de Acumulador.";
                            registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                        }
                    }
                    #endregion

                    #region Acumuladores (Ex)
                    foreach( Acumulador acAntigo in antigo.Value.GetAcumuladores( ) )
                    {
                        if( Array.IndexOf( novo.GetAcumuladores( ), acAntigo ) < 0 ) // se o acumulador não está na lista
                        {
                            AlteracaoEventoAcumulador alt = new AlteracaoEventoAcumulador( );
                            alt.IdPadrao = novo.IdPadrao;
                            alt.TipoAlteracao = TipoAlteracao.AlteracaoExAcumulador;
                            alt.Acumulador = acAntigo;
                            alt.Comentario = "Exclusão de Acumulador.";
                            registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                        }
                    }
                    #endregion

                    #region Bases (Novas)
                    foreach( BaseCalculoEvento bNova in novo.GetBasesCalculo( ) )
                    {
                        if( Array.IndexOf( antigo.Value.GetBasesCalculo( ), bNova ) < 0 ) // se a base não está na lista
                        {
                            AlteracaoEventoBase alt = new AlteracaoEventoBase( );
                            alt.IdPadrao = novo.IdPadrao;
                            alt.TipoAlteracao = TipoAlteracao.AlteracaoBase;
                            alt.BaseCalculo = bNova;
                            alt.Comentario = "Inclusão de Base de Cálculo.";
                            registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                        }
                    }
                    #endregion

                    #region Bases (Ex)
                    foreach( BaseCalculoEvento bAntiga in antigo.Value.GetBasesCalculo( ) )
                    {
                        if( Array.IndexOf( novo.GetBasesCalculo( ), bAntiga ) < 0 ) // se a base não está na lista
                        {
                            AlteracaoEventoBase alt = new AlteracaoEventoBase( );
                            alt.IdPadrao = novo.IdPadrao;
                            alt.TipoAlteracao = TipoAlteracao.AlteracaoExBase;
                            alt.BaseCalculo = bAntiga;
                            alt.Comentario = "Exclusão de Base de Cálculo.";
                            registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                        }
                    }


                    #endregion

                    #region Vinculos (Novos)
                    ids = String.Empty;
                    listTiposAdicionaisEx = new List<UInt16>( );
                    foreach( UInt16 id in novo.GetVinculos( ) ) // verifica vinculos inclusos
                    {
                        if( Array.IndexOf( antigo.Value.GetVinculos( ), id ) < 0 ) // se o vinculo não está na lista
                        {
                            listTiposAdicionaisEx.Add( id );
                            ids += id.ToString( ) + ", ";
                        }
                    }
                    if( listTiposAdicionaisEx.Count > 0 )
                    {
                        if( ids.Length > 2 ) ids = ids.Substring( 0, ids.Length - 2 );
                        AlteracaoEventoIdVinculo alt = new AlteracaoEventoIdVinculo( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoAddIDVinculo;
                        alt.IdsVinculo = listTiposAdicionaisEx.ToArray( );
                        alt.Comentario = "Inclusão de Vínculo.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Vinculos (Ex)
                    ids = String.Empty;
                    listTiposAdicionaisEx = new List<UInt16>( );
                    foreach( UInt16 id in antigo.Value.GetVinculos( ) ) // verifica vinculos exclusos
                    {
                        if( Array.IndexOf( novo.GetVinculos( ), id ) < 0 ) // se o vinculo não está na lista
                        {
                            listTiposAdicionaisEx.Add( id );
                            ids += id.ToString( ) + ", ";
                        }
                    }
                    if( listTiposAdicionaisEx.Count > 0 )
                    {
                        if( ids.Length > 2 ) ids = ids.Substring( 0, ids.Length - 2 );
                        AlteracaoEventoIdVinculo alt = new AlteracaoEventoIdVinculo( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoExIDVinculo;
                        alt.IdsVinculo = listTiposAdicionaisEx.ToArray( );
                        alt.Comentario = "Exclusão de Vínculo.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Desconsidera Vinculo
                    if( antigo.Value.DesconsideraVinculo != novo.DesconsideraVinculo )
                    {
                        AlteracaoEventoDesconsiderar alt = new AlteracaoEventoDesconsiderar( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoDesconsideraVinculo;
                        alt.Desconsiderar = novo.DesconsideraVinculo;
                        alt.Comentario = "Desmarcar checkbox \"Desconsiderar Selecionados\" em Vínculos.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Situacoes (Novas)
                    String situacoes = String.Empty;
                    List<TipoSituacao> listTipoSituacao = new List<TipoSituacao>( );
                    foreach( TipoSituacao tpsit in novo.GetSituacoes( ) )
                    {
                        if( Array.IndexOf( antigo.Value.GetSituacoes( ), tpsit ) < 0 ) // se o Tipo Situacao não está na lista
                        {
                            listTipoSituacao.Add( tpsit );
                            situacoes += EnumHelper.GetDescricao( tpsit );
                            situacoes += ", ";
                        }
                    }
                    if( listTipoSituacao.Count > 0 )
                    {
                        AlteracaoEventoSituacao alt = new AlteracaoEventoSituacao( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoSituacao;
                        alt.TiposSituacao = listTipoSituacao.ToArray( );
                        alt.Comentario = "Inclusão de Situação.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Situacoes (Ex)
                    situacoes = String.Empty;
                    listTipoSituacao = new List<TipoSituacao>( );
                    foreach( TipoSituacao tpsit in antigo.Value.GetSituacoes( ) ) // percorrendo Situacoes do evento antigo
                    {
                        if( Array.IndexOf( novo.GetSituacoes( ), tpsit ) < 0 ) // se o Tipo Situacao não está na lista
                        {
                            listTipoSituacao.Add( tpsit );
                            situacoes += EnumHelper.GetDescricao( tpsit );
                            situacoes += ", ";
                        }
                    }
                    if( listTipoSituacao.Count > 0 )
                    {
                        AlteracaoEventoSituacao alt = new AlteracaoEventoSituacao( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoExSituacao;
                        alt.TiposSituacao = listTipoSituacao.ToArray( );
                        alt.Comentario = "Exclusão de Situação.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Desconsidera Situacao
                    if( antigo.Value.DesconsideraSituacao != novo.DesconsideraSituacao )
                    {
                        AlteracaoEventoDesconsiderar alt = new AlteracaoEventoDesconsiderar( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoDesconsideraSituacao;
                        alt.Desconsiderar = novo.DesconsideraSituacao;
                        alt.Comentario = "Desmarcar checkbox \"Desconsiderar Selecionados\" em Situações.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Tipo Folha (Novos)
                    situacoes = String.Empty;
                    List<TipoFolha> listTipoSituacao2 = new List<TipoFolha>( );
                    foreach( TipoFolha tpsit in novo.GetTiposFolhas( ) )
                    {
                        if( Array.IndexOf( antigo.Value.GetTiposFolhas( ), tpsit ) < 0 ) // se o Tipo Folha não está na lista
                        {
                            listTipoSituacao2.Add( tpsit );
                            situacoes += EnumHelper.GetDescricao( tpsit );
                            situacoes += ", ";
                        }
                    }
                    if( listTipoSituacao2.Count > 0 )
                    {
                        AlteracaoEventoFolha alt = new AlteracaoEventoFolha( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoTpFolha;
                        alt.TiposFolha = listTipoSituacao2.ToArray( );
                        alt.Comentario = "Inclusão de Tipo Folha.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Tipo Folha (Ex)
                    situacoes = String.Empty;
                    listTipoSituacao2 = new List<TipoFolha>( );
                    foreach( TipoFolha tpsit in antigo.Value.GetTiposFolhas( ) ) // percorrendo Tipos Folha do evento antigo
                    {
                        if( Array.IndexOf( novo.GetTiposFolhas( ), tpsit ) < 0 ) // se o Tipo Folha não está na lista
                        {
                            listTipoSituacao2.Add( tpsit );
                            situacoes += EnumHelper.GetDescricao( tpsit );
                            situacoes += ", ";
                        }
                    }
                    if( listTipoSituacao2.Count > 0 )
                    {
                        AlteracaoEventoFolha alt = new AlteracaoEventoFolha( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoExTpFolha;
                        alt.TiposFolha = listTipoSituacao2.ToArray( );
                        alt.Comentario = "Exclusão de Tipo Folha.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Desconsidera Tipo Folha
                    if( antigo.Value.DesconsideraTipoFolha != novo.DesconsideraTipoFolha )
                    {
                        AlteracaoEventoDesconsiderar alt = new AlteracaoEventoDesconsiderar( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoDesconsideraTpFolha;
                        alt.Desconsiderar = novo.DesconsideraTipoFolha;
                        alt.Comentario = "Desmarcar checkbox \"Desconsiderar Selecionados\" em Tipos Folha.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Tipo Salario (Novos)
                    situacoes = String.Empty;
                    List<TipoSalario> listTipoSituacao3 = new List<TipoSalario>( );
                    foreach( TipoSalario tpsit in novo.GetTiposSalarios( ) )
                    {
                        if( Array.IndexOf( antigo.Value.GetTiposSalarios( ), tpsit ) < 0 ) // se o Tipo Salario não está na lista
                        {
                            listTipoSituacao3.Add( tpsit );
                            situacoes += EnumHelper.GetDescricao( tpsit );
                            situacoes += ", ";
                        }
                    }
                    if( listTipoSituacao3.Count > 0 )
                    {
                        AlteracaoEventoSalario alt = new AlteracaoEventoSalario( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoTpSalario;
                        alt.TiposSalario = listTipoSituacao3.ToArray( );
                        alt.Comentario = "Inclusão de Tipo Salário.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Tipo Salario (Ex)
                    situacoes = String.Empty;
                    listTipoSituacao3 = new List<TipoSalario>( );
                    foreach( TipoSalario tpsit in antigo.Value.GetTiposSalarios( ) ) // percorrendo Tipos Salario do evento antigo
                    {
                        if( Array.IndexOf( novo.GetTiposSalarios( ), tpsit ) < 0 ) // se o Tipo Salario não está na lista
                        {
                            listTipoSituacao3.Add( tpsit );
                            situacoes += EnumHelper.GetDescricao( tpsit );
                            situacoes += ", ";
                        }
                    }
                    if( listTipoSituacao3.Count > 0 )
                    {
                        AlteracaoEventoSalario alt = new AlteracaoEventoSalario( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoExTpSalario;
                        alt.TiposSalario = listTipoSituacao3.ToArray( );
                        alt.Comentario = "Exclusão de Tipo Salário.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Desconsidera Tipo Salario
                    if( antigo.Value.DesconsideraTipoSalario != novo.DesconsideraTipoSalario )
                    {
                        AlteracaoEventoDesconsiderar alt = new AlteracaoEventoDesconsiderar( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoDesconsideraTpSalario;
                        alt.Desconsiderar = novo.DesconsideraTipoSalario;
                        alt.Comentario = "Desmarcar checkbox \"Desconsiderar Selecionados\" em Tipos Salário.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Proporcionalizacoes (Novas)
                    situacoes = String.Empty;
                    listTipoSituacao = new List<TipoSituacao>( );
                    foreach( TipoSituacao tpsit in novo.GetProporcionalizacoes( ) )
                    {
                        if( Array.IndexOf( antigo.Value.GetProporcionalizacoes( ), tpsit ) < 0 ) // se o Tipo Situacao não está na lista
                        {
                            listTipoSituacao.Add( tpsit );
                            situacoes += EnumHelper.GetDescricao( tpsit );
                            situacoes += ", ";
                        }
                    }
                    if( listTipoSituacao.Count > 0 )
                    {
                        AlteracaoEventoProporcionalizacao alt = new AlteracaoEventoProporcionalizacao( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoProporcionalizacao;
                        alt.TiposSituacao = listTipoSituacao.ToArray( );
                        alt.Comentario = "Inclusão de Proporcionalidade.";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion

                    #region Proporcionalizacoes (Ex)
                    situacoes = String.Empty;
                    listTipoSituacao = new List<TipoSituacao>( );
                    foreach( TipoSituacao tpsit in antigo.Value.GetProporcionalizacoes( ) ) // percorrendo Proporcionalizacoes do evento antigo
                    {
                        if( Array.IndexOf( novo.GetProporcionalizacoes( ), tpsit ) < 0 ) // se o Tipo Situacao não está na lista
                        {
                            listTipoSituacao.Add( tpsit );
                            situacoes += EnumHelper.GetDescricao( tpsit );
                            situacoes += ", ";
                        }
                    }
                    if( listTipoSituacao.Count > 0 )
                    {
                        AlteracaoEventoProporcionalizacao alt = new AlteracaoEventoProporcionalizacao( );
                        alt.IdPadrao = novo.IdPadrao;
                        alt.TipoAlteracao = TipoAlteracao.AlteracaoExProporcionalizacao;
                        alt.TiposSituacao = listTipoSituacao.ToArray( );
                        alt.Comentario = "Exclusão de Proporcionalidade";
                        registroAlteracoesEvento.AdicionaAlteracaoEvento( alt );
                    }
                    #endregion
                }
            } // fim do laço de verificação do eventos antigos em relação aos novos

            // Verificando novos Eventos
            foreach( Evento novoEv in EventosAdicionados )
            {
                AlteracaoEventoNovoEvento registro = new AlteracaoEventoNovoEvento( );
                registro.IdPadrao = novoEv.Id;
                registro.TipoAlteracao = TipoAlteracao.AlteracaoNovoEvento;
                registro.Evento = novoEv;
                registro.Comentario = "Inclusão de Evento.";
                registroAlteracoesEvento.AdicionaAlteracaoEvento( registro );
            }

            // grava o registro de alterações eventos na base
            Editor.AlteracoesEvtoBiz.Grava( ref registroAlteracoesEvento );
        }

        public void Limpa( )
        {
            EventosAdicionados.Clear( );
            EventosAntigos.Clear( );
            EventosNovos.Clear( );
        }
        #endregion
        #endregion

        #region Events
        private void atualizarButton_Click( object sender, EventArgs e )
        {
            if( arquivoCustomValidation.IsValid )
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    CarregaEventosAntigos( );
                    CarregaEventosNovos( );
                    VerificaDiferencas( );
                    AtualizouTabela = true;
                    Close( );
                }
                catch( Exception ex )
                {
                    Limpa( );
                    MessageBox.Show( ex.Message, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                MessageBox.Show( arquivoCustomValidation.ErrorMessage, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }
        #endregion

        #region Validators
        private void tabNovaCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
        {
            e.IsValid = true;
            if( tabNovaTextBox.Text == "" )
            {
                e.IsValid = false;
                e.ErrorMessage = "Local do arquivo deve ser informado.";
            }
        }

        private void button1_Click( object sender, EventArgs e )
        {
            Close( );
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
            this.label2 = new Label( );
            this.atualizarButton = new System.Windows.Forms.Button( );
            this.tabNovaTextBox = new ArquivoTextBox( );
            this.button1 = new System.Windows.Forms.Button( );
            this.formValidator1 = new WK.Windows.Forms.Validators.FormValidator( );
            this.arquivoCustomValidation = new WK.Windows.Forms.Validators.CustomValidator( );
            this.SuspendLayout( );
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 12, 23 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 129, 13 );
            this.label2.TabIndex = 1;
            this.label2.Text = "Tabela de Eventos Nova:";
            // 
            // atualizarButton
            // 
            this.atualizarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.atualizarButton.Location = new System.Drawing.Point( 376, 50 );
            this.atualizarButton.Name = "atualizarButton";
            this.atualizarButton.Size = new System.Drawing.Size( 75, 23 );
            this.atualizarButton.TabIndex = 4;
            this.atualizarButton.Text = "Atualizar";
            this.atualizarButton.UseVisualStyleBackColor = true;
            this.atualizarButton.Click += new System.EventHandler( this.atualizarButton_Click );
            // 
            // tabNovaTextBox
            // 
            this.tabNovaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabNovaTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tabNovaTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.tabNovaTextBox.Location = new System.Drawing.Point( 151, 16 );
            this.tabNovaTextBox.Name = "tabNovaTextBox";
            this.tabNovaTextBox.Size = new System.Drawing.Size( 381, 20 );
            this.tabNovaTextBox.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point( 457, 50 );
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size( 75, 23 );
            this.button1.TabIndex = 7;
            this.button1.Text = "Cancelar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler( this.button1_Click );
            // 
            // formValidator1
            // 
            this.formValidator1.Validators.AddRange( new WK.Windows.Forms.Validators.BaseValidator[] {
            this.arquivoCustomValidation} );
            // 
            // arquivoCustomValidation
            // 
            this.arquivoCustomValidation.ControlToValidate = null;
            this.arquivoCustomValidation.CustomMessage = false;
            this.arquivoCustomValidation.Enabled = true;
            this.arquivoCustomValidation.ErrorMessage = null;
            this.arquivoCustomValidation.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.tabNovaCustomValidator_CustomValidation );
            // 
            // AlteracaoAutomaticaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 555, 97 );
            this.Controls.Add( this.button1 );
            this.Controls.Add( this.tabNovaTextBox );
            this.Controls.Add( this.atualizarButton );
            this.Controls.Add( this.label2 );
            this.Name = "AlteracaoAutomaticaForm";
            this.Text = "Alteração automática";
            this.ResumeLayout( false );
            this.PerformLayout( );

        }
        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button atualizarButton;
        private ArquivoTextBox tabNovaTextBox;
        private System.Windows.Forms.Button button1;
        private WK.Windows.Forms.Validators.FormValidator formValidator1;
        private WK.Windows.Forms.Validators.CustomValidator arquivoCustomValidation;
    }
}
