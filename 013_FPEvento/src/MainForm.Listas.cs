/*
 * Edits the lists and filters of the event being edited, which is always taken from
 * Editor.Selecionados[0]. Two item-editor handlers each manage one accumulator list. Selecao loads
 * the chosen item into the input controls and Atualizacao copies the controls back. Criacao and
 * Insercao validate, change the event, rebind and reload the grid and clear the inputs, and
 * Exclusao removes an item. Button handlers move items between "available" and "selected" list
 * boxes for link, situation, payroll-type, salary-type and proration choices. The Recupera methods
 * later clear each event collection and rebuild it by matching list-box text against the values of
 * the situacoes, vinculos, folhas and salarios dictionaries.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK.Radar.Windows;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Windows;
using System.Collections.Generic;
using WK.Radar.Objetos;

namespace FPEvento
{
    partial class MainForm : RadarDataForm
    {
        /// <summary>
        /// Handles every action of the standard accumulator editor. A WKConsistenciaException
        /// raised while the event is changed is shown in a message box, and in that case the grid
        /// and input fields are left as they were.
        /// </summary>
        private void acumuladoresItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            Acumulador acumulador = (Acumulador)e.ObjetoEmEdicao;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Selecao:
                    this.acumuladorTipoComboBox.TipoAcumuladorSelecionado = acumulador.Tipo;
                    this.acumuladorOperacaoComboBox.TipoOperacaoSelecionado = acumulador.Operacao;
                    // Focus moves to the type combo only when the action came from a Button, so
                    // selecting with the mouse or keyboard in the grid does not pull focus away.
                    if (e.ControleOrigem is Button)
                        ((DataForm)this.FindForm()).SetFocusIn(this.acumuladorTipoComboBox);
                    break;
                case TipoAcaoItensEditor.Atualizacao:

                    acumulador.Tipo = this.acumuladorTipoComboBox.TipoAcumuladorSelecionado;
                    acumulador.Operacao = this.acumuladorOperacaoComboBox.TipoOperacaoSelecionado;
                    break;
                case TipoAcaoItensEditor.Criacao:
                case TipoAcaoItensEditor.Insercao:
                    // If the validator rejects the inputs, break leaves the event untouched and
                    // keeps what the user typed.
                    if (!this.acumuladoresFormValidator.IsValid)
                        break;
                    try
                    {
                        // The list belongs to the first selected record; its current accumulators
                        // are read before any change so the duplicate check sees the saved state.
                        Evento evento = this.Editor.Selecionados[0].Editado as Evento;
                        Acumulador[] acumuladores = evento.GetAcumuladores();
                        if (e.Acao == TipoAcaoItensEditor.Criacao)
                        {
                            // Array.IndexOf compares with the element's Equals, so what counts as
                            // a duplicate depends on how Acumulador defines equality. The message
                            // names only the type description.
                            if (Array.IndexOf(acumuladores, acumulador) != -1)
                                throw new WKConsistenciaException(string.Format("O acumulador {0} já existe neste evento", EnumHelper.GetDescricao(acumulador.Tipo)));
                            evento.AdicionaAcumulador(acumulador);
                        }
                        else
                        {
                            // Insercao replaces the item in place: it is removed and the edited
                            // one is added at the same index. For example, with [A, B, C] and
                            // ItemIndex 1 the list becomes [A, C] and then [A, X, C], so the count
                            // does not change.
                            evento.RemoveAcumulador(e.ItemIndex);
                            evento.AdicionaAcumulador(e.ItemIndex, acumulador);
                        }
                        //atualiza grid
                        this.acumuladoresGrid.DataSource = evento.GetAcumuladores();
                        this.acumuladoresGrid.Reload();
                        // Scrolls to the last row, column 1, so a newly appended row becomes
                        // visible. After an Insercao this is still the last row, not the replaced
                        // one.
                        this.acumuladoresGrid.GridControl.ScrollCellInView(this.acumuladoresGrid.RowCount, 1);
                        //limpa campos para proxima digitação
                        acumuladorTipoComboBox.TipoAcumuladorSelecionado = TipoAcumulador.Nenhum;
                        acumuladorOperacaoComboBox.TipoOperacaoSelecionado = TipoOperacao.Nenhuma;
                        // Resetting both combos to Nenhum/Nenhuma and calling OnInclusao returns
                        // the editor to include mode for the next entry.
                        this.acumuladoresItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException ex) { ((BaseForm)this.FindForm()).MessageBox(ex.Message); }
                    break;
                case TipoAcaoItensEditor.Exclusao:
                    try
                    {
                        Evento evento = this.Editor.Selecionados[0].Editado as Evento;
                        // RemoveAcumulador is called only when the list is not empty. The grid is
                        // refreshed and the inputs cleared whether or not anything was removed.
                        if (evento.GetAcumuladores().Length > 0)
                            evento.RemoveAcumulador(e.ItemIndex);
                        //atualiza grid
                        this.acumuladoresGrid.DataSource = evento.GetAcumuladores();
                        this.acumuladoresGrid.Reload();
                        //limpa campos para proxima digitação
                        acumuladorTipoComboBox.TipoAcumuladorSelecionado = TipoAcumulador.Nenhum;
                        acumuladorOperacaoComboBox.TipoOperacaoSelecionado = TipoOperacao.Nenhuma;
                        this.acumuladoresItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException ex) { ((BaseForm)this.FindForm()).MessageBox(ex.Message); }
                    break;
            }
        }

        /// <summary>
        /// Supplies the display text of each personalized accumulator cell. The operation column
        /// shows the enum description. Every other column looks up the AcumuladorNovo by
        /// IdAcumuladorNovo through AcumuladorBiz.Le, once per styled cell. When the lookup returns
        /// null, the code column shows "-", the description column shows a not-found text, and the
        /// cell is painted red.
        /// </summary>
        private void acumulPersonalizadosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            AcumuladorNovoEvento acumulador = e.DataSource as AcumuladorNovoEvento;
            if (e.Column == this.acumulOperacaoGridColumn)
                e.Style.Text = EnumHelper.GetDescricao(acumulador.Operacao);
            else
            {
                AcumuladorNovo acumul = this.Editor.AcumuladorBiz.Le(acumulador.IdAcumuladorNovo);
                if (acumul != null)
                {
                    if (e.Column == acumulCodigoGridColumn)
                        e.Style.Text = acumul.Codigo.ToString();
                    else if (e.Column == acumulDescricaoGridColumn)
                        e.Style.Text = acumul.Descricao;
                }
                else
                {
                    if (e.Column == acumulCodigoGridColumn)
                        e.Style.Text = "-";
                    else if (e.Column == acumulDescricaoGridColumn)
                        e.Style.Text = "Acumulador não encontrado";

                    // The red colour is set for any non-operation column of a row whose
                    // accumulator was not found, not only the code and description columns.
                    e.Style.TextColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same flow as the standard accumulator handler, but for personalized accumulators
        /// identified by IdAcumuladorNovo. Here Criacao and Insercao both call
        /// AdicionaAcumuladorPersonalizado with e.ItemIndex and nothing is removed first, unlike
        /// the standard list, where Insercao removes the old item before adding.
        /// </summary>
        private void acumulItensEditor_Acao(object source, ItensEditorEventArgs e)
        {
            AcumuladorNovoEvento acumulador = (AcumuladorNovoEvento)e.ObjetoEmEdicao;

            switch (e.Acao)
            {
                case TipoAcaoItensEditor.Selecao:
                    // Setting IdAcumulador drives the text box's own lookup.
                    // AcumuladorSelecionado, used later in the duplicate message, comes from that
                    // text box.
                    this.acumulPersonalizadoTextBox.IdAcumulador = acumulador.IdAcumuladorNovo;
                    this.acumulPersonalizadoTipoOperacaoComboBox.TipoOperacaoSelecionado = acumulador.Operacao;
                    if (e.ControleOrigem is Button)
                        ((DataForm)this.FindForm()).SetFocusIn(this.acumulPersonalizadoTextBox);
                    break;
                case TipoAcaoItensEditor.Atualizacao:
                    acumulador.IdAcumuladorNovo = this.acumulPersonalizadoTextBox.IdAcumulador;
                    acumulador.Operacao = this.acumulPersonalizadoTipoOperacaoComboBox.TipoOperacaoSelecionado;
                    break;
                case TipoAcaoItensEditor.Criacao:
                case TipoAcaoItensEditor.Insercao:
                    if (!this.acumulFormValidator.IsValid)
                        break;

                    try
                    {
                        Evento evento = this.Editor.Selecionados[0].Editado as Evento;
                        AcumuladorNovoEvento[] acumuladores = evento.GetAcumuladoresPersonalizados();
                        if (e.Acao == TipoAcaoItensEditor.Criacao)
                        {
                            // A duplicate means an existing item with the same IdAcumuladorNovo;
                            // the operation is not compared. The message takes code and
                            // description from the text box's current selection.
                            foreach (AcumuladorNovoEvento acum in acumuladores)
                                if (acum.IdAcumuladorNovo == acumulador.IdAcumuladorNovo)
                                    throw new WKConsistenciaException(string.Format("O acumulador {0} - {1} já existe neste evento", acumulPersonalizadoTextBox.AcumuladorSelecionado.Codigo, acumulPersonalizadoTextBox.AcumuladorSelecionado.Descricao));
                        }
                        evento.AdicionaAcumuladorPersonalizado(e.ItemIndex, acumulador);

                        //atualiza grid
                        this.acumulPersonalizadosGrid.DataSource = evento.GetAcumuladoresPersonalizados();
                        this.acumulPersonalizadosGrid.Reload();
                        this.acumulPersonalizadosGrid.GridControl.ScrollCellInView(this.acumulPersonalizadosGrid.RowCount, 1);
                        //limpa campos para proxima digitação
                        this.acumulPersonalizadoTextBox.IdAcumulador = 0;
                        this.acumulPersonalizadoTipoOperacaoComboBox.TipoOperacaoSelecionado = TipoOperacao.Nenhuma;
                        this.acumulItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException ex) { ((BaseForm)this.FindForm()).MessageBox(ex.Message); }
                    break;
                case TipoAcaoItensEditor.Exclusao:
                    try
                    {
                        Evento evento = this.Editor.Selecionados[0].Editado as Evento;
                        // As in the standard list, removal happens only when the list has items,
                        // and the refresh and clearing run in either case.
                        if (evento.GetAcumuladoresPersonalizados().Length > 0)
                            evento.RemoveAcumuladorPersonalizado(e.ItemIndex);
                        //atualiza grid
                        this.acumulPersonalizadosGrid.DataSource = evento.GetAcumuladoresPersonalizados();
                        this.acumulPersonalizadosGrid.Reload();
                        //limpa campos para proxima digitação
                        this.acumulPersonalizadoTextBox.IdAcumulador = 0;
                        this.acumulPersonalizadoTipoOperacaoComboBox.TipoOperacaoSelecionado = TipoOperacao.Nenhuma;
                        this.acumulItensEditor.OnInclusao();
                    }
                    catch (WKConsistenciaException ex) { ((BaseForm)this.FindForm()).MessageBox(ex.Message); }
                    break;
            }
        }

        #region EventoItensEditor
        /// <summary>
        /// Replaces the event's IdsAdicionais with a one-element array holding the text box's id.
        /// Any multi-selection made through the extended button is discarded when the record
        /// changes here.
        /// </summary>
        private void adicionalTextBox_RegistroChanged(object sender, EventArgs e)
        {
            Evento evento = (Evento)this.Editor.Selecionados[0].Editado;

            evento.IdsAdicionais = new ushort[] { adicionalTextBox.IdAdicional };
        }

        /// <summary>
        /// Opens the additional-items dialog filtered by the text box's current TipoAdicional and
        /// seeded with the event's current ids. The event is updated only when the dialog returns
        /// OK.
        /// </summary>
        private void adicionalTextBox_BotaoEstendido_Click(object sender, EventArgs e)
        {
            Evento evento = this.Editor.Selecionados[0].Editado as Evento;

            //define os ids dos adicionais que estão selecionados para não serem selecionados na janela de filtro
            AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados = evento.IdsAdicionais;
            AdicionaisBotaoEstendidoForm.TipoAdicionalFiltro = adicionalTextBox.TipoAdicional;
            if (AdicionaisBotaoEstendidoForm.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                evento.IdsAdicionais = AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados;
            }

            //define os objetos (list) a serem mostrados na janela de dropdown
            if (AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados != null &&
                AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados.Length > 0)
            {
                adicionalTextBox.ObjetosSelecionados = GetListaAdicionais(AdicionaisBotaoEstendidoForm.IdsAdicionaisSelecionados);
            }
            else
                adicionalTextBox.ObjetosSelecionados = null;
        }

        /// <summary>
        /// Reads each id through AdicionalBiz.Le, one call per id, keeping the input order.
        /// Whatever Le returns is added unchanged, and an empty array gives an empty list.
        /// </summary>
        private ArrayList GetListaAdicionais(ushort[] idsAdics)
        {
            ArrayList listaAdics = new ArrayList();
            foreach (ushort id in idsAdics)
                listaAdics.Add(adicionalTextBox.AdicionalBiz.Le(id));

            return listaAdics;
        }

        /// <summary>
        /// Switches the shared field between additional and average mode based on the rule's group.
        /// The Adicional group shows the additional text box; any other group shows the average
        /// text box, which is editable only for the Media group. The value label reads
        /// "Percentual:" for Licenca, "Anos:" for HorasExtrasAcordo and "Valor:" otherwise. Licenca
        /// is checked first, so a Licenca rule with HorasExtrasAcordo still shows "Percentual:".
        /// </summary>
        private void ConfiguraCamposAdicionalMedia(TipoMedia tipoMediaRegra, TipoAdicional tipoAdicionalRegra, TipoGrupoRegra tipoGrupoRegra)
        {
            Evento evento = this.Editor.Selecionados[0].Editado as Evento;

            if (tipoGrupoRegra == TipoGrupoRegra.Adicional)
            {
                this.mediaEventoTextBox.Visible = false;
                this.mediaEventoTextBox.Enabled = false;
                this.descMediaLabel.Visible = false;
                this.adicionalTextBox.Visible = true;
                this.adicionalTextBox.Enabled = true;
                this.descAdicionalLabel.Visible = true;
            }
            else
            {
                this.adicionalTextBox.Visible = false;
                this.adicionalTextBox.Enabled = false;
                this.descAdicionalLabel.Visible = false;
                this.mediaEventoTextBox.Visible = true;
                this.mediaEventoTextBox.Enabled = (tipoGrupoRegra == TipoGrupoRegra.Media);
                this.descMediaLabel.Visible = true;
            }

            // Only the Adicional group gets the "Adicional:" caption; every other group, including
            // Nenhum, shows "Média:".
            this.labelMediaAdicional.Text = (tipoGrupoRegra == TipoGrupoRegra.Adicional) ? "Adicional:" : "Média:";

            if (tipoGrupoRegra == TipoGrupoRegra.Licenca)
                this.labelValor.Text = "Percentual:";
            else
            {
                if (tipoAdicionalRegra == TipoAdicional.HorasExtrasAcordo)
                    this.labelValor.Text = "Anos:";
                else
                    this.labelValor.Text = "Valor:";
            }

            // Both types are always pushed to the two text boxes, even the one that is hidden, so
            // each box is filtered correctly when it is shown.
            this.mediaEventoTextBox.TipoMedia = tipoMediaRegra;
            this.adicionalTextBox.TipoAdicional = tipoAdicionalRegra;            
        }

        /// <summary>
        /// Copies the inactivation and reactivation dates into the event's history.
        /// DateTime.MinValue means the field is empty and skips that step.
        /// </summary>
        private void RecuperaEventoInativoReativo(Evento eventoEditado)
        {
            try
            {
                if (this.inativoDesdeTextBox.Data != DateTime.MinValue)
                {
                    // An inactivation is recorded only if no history entry exists for that date or
                    // the existing one is an activation, so the same inactivation is not stored
                    // twice.
                    Evento.HistoricoEvento histEvt = eventoEditado.GetHistoricoData(this.inativoDesdeTextBox.Data);
                    if (histEvt == null || histEvt.Ativar)
                    {
                        eventoEditado.SetInativo(this.inativoDesdeTextBox.Data);
                    }
                }
                if (this.reativarApartirTextBox.Data != DateTime.MinValue)
                {
                    Evento.HistoricoEvento histEvt = eventoEditado.GetHistoricoData(this.reativarApartirTextBox.Data);
                    // The reactivation rule mirrors the inactivation one: it is added only when no
                    // entry exists for that date or the existing entry is an inactivation.
                    if (histEvt == null || !histEvt.Ativar)
                    {
                        eventoEditado.SetAtivo(this.reativarApartirTextBox.Data);
                    }
                }
            }
            catch (WKConsistenciaException e)
            {
                // Both steps share one try block, so if the inactivation throws, the reactivation
                // is not attempted.
                MessageBox(e.Message);
            }
        }
        #endregion

        #region Proporcionalizacoes
        /// <summary>
        /// Clears the event's prorations and re-adds them from the selected list box. Each name is
        /// matched against the values of the situacoes dictionary, and the first matching key is
        /// used. Names with no match are ignored, and the event receives them in list-box order.
        /// </summary>
        private void RecuperaProporcionalizacoes(Evento evento)
        {
            evento.LimpaProporcionalizacoes();
            foreach (string nomeProp in propSelecListBox.Items)
            {
                foreach (KeyValuePair<TipoSituacao, string> kvp in situacoes)
                {
                    if (kvp.Value == nomeProp)
                    {
                        evento.AdicionaProporcionalizacao(kvp.Key);
                        break;
                    }
                }
            }
        }
        #endregion

        #region Filtros
        /// <summary>
        /// Rebuilds four event collections, links, situations, payroll types and salary types, from
        /// their "selected" list boxes by reverse lookup of display text in the matching
        /// dictionary. Each collection is cleared first, so an item moved back to "available" is
        /// dropped from the event.
        /// </summary>
        private void RecuperaFiltros(Evento evento)
        {
            evento.LimpaVinculos();
            foreach (string nomeVin in vinSelecListBox.Items)
            {
                foreach (KeyValuePair<ushort, string> kvp in vinculos)
                {
                    if (kvp.Value == nomeVin)
                    {
                        evento.AdicionaVinculo(kvp.Key);
                        break;
                    }
                }
            }

            evento.LimpaSituacoes();
            foreach (string nomeSit in sitSelecListBox.Items)
            {
                foreach (KeyValuePair<TipoSituacao, string> kvp in situacoes)
                {
                    if (kvp.Value == nomeSit)
                    {
                        evento.AdicionaSituacao(kvp.Key);
                        break;
                    }
                }
            }

            evento.LimpaTiposFolha();
            foreach (string nomeFol in folSelecListBox.Items)
            {
                foreach (KeyValuePair<TipoFolha, string> kvp in folhas)
                {
                    if (kvp.Value == nomeFol)
                    {
                        evento.AdicionaTipoFolha(kvp.Key);
                        break;
                    }
                }
            }

            evento.LimpaTiposSalario();
            foreach (string nomeSal in salSelecListBox.Items)
            {
                foreach (KeyValuePair<TipoSalario, string> kvp in salarios)
                {
                    if (kvp.Value == nomeSal)
                    {
                        evento.AdicionaTipoSalario(kvp.Key);
                        break;
                    }
                }
            }
        }

        #region Vinculo
        /// <summary>
        /// Moves every selected link from available to selected. SelectedItem returns the first
        /// item still selected, so after each RemoveAt the loop picks the next one and stops when
        /// none remain. The checkbox is enabled only when the selected list has items.
        /// </summary>
        private void addVinButton_Click(object sender, EventArgs e)
        {
            if (this.vinDispoListBox.SelectedItem != null)
            {
                while (this.vinDispoListBox.SelectedItem != null)
                {
                    this.vinSelecListBox.Items.Add(this.vinDispoListBox.SelectedItem);
                    this.vinDispoListBox.Items.RemoveAt(this.vinDispoListBox.SelectedIndex);
                }
                this.vinCheckBox.Enabled = this.vinSelecListBox.Items.Count != 0;
            }
        }

        /// <summary>
        /// Copies all available items before clearing that list; reversing the two steps would copy
        /// nothing.
        /// </summary>
        private void addAllVinButton_Click(object sender, EventArgs e)
        {
            this.vinSelecListBox.Items.AddRange(this.vinDispoListBox.Items);
            this.vinDispoListBox.Items.Clear();

            this.vinCheckBox.Enabled = this.vinSelecListBox.Items.Count != 0;
        }

        /// <summary>
        /// Moves selected links back to available. When the selected list becomes empty, the
        /// checkbox is both disabled and unchecked so no disabled checkbox stays checked.
        /// </summary>
        private void remButton_Click(object sender, EventArgs e)
        {
            if (this.vinSelecListBox.SelectedItem != null)
            {
                while (this.vinSelecListBox.SelectedItem != null)
                {
                    this.vinDispoListBox.Items.Add(this.vinSelecListBox.SelectedItem);
                    this.vinSelecListBox.Items.RemoveAt(this.vinSelecListBox.SelectedIndex);
                }
                this.vinCheckBox.Enabled = this.vinSelecListBox.Items.Count != 0;
                if (!this.vinCheckBox.Enabled)
                    this.vinCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// After remove-all the selected list is always empty, so the checkbox is disabled and
        /// unchecked without counting.
        /// </summary>
        private void remAllButton_Click(object sender, EventArgs e)
        {
            this.vinDispoListBox.Items.AddRange(this.vinSelecListBox.Items);
            this.vinSelecListBox.Items.Clear();

            this.vinCheckBox.Enabled = false;
            this.vinCheckBox.Checked = false;
        }
        #endregion

        #region Situacao
        /// <summary>
        /// Same move-selected pattern for situations, with sitCheckBox enabled only while the
        /// selected list has items.
        /// </summary>
        private void addSitButton_Click(object sender, EventArgs e)
        {
            if (this.sitDispoListBox.SelectedItem != null)
            {
                while (this.sitDispoListBox.SelectedItem != null)
                {
                    this.sitSelecListBox.Items.Add(this.sitDispoListBox.SelectedItem);
                    this.sitDispoListBox.Items.RemoveAt(this.sitDispoListBox.SelectedIndex);
                }
                this.sitCheckBox.Enabled = this.sitSelecListBox.Items.Count != 0;
            }
        }

        private void addAllSitButton_Click(object sender, EventArgs e)
        {
            this.sitSelecListBox.Items.AddRange(this.sitDispoListBox.Items);
            this.sitDispoListBox.Items.Clear();

            this.sitCheckBox.Enabled = this.sitSelecListBox.Items.Count != 0;
        }

        /// <summary>
        /// Returning situations to available unchecks sitCheckBox once the selected list is empty.
        /// </summary>
        private void remSitButton_Click(object sender, EventArgs e)
        {
            if (this.sitSelecListBox.SelectedItem != null)
            {
                while (this.sitSelecListBox.SelectedItem != null)
                {
                    this.sitDispoListBox.Items.Add(this.sitSelecListBox.SelectedItem);
                    this.sitSelecListBox.Items.RemoveAt(this.sitSelecListBox.SelectedIndex);
                }
                this.sitCheckBox.Enabled = this.sitSelecListBox.Items.Count != 0;
                if (!this.sitCheckBox.Enabled)
                    this.sitCheckBox.Checked = false;
            }
        }

        private void remAllSitButton_Click(object sender, EventArgs e)
        {
            this.sitDispoListBox.Items.AddRange(this.sitSelecListBox.Items);
            this.sitSelecListBox.Items.Clear();

            this.sitCheckBox.Enabled = false;
            this.sitCheckBox.Checked = false;
        }
        #endregion

        #region Folha
        /// <summary>
        /// Same move-selected pattern for payroll types, gated by folCheckBox.
        /// </summary>
        private void addFolButton_Click(object sender, EventArgs e)
        {
            if (this.folDispoListBox.SelectedItem != null)
            {
                while (this.folDispoListBox.SelectedItem != null)
                {
                    this.folSelecListBox.Items.Add(this.folDispoListBox.SelectedItem);
                    this.folDispoListBox.Items.RemoveAt(this.folDispoListBox.SelectedIndex);
                }
                this.folCheckBox.Enabled = this.folSelecListBox.Items.Count != 0;
            }
        }

        private void addAllFolButton_Click(object sender, EventArgs e)
        {
            this.folSelecListBox.Items.AddRange(this.folDispoListBox.Items);
            this.folDispoListBox.Items.Clear();

            this.folCheckBox.Enabled = this.folSelecListBox.Items.Count != 0;
        }

        /// <summary>
        /// Returning payroll types unchecks folCheckBox when none remain selected.
        /// </summary>
        private void remFolButton_Click(object sender, EventArgs e)
        {
            if (this.folSelecListBox.SelectedItem != null)
            {
                while (this.folSelecListBox.SelectedItem != null)
                {
                    this.folDispoListBox.Items.Add(this.folSelecListBox.SelectedItem);
                    this.folSelecListBox.Items.RemoveAt(this.folSelecListBox.SelectedIndex);
                }
                this.folCheckBox.Enabled = this.folSelecListBox.Items.Count != 0;
                if (!this.folCheckBox.Enabled)
                    this.folCheckBox.Checked = false;
            }
        }

        private void remAllFolButton_Click(object sender, EventArgs e)
        {
            this.folDispoListBox.Items.AddRange(this.folSelecListBox.Items);
            this.folSelecListBox.Items.Clear();

            this.folCheckBox.Enabled = false;
            this.folCheckBox.Checked = false;
        }
        #endregion

        #region Salario
        /// <summary>
        /// Same move-selected pattern for salary types, gated by salCheckBox.
        /// </summary>
        private void addSalButton_Click(object sender, EventArgs e)
        {
            if (this.salDispoListBox.SelectedItem != null)
            {
                while (this.salDispoListBox.SelectedItem != null)
                {
                    this.salSelecListBox.Items.Add(this.salDispoListBox.SelectedItem);
                    this.salDispoListBox.Items.RemoveAt(this.salDispoListBox.SelectedIndex);
                }
                this.salCheckBox.Enabled = this.salSelecListBox.Items.Count != 0;
            }
        }

        private void addAllSalButton_Click(object sender, EventArgs e)
        {
            this.salSelecListBox.Items.AddRange(this.salDispoListBox.Items);
            this.salDispoListBox.Items.Clear();

            this.salCheckBox.Enabled = this.salSelecListBox.Items.Count != 0;
        }

        /// <summary>
        /// Returning salary types unchecks salCheckBox when none remain selected.
        /// </summary>
        private void remSalButton_Click(object sender, EventArgs e)
        {
            if (this.salSelecListBox.SelectedItem != null)
            {
                while (this.salSelecListBox.SelectedItem != null)
                {
                    this.salDispoListBox.Items.Add(this.salSelecListBox.SelectedItem);
                    this.salSelecListBox.Items.RemoveAt(this.salSelecListBox.SelectedIndex);
                }
                this.salCheckBox.Enabled = this.salSelecListBox.Items.Count != 0;
                if (!this.salCheckBox.Enabled)
                    this.salCheckBox.Checked = false;
            }
        }

        private void remAllSalButton_Click(object sender, EventArgs e)
        {
            this.salDispoListBox.Items.AddRange(this.salSelecListBox.Items);
            this.salSelecListBox.Items.Clear();

            this.salCheckBox.Enabled = false;
            this.salCheckBox.Checked = false;
        }
        #endregion
        #endregion

        #region Proporcionalizacao
        /// <summary>
        /// Proration moves follow the same loop as the filters but have no checkbox to keep in
        /// step.
        /// </summary>
        private void addPropButton_Click(object sender, EventArgs e)
        {
            if (this.propDispoListBox.SelectedItem != null)
                while (this.propDispoListBox.SelectedItem != null)
                {
                    this.propSelecListBox.Items.Add(this.propDispoListBox.SelectedItem);
                    this.propDispoListBox.Items.RemoveAt(this.propDispoListBox.SelectedIndex);
                }
        }

        private void addAllPropButton_Click(object sender, EventArgs e)
        {
            this.propSelecListBox.Items.AddRange(this.propDispoListBox.Items);
            this.propDispoListBox.Items.Clear();
        }

        private void remPropButton_Click(object sender, EventArgs e)
        {
            if (this.propSelecListBox.SelectedItem != null)
                while (this.propSelecListBox.SelectedItem != null)
                {
                    this.propDispoListBox.Items.Add(this.propSelecListBox.SelectedItem);
                    this.propSelecListBox.Items.RemoveAt(this.propSelecListBox.SelectedIndex);
                }
        }

        /// <summary>
        /// Moves every chosen proration back to available; RecuperaProporcionalizacoes will then
        /// clear the event's prorations.
        /// </summary>
        private void remAllPropButton_Click(object sender, EventArgs e)
        {
            this.propDispoListBox.Items.AddRange(this.propSelecListBox.Items);
            this.propSelecListBox.Items.Clear();
        }
        #endregion

        #region RegraEvento

        /// <summary>
        /// Reacts to a rule change by the user; it returns early while mostrandoRegistro is set, so
        /// loading a record does not reset the value or the fields.
        /// </summary>
        private void regraTextBox_RegistroChanged(object sender, EventArgs e)
        {
            if (this.mostrandoRegistro)
                return;

            if (regraTextBox.RegraSelecionada != null)
            {
                // The value field is editable when the rule sets HabilitarCampoValor. Otherwise it
                // is editable only when the new rule's group is Licenca or Adicional and the
                // event's saved (Inicial) group is neither. Example: saved Media, new Licenca
                // gives ReadOnly = false || false = false, so it is editable. Saved Licenca, new
                // Licenca gives false || true = true, so it is read-only.
                if (regraTextBox.RegraSelecionada.HabilitarCampoValor)
                    this.valorTextBox.ReadOnly = false;
                else
                    this.valorTextBox.ReadOnly = !(regraTextBox.RegraSelecionada.Grupo == TipoGrupoRegra.Licenca || 
                                                (int)regraTextBox.RegraSelecionada.Grupo == (int)TipoGrupoRegra.Adicional) ||
                                                (((Evento)this.Editor.Selecionados[0].Inicial).GrupoRegra == TipoGrupoRegra.Licenca || 
                                                (int)((Evento)this.Editor.Selecionados[0].Inicial).GrupoRegra == (int)TipoGrupoRegra.Adicional);
                
                // The value is reset to 0 when moving away from a saved Licenca group, or when the
                // saved group is Adicional and the new rule's TipoAdicional is not
                // HorasExtrasAcordo. For example, saved Adicional with a new HorasExtrasAcordo
                // rule keeps the value.
                if (regraTextBox.RegraSelecionada.Grupo != TipoGrupoRegra.Licenca && ((Evento)this.Editor.Selecionados[0].Inicial).GrupoRegra == TipoGrupoRegra.Licenca)
                    valorTextBox.Valor = 0;
                else if (regraTextBox.RegraSelecionada.TipoAdicional != TipoAdicional.HorasExtrasAcordo &&
                         (int)((Evento)this.Editor.Selecionados[0].Inicial).GrupoRegra == (int)TipoGrupoRegra.Adicional)
                    valorTextBox.Valor = 0;
            }
            else
                this.valorTextBox.ReadOnly = true;

            // With no rule selected, everything is set to Nenhum, which shows the average box
            // disabled with the captions "Média:" and "Valor:".
            if (regraTextBox.RegraSelecionada != null)
                ConfiguraCamposAdicionalMedia(regraTextBox.RegraSelecionada.TipoMedia, regraTextBox.RegraSelecionada.TipoAdicional,
                                            regraTextBox.RegraSelecionada.Grupo);
            else
                ConfiguraCamposAdicionalMedia(TipoMedia.Nenhum, TipoAdicional.Nenhum, TipoGrupoRegra.Nenhum);

        }

        #endregion
    }
}
