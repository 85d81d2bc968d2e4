/*
 * Builds a list of events and one alteration, then asks the business layer to apply that
 * alteration to every event in the list. The user picks an alteration type in the combo box. When
 * focus leaves the combo box, one matching panel is shown and every other panel is hidden. Events
 * enter the list in two ways: through the item editor on the grid, or by importing a
 * semicolon-separated code list. The list is kept in Eventos, and the grid always receives an
 * array copy of it. On OK, the form confirms with the user, reads the alteration back from the
 * visible panel, and sends the event ids and the alteration to EventoBiz.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPAltEvto
{
    public class ReplicadorAlteracaoEventosForm : RadarDataForm
    {
        /// <summary>
        /// Alteration panels. The designer places every one of them at the same location, so at
        /// most one should be visible and enabled at a time. Alteracao_LimpaCampos and
        /// Alteracao_Mostra keep that rule.
        /// </summary>
        private AlteracaoIdsAdicionaisUserControl alteracaoIdsAdicionaisUserControl;
        private AlteracaoValorUserControl alteracaoValorUserControl;
        private AlteracaoTipoEventoUserControl alteracaoTipoEventoUserControl;
        private AlteracaoSituacaoUserControl alteracaoSituacaoUserControl;
        private AlteracaoSalarioUserControl alteracaoSalarioUserControl;
        private AlteracaoRegraUserControl alteracaoRegraUserControl;
        private AlteracaoProvisaoUserControl alteracaoProvisaoUserControl;
        private AlteracaoNovoEventoUserControl alteracaoNovoEventoUserControl;
        private AlteracaoIdVinculoUserControl alteracaoIdVinculoUserControl;
        private AlteracaoIdMediaUserControl alteracaoIdMediaUserControl;
        private AlteracaoFolhaUserControl alteracaoFolhaUserControl;
        private AlteracaoDescricaoUserControl alteracaoDescricaoUserControl;
        private AlteracaoDesconsiderarUserControl alteracaoDesconsiderarUserControl;
        private AlteracaoDataUserControl alteracaoDataUserControl;
        private AlteracaoCodigoUserControl alteracaoCodigoUserControl;
        private AlteracaoBaseUserControl alteracaoBaseUserControl;
        private AlteracaoAcumuladorUserControl alteracaoAcumuladorUserControl;
        private AlteracaoUserControl alteracaoUserControl;
        /// <summary>
        /// Free-text field read by importarButton_Click. Codes are separated by ';', as in the
        /// sample label "2;4;8;15".
        /// </summary>
        private WKTextBox codigoEventosTextBox;
        private Label label15;
        /// <summary>
        /// The selected TipoAlteracao decides both the panel Alteracao_Mostra shows and the object
        /// type Alteracao_Recupera builds, so the two switch statements must stay aligned.
        /// </summary>
        private TipoAlteracaoComboBox tipoAlteracaoComboBox;
        private Label label8;
        private Button okButton;
        private Button cancelarButton;
        private GroupBox eventosGroupBox;
        private Button removerButton;
        private Button alterarButton;
        private Button adicionarButton;
        private EventoTextBox eventoTextBox;
        private Label label1;
        private WKGrid eventosGrid;
        private WKToolTipLabel descEventoLabel;
        private WKGridColumn codigoEventoGridColumn;
        private WKGridColumn descricaoEventoGridColumn;
        private Button importarButton;
        private Label label2;
        /// <summary>
        /// Links the add, alter and remove buttons to eventosGrid and reports every action through
        /// the Acao event, which eventosItensEditor_Acao handles.
        /// </summary>
        private ItensEditor eventosItensEditor;
        private AlteracaoProporcionalizacaoUserControl alteracaoProporcionalizacaoUserControl;
        private IContainer components = null;

        /// <summary>
        /// Backing field for BizEvento. It stays null until first use.
        /// </summary>
        private EventoBiz bizEvento = null;

        /// <summary>
        /// Created once, on first access, with the RadarInstance.EmpresaAtual value read at that
        /// moment. Every later access reuses the same instance, including the import and the
        /// replication.
        /// </summary>
        private EventoBiz BizEvento
        {
            get
            {
                if (bizEvento == null)
                    bizEvento = new EventoBiz(RadarInstance.EmpresaAtual);
                return bizEvento;
            }
        }

        /// <summary>
        /// Backing field for Eventos. It is created on demand, so code must use the property rather
        /// than this field.
        /// </summary>
        private List<Evento> eventos = null;

        /// <summary>
        /// The working list of events to change. Grid, import and replication all read or modify
        /// this list, and the grid only sees it after a fresh ToArray and Reload.
        /// </summary>
        private List<Evento> Eventos
        {
            get
            {
                if (eventos == null)
                    eventos = new List<Evento>();
                return eventos;
            }
        }

        public ReplicadorAlteracaoEventosForm()
        {
            // Must run before the lines below, because every control field stays null until the
            // designer code creates it.
            InitializeComponent();
            // Passes an empty alteration so the form starts with all panels cleared and the
            // default panel selected by the switch.
            Alteracao_Mostra(new AlteracaoEvento());
            // Points the event picker at the table given by TabelaEventoBiz.IdTabelaSistema.
            eventoTextBox.IdTabelaEventos = TabelaEventoBiz.IdTabelaSistema;
            // The designer code sets TipoDadoEdicao to null, so it is set here, after
            // InitializeComponent, for the editor to work with Evento objects.
            eventosItensEditor.TipoDadoEdicao = typeof(Evento);
            // Same call the Acao handler makes after each add or remove, so the editor starts in
            // the state it returns to after each edit.
            eventosItensEditor.OnInclusao();
        }

        /// <summary>
        /// The panel is switched only when focus leaves the combo box, not when the selection
        /// changes. A new alteration of the chosen type, with 0 as its first argument, is sent to
        /// Alteracao_Mostra.
        /// </summary>
        private void tipoAlteracaoComboBox_Leave(object sender, EventArgs e)
        {
            Alteracao_Mostra(new AlteracaoEvento(0, tipoAlteracaoComboBox.TipoAlteracaoSelecionada));
        }

        /// <summary>
        /// Clears and hides every panel, then enables one panel chosen by alteracao.TipoAlteracao
        /// and passes the object to its Mostra. Several types share a panel. For example,
        /// AlterarIdBase and AlterarIdApoioBase both use alteracaoBaseUserControl, and that panel
        /// later receives the same type back through Alteracao_Recupera.
        /// </summary>
        private void Alteracao_Mostra(AlteracaoEvento alteracao)
        {
            // Must come first: the panels overlap, so leaving a previous one visible would stack
            // two panels on screen.
            Alteracao_LimpaCampos();
            switch (alteracao.TipoAlteracao)
            {
                case TipoAlteracao.AlterarCodigo:
                    alteracaoCodigoUserControl.Visible = alteracaoCodigoUserControl.Enabled = true;
                    // Mostra takes the alteration by ref and may replace it. The local variable is
                    // not read afterwards, so any replacement has no effect here.
                    alteracaoCodigoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarDescricao:
                    alteracaoDescricaoUserControl.Visible = alteracaoDescricaoUserControl.Enabled = true;
                    alteracaoDescricaoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarIdsOutEvento:
                case TipoAlteracao.AlterarOutIdsEvento:
                    alteracaoIdsAdicionaisUserControl.Visible = alteracaoIdsAdicionaisUserControl.Enabled = true;
                    alteracaoIdsAdicionaisUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarIdMedia:
                    alteracaoIdMediaUserControl.Visible = alteracaoIdMediaUserControl.Enabled = true;
                    alteracaoIdMediaUserControl.Mostra(ref alteracao);
                    break;
                // Inativar and Ativar share alteracaoDataUserControl. Alteracao_Recupera tells
                // them apart by creating AlteracaoEventoInativo or AlteracaoEventoReativo.
                case TipoAlteracao.Inativar:
                    alteracaoDataUserControl.Visible = alteracaoDataUserControl.Enabled = true;
                    alteracaoDataUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarTipoProvisao:
                    alteracaoProvisaoUserControl.Visible = alteracaoProvisaoUserControl.Enabled = true;
                    alteracaoProvisaoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.Ativar:
                    alteracaoDataUserControl.Visible = alteracaoDataUserControl.Enabled = true;
                    alteracaoDataUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarRegra:
                    alteracaoRegraUserControl.Visible = alteracaoRegraUserControl.Enabled = true;
                    alteracaoRegraUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarTipoEvento:
                    alteracaoTipoEventoUserControl.Visible = alteracaoTipoEventoUserControl.Enabled = true;
                    alteracaoTipoEventoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarValor:
                    alteracaoValorUserControl.Visible = alteracaoValorUserControl.Enabled = true;
                    alteracaoValorUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarIdAcumulador:
                case TipoAlteracao.AlterarIdApoioAcumulador:
                    alteracaoAcumuladorUserControl.Visible = alteracaoAcumuladorUserControl.Enabled = true;
                    alteracaoAcumuladorUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarIdBase:
                case TipoAlteracao.AlterarIdApoioBase:
                    alteracaoBaseUserControl.Visible = alteracaoBaseUserControl.Enabled = true;
                    alteracaoBaseUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarIdVinculoAcumulador:
                case TipoAlteracao.AlterarIdVinculoBase:
                    alteracaoIdVinculoUserControl.Visible = alteracaoIdVinculoUserControl.Enabled = true;
                    alteracaoIdVinculoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarDesconsiderarAcumuladorExtra:
                case TipoAlteracao.AlterarDesconsiderarNaBaseDeCalculo:
                case TipoAlteracao.AlterarDesconsiderarNaMedia:
                case TipoAlteracao.AlterarDesconsiderarSupressao:
                    alteracaoDesconsiderarUserControl.Visible = alteracaoDesconsiderarUserControl.Enabled = true;
                    alteracaoDesconsiderarUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarOutProporcionalizarEventoLiquidacao:
                case TipoAlteracao.AlterarOutProporcionalizarEventoMovimentacao:
                    alteracaoProporcionalizacaoUserControl.Visible = alteracaoProporcionalizacaoUserControl.Enabled = true;
                    alteracaoProporcionalizacaoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarOutrasSituacoesOutCalc:
                case TipoAlteracao.AlterarOutExplicarCalculoEm:
                    alteracaoSituacaoUserControl.Visible = alteracaoSituacaoUserControl.Enabled = true;
                    alteracaoSituacaoUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarExtraFolhaPagamento:
                case TipoAlteracao.AlterarUsoFolhaPagamento:
                    alteracaoFolhaUserControl.Visible = alteracaoFolhaUserControl.Enabled = true;
                    alteracaoFolhaUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.AlterarEventosSensiveisAlteracaoSalario:
                case TipoAlteracao.AlterarValeTransporteEventoSaida:
                    alteracaoSalarioUserControl.Visible = alteracaoSalarioUserControl.Enabled = true;
                    alteracaoSalarioUserControl.Mostra(ref alteracao);
                    break;
                case TipoAlteracao.NovoEvento:
                    alteracaoNovoEventoUserControl.Visible = alteracaoNovoEventoUserControl.Enabled = true;
                    alteracaoNovoEventoUserControl.Mostra(ref alteracao);
                    break;
                // Any type without a dedicated case lands here and shows the generic
                // alteracaoUserControl. Alteracao_Recupera has no default case, so these types
                // yield no alteration.
                default:
                    alteracaoUserControl.Visible = alteracaoUserControl.Enabled = true;
                    alteracaoUserControl.Mostra(ref alteracao);
                    break;
            }
        }

        /// <summary>
        /// Builds the alteration object that matches tipoAlteracao and lets the panel for that type
        /// fill it through Recupera(ref res). The result's TipoAlteracao is then stamped with the
        /// requested type. This matters where several types share one class, such as the four
        /// Desconsiderar types that all produce AlteracaoEventoDesconsiderar.
        /// </summary>
        private AlteracaoEvento Alteracao_Recupera(TipoAlteracao tipoAlteracao)
        {
            AlteracaoEvento res = null;
            switch (tipoAlteracao)
            {
                case TipoAlteracao.AlterarCodigo:
                    if (!(res is AlteracaoEventoCodigo))
                        res = new AlteracaoEventoCodigo();
                    alteracaoCodigoUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarDescricao:
                    if (!(res is AlteracaoEventoDescricao))
                        res = new AlteracaoEventoDescricao();
                    alteracaoDescricaoUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarIdsOutEvento:
                case TipoAlteracao.AlterarOutIdsEvento:
                    if (!(res is AlteracaoEventoIdsAdicionais))
                        res = new AlteracaoEventoIdsAdicionais();
                    alteracaoIdsAdicionaisUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarIdMedia:
                    if (!(res is AlteracaoEventoIdMedia))
                        res = new AlteracaoEventoIdMedia();
                    alteracaoIdMediaUserControl.Recupera(ref res);
                    break;
                // Same panel as Ativar below, but it produces an inactivation object, so the
                // tipoAlteracao argument decides the resulting class.
                case TipoAlteracao.Inativar:
                    if (!(res is AlteracaoEventoInativo))
                        res = new AlteracaoEventoInativo();
                    alteracaoDataUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarTipoProvisao:
                    if (!(res is AlteracaoEventoProvisao))
                        res = new AlteracaoEventoProvisao();
                    alteracaoProvisaoUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.Ativar:
                    if (!(res is AlteracaoEventoReativo))
                        res = new AlteracaoEventoReativo();
                    alteracaoDataUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarRegra:
                    if (!(res is AlteracaoEventoRegra))
                        res = new AlteracaoEventoRegra();
                    alteracaoRegraUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarTipoEvento:
                    if (!(res is AlteracaoEventoTipo))
                        res = new AlteracaoEventoTipo();
                    alteracaoTipoEventoUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarValor:
                    if (!(res is AlteracaoEventoValor))
                        res = new AlteracaoEventoValor();
                    alteracaoValorUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarIdAcumulador:
                case TipoAlteracao.AlterarIdApoioAcumulador:
                    if (!(res is AlteracaoEventoAcumulador))
                        res = new AlteracaoEventoAcumulador();
                    alteracaoAcumuladorUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarIdBase:
                case TipoAlteracao.AlterarIdApoioBase:
                    if (!(res is AlteracaoEventoBase))
                        res = new AlteracaoEventoBase();
                    alteracaoBaseUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarIdVinculoAcumulador:
                case TipoAlteracao.AlterarIdVinculoBase:
                    if (!(res is AlteracaoEventoIdVinculo))
                        res = new AlteracaoEventoIdVinculo();
                    alteracaoIdVinculoUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarDesconsiderarAcumuladorExtra:
                case TipoAlteracao.AlterarDesconsiderarNaBaseDeCalculo:
                case TipoAlteracao.AlterarDesconsiderarNaMedia:
                case TipoAlteracao.AlterarDesconsiderarSupressao:
                    if (!(res is AlteracaoEventoDesconsiderar))
                        res = new AlteracaoEventoDesconsiderar();
                    alteracaoDesconsiderarUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarOutProporcionalizarEventoLiquidacao:
                case TipoAlteracao.AlterarOutProporcionalizarEventoMovimentacao:
                    if (!(res is AlteracaoEventoProporcionalizacao))
                        res = new AlteracaoEventoProporcionalizacao();
                    alteracaoProporcionalizacaoUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarOutrasSituacoesOutCalc:
                case TipoAlteracao.AlterarOutExplicarCalculoEm:
                    if (!(res is AlteracaoEventoSituacao))
                        res = new AlteracaoEventoSituacao();
                    alteracaoSituacaoUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarExtraFolhaPagamento:
                case TipoAlteracao.AlterarUsoFolhaPagamento:
                    if (!(res is AlteracaoEventoFolha))
                        res = new AlteracaoEventoFolha();
                    alteracaoFolhaUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.AlterarEventosSensiveisAlteracaoSalario:
                case TipoAlteracao.AlterarValeTransporteEventoSaida:
                    if (!(res is AlteracaoEventoSalario))
                        res = new AlteracaoEventoSalario();
                    alteracaoSalarioUserControl.Recupera(ref res);
                    break;
                case TipoAlteracao.NovoEvento:
                    if (!(res is AlteracaoEventoNovoEvento))
                        res = new AlteracaoEventoNovoEvento();
                    alteracaoNovoEventoUserControl.Recupera(ref res);
                    break;
            }
            // res is still null when tipoAlteracao has no case, for example
            // TipoAlteracao.NaoDefinido. okButton_Click treats null as "no alteration given" and
            // reports it.
            if (res != null)
                res.TipoAlteracao = tipoAlteracao;
            return res;
        }

        /// <summary>
        /// Resets every alteration panel to a hidden, disabled state. Each specialized panel is
        /// first handed to ControlHelper.LimpaCampos together with this form. The generic
        /// alteracaoUserControl is not passed to LimpaCampos, but it is hidden and disabled like
        /// the rest.
        /// </summary>
        private void Alteracao_LimpaCampos()
        {
            ControlHelper.LimpaCampos(this, alteracaoCodigoUserControl);
            ControlHelper.LimpaCampos(this, alteracaoCodigoUserControl);
            ControlHelper.LimpaCampos(this, alteracaoDescricaoUserControl);
            ControlHelper.LimpaCampos(this, alteracaoIdsAdicionaisUserControl);
            ControlHelper.LimpaCampos(this, alteracaoIdMediaUserControl);
            ControlHelper.LimpaCampos(this, alteracaoDataUserControl);
            ControlHelper.LimpaCampos(this, alteracaoProvisaoUserControl);
            ControlHelper.LimpaCampos(this, alteracaoRegraUserControl);
            ControlHelper.LimpaCampos(this, alteracaoTipoEventoUserControl);
            ControlHelper.LimpaCampos(this, alteracaoValorUserControl);
            ControlHelper.LimpaCampos(this, alteracaoAcumuladorUserControl);
            ControlHelper.LimpaCampos(this, alteracaoBaseUserControl);
            ControlHelper.LimpaCampos(this, alteracaoIdVinculoUserControl);
            ControlHelper.LimpaCampos(this, alteracaoDesconsiderarUserControl);
            ControlHelper.LimpaCampos(this, alteracaoSituacaoUserControl);
            ControlHelper.LimpaCampos(this, alteracaoFolhaUserControl);
            ControlHelper.LimpaCampos(this, alteracaoSalarioUserControl);
            ControlHelper.LimpaCampos(this, alteracaoProporcionalizacaoUserControl);
            ControlHelper.LimpaCampos(this, alteracaoNovoEventoUserControl);

            // Hides every panel, including the generic one, so Alteracao_Mostra can turn on
            // exactly one.
            alteracaoCodigoUserControl.Visible = false;
            alteracaoDescricaoUserControl.Visible = false;
            alteracaoIdsAdicionaisUserControl.Visible = false;
            alteracaoIdMediaUserControl.Visible = false;
            alteracaoDataUserControl.Visible = false;
            alteracaoProvisaoUserControl.Visible = false;
            alteracaoRegraUserControl.Visible = false;
            alteracaoTipoEventoUserControl.Visible = false;
            alteracaoValorUserControl.Visible = false;
            alteracaoAcumuladorUserControl.Visible = false;
            alteracaoBaseUserControl.Visible = false;
            alteracaoIdVinculoUserControl.Visible = false;
            alteracaoDesconsiderarUserControl.Visible = false;
            alteracaoSituacaoUserControl.Visible = false;
            alteracaoFolhaUserControl.Visible = false;
            alteracaoSalarioUserControl.Visible = false;
            alteracaoProporcionalizacaoUserControl.Visible = false;
            alteracaoNovoEventoUserControl.Visible = false;
            alteracaoUserControl.Visible = false;
        
            // Disabling as well as hiding keeps the hidden panels out of input while they sit
            // under the visible one.
            alteracaoCodigoUserControl.Enabled = false;
            alteracaoDescricaoUserControl.Enabled = false;
            alteracaoIdsAdicionaisUserControl.Enabled = false;
            alteracaoIdMediaUserControl.Enabled = false;
            alteracaoDataUserControl.Enabled = false;
            alteracaoProvisaoUserControl.Enabled = false;
            alteracaoRegraUserControl.Enabled = false;
            alteracaoTipoEventoUserControl.Enabled = false;
            alteracaoValorUserControl.Enabled = false;
            alteracaoAcumuladorUserControl.Enabled = false;
            alteracaoBaseUserControl.Enabled = false;
            alteracaoIdVinculoUserControl.Enabled = false;
            alteracaoDesconsiderarUserControl.Enabled = false;
            alteracaoSituacaoUserControl.Enabled = false;
            alteracaoFolhaUserControl.Enabled = false;
            alteracaoSalarioUserControl.Enabled = false;
            alteracaoProporcionalizacaoUserControl.Enabled = false;
            alteracaoNovoEventoUserControl.Enabled = false;
            alteracaoUserControl.Enabled = false;
        }

        /// <summary>
        /// Runs the replication only after a Yes in the confirmation dialog. Then three checks run
        /// in order: there must be at least one event, the panel must yield an alteration, and the
        /// business call must succeed. After success the whole form is reset. After a failure
        /// everything the user entered is left in place.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // The message warns that the change cannot be undone and suggests a backup. Any answer
            // other than Yes exits without changes.
            DialogResult dialogResult = MessageBox(string.Format("Ao replicar esta alteração nos eventos informados, não existe volta." +
                "{0}Por favor, faça backup dos dados antes de prosseguir.{1}{2}Deseja continuar?", Environment.NewLine, Environment.NewLine, Environment.NewLine),
                "Replicador de Alteração na Tabela de Eventos", MessageBoxIcon.Question, MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // Only the ushort ids of the listed events are sent. Evento objects are not.
                List<ushort> idEventos = new List<ushort>();
                foreach (Evento evento in Eventos)
                    idEventos.Add(evento.Id);
                // An empty list stops the process here, before the panel is read, and shows the
                // "codes not informed" message.
                if (idEventos.Count != 0)
                {
                    // Uses the combo box's current selection. If this selection differs from the
                    // panel last shown by the Leave handler, a different panel is read.
                    AlteracaoEvento alteracao = Alteracao_Recupera(tipoAlteracaoComboBox.TipoAlteracaoSelecionada);
                    if (alteracao != null)
                    {
                        // Wait cursor for the duration of the business call. The finally block
                        // below puts it back even when the call throws.
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            // Applies the same alteration to every id in the array in a single
                            // call. If it throws, the catch below shows ex.Message and none of the
                            // reset steps run.
                            BizEvento.ReplicaAlteracaoEventosUsuario(idEventos.ToArray(), alteracao);
                            MessageBox("Alteração replicada nos eventos com sucesso.", "Replicador de Alteração na Tabela de Eventos", MessageBoxIcon.Asterisk);
                            // Reset after success: an empty alteration again drives
                            // Alteracao_Mostra, and the combo box returns to NaoDefinido.
                            Alteracao_Mostra(new AlteracaoEvento());
                            tipoAlteracaoComboBox.TipoAlteracaoSelecionada = TipoAlteracao.NaoDefinido;
                            codigoEventosTextBox.Text = string.Empty;
                            // Clearing the list alone would not update the grid, because the grid
                            // holds an earlier array copy. It is therefore unbound and reloaded as
                            // well.
                            Eventos.Clear();
                            eventosGrid.DataSource = null;
                            eventosGrid.Reload();
                        }
                        catch (Exception ex)
                        {
                            // The error text ends with the exception message. The form stays
                            // filled in, so the user can retry.
                            MessageBox(string.Format("Não foi possível replicar as alterações na tabela de eventos:{0}{1}{2}.",
                             Environment.NewLine, Environment.NewLine, ex.Message), "Replicador de Alteração na Tabela de Eventos");
                        }
                        finally
                        {
                            // Runs on both the success and the failure path.
                            Cursor = Cursors.Default;
                        }
                    }
                    else
                        MessageBox("A alteração a ser replicada na tabela de eventos do usuário não foi informada.", "Replicador de Alteração na Tabela de Eventos");
                }
                else
                    MessageBox("Os códigos dos eventos não foram informados.", "Replicador de Alteração na Tabela de Eventos");
            }
        }

        /// <summary>
        /// Handles each editor action on the Eventos list. After each insert or remove, it rebinds
        /// the grid with a fresh array, clears the picker and calls OnInclusao.
        /// </summary>
        private void eventosItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            switch (e.Acao)
            {
                case TipoAcaoItensEditor.AlterarObjeto:
                    // Loads the chosen row's event into the picker by its Id so it can be edited.
                    eventoTextBox.IdEvento = ((Evento)e.ObjetoEmEdicao).Id;
                    // Moves focus to the picker only when the action came from a Button, not from
                    // another source such as the grid.
                    if (e.ControleOrigem is Button)
                        ((DataForm)FindForm()).SetFocusIn(eventoTextBox);
                    break;
                case TipoAcaoItensEditor.ObterObjeto:
                    // Gives the editor the event currently resolved by the picker. That object is
                    // what AdicionarObjeto or InserirObjeto later adds to the list.
                    e.ObjetoEmEdicao = eventoTextBox.EventoSelecionado;
                    break;
                case TipoAcaoItensEditor.AdicionarObjeto:
                case TipoAcaoItensEditor.InserirObjeto:
                    // ItemIndex -1 means append. Any other value inserts at that position; an
                    // index past Count makes List.Insert throw. No duplicate check is done here,
                    // unlike the import path.
                    if (e.ItemIndex == -1)
                        Eventos.Add((Evento)e.ObjetoEmEdicao);
                    else
                        Eventos.Insert(e.ItemIndex, (Evento)e.ObjetoEmEdicao);
                    // The grid is bound to an array copy, so later changes to Eventos appear only
                    // after another ToArray and Reload.
                    eventosGrid.DataSource = Eventos.ToArray();
                    eventosGrid.Reload();
                    // Scrolls toward the last row so the event just added is in view.
                    eventosGrid.GridControl.ScrollCellInView(eventosGrid.RowCount, 1);
                    // Id 0 empties the picker for the next entry.
                    eventoTextBox.IdEvento = 0;
                    eventosItensEditor.OnInclusao();
                    break;
                case TipoAcaoItensEditor.RemoverObjeto:
                    // ItemIndex must be a valid row. List.RemoveAt throws
                    // ArgumentOutOfRangeException otherwise.
                    Eventos.RemoveAt(e.ItemIndex);
                    eventosGrid.DataSource = Eventos.ToArray();
                    eventosGrid.Reload();
                    eventoTextBox.IdEvento = 0;
                    eventosItensEditor.OnInclusao();
                    break;
            }
        }

        /// <summary>
        /// Closes the form without applying anything. Already-replicated changes are not undone.
        /// </summary>
        private void cancelarButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds events from codigoEventosTextBox. res becomes true only when at least one new event
        /// is added. Example: with "2;4;x" and event 4 already listed, only 2 is added and success
        /// is shown. If every code is invalid, unknown or already listed, the failure message
        /// appears and the text is kept.
        /// </summary>
        private void importarButton_Click(object sender, EventArgs e)
        {
            bool res = false;
            // Trim affects only the ends of the whole string. Pieces such as " 4" still parse,
            // because ushort.TryParse with default styles allows surrounding whitespace.
            string[] idsEventos = codigoEventosTextBox.Text.Trim().Split(new char[] { ';' });
            if (idsEventos != null && idsEventos.Length > 0)
                foreach (string idEventoTextoAtual in idsEventos)
                {
                    ushort idEventoAtual;
                    // A failed parse, such as "x", an empty piece from ";;", or "70000" (beyond
                    // ushort), leaves the value at 0, which the next check skips. A literal "0" is
                    // skipped the same way.
                    ushort.TryParse(idEventoTextoAtual, out idEventoAtual);
                    if (idEventoAtual != 0)
                    {
                        // Existe returns an object that is cast to Evento. null means no event
                        // with that id exists, and the code is then ignored.
                        Evento evento = (Evento)BizEvento.Existe(idEventoAtual, true);
                        // Duplicates are rejected using List.IndexOf, which relies on Evento's
                        // equality. The same code entered twice in one import is also added only
                        // once.
                        if (evento != null && Eventos.IndexOf(evento) == -1)
                        {
                            Eventos.Add(evento);
                            res = true;
                        }
                    }
                }
            // The grid is rebound and the text box cleared only after something was added. On
            // failure the typed codes stay in place so they can be corrected.
            if (res)
            {
                eventosGrid.DataSource = Eventos.ToArray();
                eventosGrid.Reload();
                MessageBox("Os códigos dos eventos foram importados.", "Replicador de Alteração na Tabela de Eventos", MessageBoxIcon.Asterisk);
                codigoEventosTextBox.Text = string.Empty;
            }
            else
                MessageBox("Os códigos dos eventos não foram importados.",
                    "Replicador de Alteração na Tabela de Eventos", MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Disposes the designer's component container, which owns components created with it such
        /// as descEventoLabel, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplicadorAlteracaoEventosForm));
            this.alteracaoIdsAdicionaisUserControl = new FPAltEvto.AlteracaoIdsAdicionaisUserControl();
            this.alteracaoValorUserControl = new FPAltEvto.AlteracaoValorUserControl();
            this.alteracaoTipoEventoUserControl = new FPAltEvto.AlteracaoTipoEventoUserControl();
            this.alteracaoSituacaoUserControl = new FPAltEvto.AlteracaoSituacaoUserControl();
            this.alteracaoSalarioUserControl = new FPAltEvto.AlteracaoSalarioUserControl();
            this.alteracaoRegraUserControl = new FPAltEvto.AlteracaoRegraUserControl();
            this.alteracaoProvisaoUserControl = new FPAltEvto.AlteracaoProvisaoUserControl();
            this.alteracaoNovoEventoUserControl = new FPAltEvto.AlteracaoNovoEventoUserControl();
            this.alteracaoIdVinculoUserControl = new FPAltEvto.AlteracaoIdVinculoUserControl();
            this.alteracaoIdMediaUserControl = new FPAltEvto.AlteracaoIdMediaUserControl();
            this.alteracaoFolhaUserControl = new FPAltEvto.AlteracaoFolhaUserControl();
            this.alteracaoDescricaoUserControl = new FPAltEvto.AlteracaoDescricaoUserControl();
            this.alteracaoDesconsiderarUserControl = new FPAltEvto.AlteracaoDesconsiderarUserControl();
            this.alteracaoDataUserControl = new FPAltEvto.AlteracaoDataUserControl();
            this.alteracaoCodigoUserControl = new FPAltEvto.AlteracaoCodigoUserControl();
            this.alteracaoBaseUserControl = new FPAltEvto.AlteracaoBaseUserControl();
            this.alteracaoAcumuladorUserControl = new FPAltEvto.AlteracaoAcumuladorUserControl();
            this.alteracaoUserControl = new FPAltEvto.AlteracaoUserControl();
            this.codigoEventosTextBox = new WK.Windows.Forms.WKTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tipoAlteracaoComboBox = new WK.Radar.Folha.Windows.TipoAlteracaoComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.eventosGroupBox = new System.Windows.Forms.GroupBox();
            this.descEventoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.removerButton = new System.Windows.Forms.Button();
            this.alterarButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.eventoTextBox = new WK.Radar.Folha.Windows.EventoTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.eventosGrid = new WK.Windows.Forms.WKGrid();
            this.codigoEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descricaoEventoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.importarButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.eventosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.alteracaoProporcionalizacaoUserControl = new FPAltEvto.AlteracaoProporcionalizacaoUserControl();
            this.eventosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // alteracaoIdsAdicionaisUserControl
            // 
            this.alteracaoIdsAdicionaisUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoIdsAdicionaisUserControl.Enabled = false;
            this.alteracaoIdsAdicionaisUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoIdsAdicionaisUserControl.Name = "alteracaoIdsAdicionaisUserControl";
            this.alteracaoIdsAdicionaisUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoIdsAdicionaisUserControl.TabIndex = 4;
            // 
            // alteracaoValorUserControl
            // 
            this.alteracaoValorUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoValorUserControl.Enabled = false;
            this.alteracaoValorUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoValorUserControl.Name = "alteracaoValorUserControl";
            this.alteracaoValorUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoValorUserControl.TabIndex = 5;
            // 
            // alteracaoTipoEventoUserControl
            // 
            this.alteracaoTipoEventoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoTipoEventoUserControl.Enabled = false;
            this.alteracaoTipoEventoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoTipoEventoUserControl.Name = "alteracaoTipoEventoUserControl";
            this.alteracaoTipoEventoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoTipoEventoUserControl.TabIndex = 6;
            // 
            // alteracaoSituacaoUserControl
            // 
            this.alteracaoSituacaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoSituacaoUserControl.Enabled = false;
            this.alteracaoSituacaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoSituacaoUserControl.Name = "alteracaoSituacaoUserControl";
            this.alteracaoSituacaoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoSituacaoUserControl.TabIndex = 7;
            // 
            // alteracaoSalarioUserControl
            // 
            this.alteracaoSalarioUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoSalarioUserControl.Enabled = false;
            this.alteracaoSalarioUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoSalarioUserControl.Name = "alteracaoSalarioUserControl";
            this.alteracaoSalarioUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoSalarioUserControl.TabIndex = 8;
            // 
            // alteracaoRegraUserControl
            // 
            this.alteracaoRegraUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoRegraUserControl.Enabled = false;
            this.alteracaoRegraUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoRegraUserControl.Name = "alteracaoRegraUserControl";
            this.alteracaoRegraUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoRegraUserControl.TabIndex = 9;
            // 
            // alteracaoProvisaoUserControl
            // 
            this.alteracaoProvisaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoProvisaoUserControl.Enabled = false;
            this.alteracaoProvisaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoProvisaoUserControl.Name = "alteracaoProvisaoUserControl";
            this.alteracaoProvisaoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoProvisaoUserControl.TabIndex = 10;
            // 
            // alteracaoNovoEventoUserControl
            // 
            this.alteracaoNovoEventoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoNovoEventoUserControl.Enabled = false;
            this.alteracaoNovoEventoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoNovoEventoUserControl.Name = "alteracaoNovoEventoUserControl";
            this.alteracaoNovoEventoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoNovoEventoUserControl.TabIndex = 11;
            // 
            // alteracaoIdVinculoUserControl
            // 
            this.alteracaoIdVinculoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoIdVinculoUserControl.Enabled = false;
            this.alteracaoIdVinculoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoIdVinculoUserControl.Name = "alteracaoIdVinculoUserControl";
            this.alteracaoIdVinculoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoIdVinculoUserControl.TabIndex = 12;
            // 
            // alteracaoIdMediaUserControl
            // 
            this.alteracaoIdMediaUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoIdMediaUserControl.Enabled = false;
            this.alteracaoIdMediaUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoIdMediaUserControl.Name = "alteracaoIdMediaUserControl";
            this.alteracaoIdMediaUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoIdMediaUserControl.TabIndex = 13;
            // 
            // alteracaoFolhaUserControl
            // 
            this.alteracaoFolhaUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoFolhaUserControl.Enabled = false;
            this.alteracaoFolhaUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoFolhaUserControl.Name = "alteracaoFolhaUserControl";
            this.alteracaoFolhaUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoFolhaUserControl.TabIndex = 14;
            // 
            // alteracaoDescricaoUserControl
            // 
            this.alteracaoDescricaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoDescricaoUserControl.Enabled = false;
            this.alteracaoDescricaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoDescricaoUserControl.Name = "alteracaoDescricaoUserControl";
            this.alteracaoDescricaoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoDescricaoUserControl.TabIndex = 15;
            // 
            // alteracaoDesconsiderarUserControl
            // 
            this.alteracaoDesconsiderarUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoDesconsiderarUserControl.Enabled = false;
            this.alteracaoDesconsiderarUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoDesconsiderarUserControl.Name = "alteracaoDesconsiderarUserControl";
            this.alteracaoDesconsiderarUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoDesconsiderarUserControl.TabIndex = 16;
            // 
            // alteracaoDataUserControl
            // 
            this.alteracaoDataUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoDataUserControl.Enabled = false;
            this.alteracaoDataUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoDataUserControl.Name = "alteracaoDataUserControl";
            this.alteracaoDataUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoDataUserControl.TabIndex = 17;
            // 
            // alteracaoCodigoUserControl
            // 
            this.alteracaoCodigoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoCodigoUserControl.Enabled = false;
            this.alteracaoCodigoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoCodigoUserControl.Name = "alteracaoCodigoUserControl";
            this.alteracaoCodigoUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoCodigoUserControl.TabIndex = 18;
            // 
            // alteracaoBaseUserControl
            // 
            this.alteracaoBaseUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoBaseUserControl.Enabled = false;
            this.alteracaoBaseUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoBaseUserControl.Name = "alteracaoBaseUserControl";
            this.alteracaoBaseUserControl.Size = new System.Drawing.Size(798, 55);
            this.alteracaoBaseUserControl.TabIndex = 19;
            // 
            // alteracaoAcumuladorUserControl
            // 
            this.alteracaoAcumuladorUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoAcumuladorUserControl.Enabled = false;
            this.alteracaoAcumuladorUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoAcumuladorUserControl.Name = "alteracaoAcumuladorUserControl";
            this.alteracaoAcumuladorUserControl.Size = new System.Drawing.Size(798, 57);
            this.alteracaoAcumuladorUserControl.TabIndex = 20;
            // 
            // alteracaoUserControl
            // 
            this.alteracaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoUserControl.Enabled = false;
            this.alteracaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoUserControl.Name = "alteracaoUserControl";
            this.alteracaoUserControl.Size = new System.Drawing.Size(794, 53);
            this.alteracaoUserControl.TabIndex = 21;
            // 
            // codigoEventosTextBox
            // 
            this.codigoEventosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codigoEventosTextBox.Location = new System.Drawing.Point(86, 41);
            this.codigoEventosTextBox.Name = "codigoEventosTextBox";
            this.codigoEventosTextBox.Size = new System.Drawing.Size(382, 20);
            this.codigoEventosTextBox.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Cód. Evtos.:";
            // 
            // tipoAlteracaoComboBox
            // 
            this.tipoAlteracaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoAlteracaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoAlteracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoAlteracaoComboBox.Filtro = new string[] {
        "Novo Evento - Adicionar"};
            this.tipoAlteracaoComboBox.FormattingEnabled = true;
            this.tipoAlteracaoComboBox.Location = new System.Drawing.Point(86, 10);
            this.tipoAlteracaoComboBox.MaxDropDownItems = 28;
            this.tipoAlteracaoComboBox.Name = "tipoAlteracaoComboBox";
            this.tipoAlteracaoComboBox.Size = new System.Drawing.Size(251, 21);
            this.tipoAlteracaoComboBox.TabIndex = 0;
            this.tipoAlteracaoComboBox.Leave += new System.EventHandler(this.tipoAlteracaoComboBox_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 24;
            this.label8.Text = "Alteração:";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(480, 364);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 22;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(561, 364);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 23;
            this.cancelarButton.Text = "&Cancelar";
            this.cancelarButton.UseVisualStyleBackColor = true;
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // eventosGroupBox
            // 
            this.eventosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventosGroupBox.Controls.Add(this.descEventoLabel);
            this.eventosGroupBox.Controls.Add(this.removerButton);
            this.eventosGroupBox.Controls.Add(this.alterarButton);
            this.eventosGroupBox.Controls.Add(this.adicionarButton);
            this.eventosGroupBox.Controls.Add(this.eventoTextBox);
            this.eventosGroupBox.Controls.Add(this.label1);
            this.eventosGroupBox.Controls.Add(this.eventosGrid);
            this.eventosGroupBox.Location = new System.Drawing.Point(14, 71);
            this.eventosGroupBox.Name = "eventosGroupBox";
            this.eventosGroupBox.Size = new System.Drawing.Size(622, 193);
            this.eventosGroupBox.TabIndex = 3;
            this.eventosGroupBox.TabStop = false;
            this.eventosGroupBox.Text = "Eventos";
            // 
            // descEventoLabel
            // 
            this.descEventoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descEventoLabel.Location = new System.Drawing.Point(122, 130);
            this.descEventoLabel.Name = "descEventoLabel";
            this.descEventoLabel.Size = new System.Drawing.Size(494, 19);
            this.descEventoLabel.TabIndex = 6;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerButton.Location = new System.Drawing.Point(541, 158);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 3;
            this.removerButton.Text = "&Remover";
            this.removerButton.UseVisualStyleBackColor = true;
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarButton.Location = new System.Drawing.Point(460, 158);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 2;
            this.alterarButton.Text = "A&lterar";
            this.alterarButton.UseVisualStyleBackColor = true;
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarButton.Location = new System.Drawing.Point(379, 158);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 1;
            this.adicionarButton.Text = "Adicionar";
            this.adicionarButton.UseVisualStyleBackColor = true;
            // 
            // eventoTextBox
            // 
            this.eventoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.eventoTextBox.DescricaoLabel = this.descEventoLabel;
            this.eventoTextBox.GeneroMasculino = true;
            this.eventoTextBox.Location = new System.Drawing.Point(56, 123);
            this.eventoTextBox.Name = "eventoTextBox";
            this.eventoTextBox.ObjetosSelecionados = null;
            this.eventoTextBox.Size = new System.Drawing.Size(60, 20);
            this.eventoTextBox.TabIndex = 0;
            this.eventoTextBox.TiposEvento = new WK.Radar.Folha.Objetos.TipoEvento[0];
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Evento:";
            // 
            // eventosGrid
            // 
            this.eventosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoEventoGridColumn,
            this.descricaoEventoGridColumn});
            this.eventosGrid.Location = new System.Drawing.Point(6, 19);
            this.eventosGrid.Name = "eventosGrid";
            this.eventosGrid.Size = new System.Drawing.Size(610, 98);
            this.eventosGrid.TabIndex = 4;
            this.eventosGrid.TabStop = false;
            // 
            // codigoEventoGridColumn
            // 
            this.codigoEventoGridColumn.DefaultWidth = 70;
            this.codigoEventoGridColumn.MappingName = "Codigo";
            this.codigoEventoGridColumn.Text = "Código";
            // 
            // descricaoEventoGridColumn
            // 
            this.descricaoEventoGridColumn.DefaultWidth = 300;
            this.descricaoEventoGridColumn.MappingName = "Descricao";
            this.descricaoEventoGridColumn.Text = "Descrição";
            // 
            // importarButton
            // 
            this.importarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.importarButton.Location = new System.Drawing.Point(561, 38);
            this.importarButton.Name = "importarButton";
            this.importarButton.Size = new System.Drawing.Size(75, 23);
            this.importarButton.TabIndex = 2;
            this.importarButton.Text = "&Importar";
            this.importarButton.UseVisualStyleBackColor = true;
            this.importarButton.Click += new System.EventHandler(this.importarButton_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(474, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Ex.: 2;4;8;15";
            // 
            // eventosItensEditor
            // 
            this.eventosItensEditor.AdicionarButton = this.adicionarButton;
            this.eventosItensEditor.AlterarButton = this.alterarButton;
            this.eventosItensEditor.Grid = this.eventosGrid;
            this.eventosItensEditor.RemoverButton = this.removerButton;
            this.eventosItensEditor.TipoDadoEdicao = null;
            this.eventosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.eventosItensEditor_Acao);
            // 
            // alteracaoProporcionalizacaoUserControl
            // 
            this.alteracaoProporcionalizacaoUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alteracaoProporcionalizacaoUserControl.Enabled = false;
            this.alteracaoProporcionalizacaoUserControl.Location = new System.Drawing.Point(6, 270);
            this.alteracaoProporcionalizacaoUserControl.Name = "alteracaoProporcionalizacaoUserControl";
            this.alteracaoProporcionalizacaoUserControl.Size = new System.Drawing.Size(474, 55);
            this.alteracaoProporcionalizacaoUserControl.TabIndex = 27;
            // 
            // ReplicadorAlteracaoEventosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 399);
            this.Controls.Add(this.alteracaoProporcionalizacaoUserControl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.importarButton);
            this.Controls.Add(this.eventosGroupBox);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.alteracaoIdsAdicionaisUserControl);
            this.Controls.Add(this.alteracaoValorUserControl);
            this.Controls.Add(this.alteracaoTipoEventoUserControl);
            this.Controls.Add(this.alteracaoSituacaoUserControl);
            this.Controls.Add(this.alteracaoSalarioUserControl);
            this.Controls.Add(this.alteracaoRegraUserControl);
            this.Controls.Add(this.alteracaoProvisaoUserControl);
            this.Controls.Add(this.alteracaoNovoEventoUserControl);
            this.Controls.Add(this.alteracaoIdVinculoUserControl);
            this.Controls.Add(this.alteracaoIdMediaUserControl);
            this.Controls.Add(this.alteracaoFolhaUserControl);
            this.Controls.Add(this.alteracaoDescricaoUserControl);
            this.Controls.Add(this.alteracaoDesconsiderarUserControl);
            this.Controls.Add(this.alteracaoDataUserControl);
            this.Controls.Add(this.alteracaoCodigoUserControl);
            this.Controls.Add(this.alteracaoBaseUserControl);
            this.Controls.Add(this.alteracaoAcumuladorUserControl);
            this.Controls.Add(this.alteracaoUserControl);
            this.Controls.Add(this.codigoEventosTextBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.tipoAlteracaoComboBox);
            this.Controls.Add(this.label8);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReplicadorAlteracaoEventosForm";
            this.Text = "Replicador de Alteração na Tabela de Eventos";
            this.eventosGroupBox.ResumeLayout(false);
            this.eventosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventosGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
