/*
 * Drives an edit form for payroll events ("Evento"): it moves data between the screen controls and
 * the edited event, loads lookup data when a company opens, draws the grid's computed columns and
 * handles the form's buttons. OnMostraRegistros fills the controls from the first edited record,
 * and OnRecuperaRegistros writes them back; okButton_Click reads and saves through the editor.
 * OnInicializouEmpresa fills the shared dictionaries (eventosSistema, vinculos, situacoes, folhas,
 * salarios) and eventoComparer. AtualizaFiltros, AtualizaProporcionalizacoes and
 * wkGrid_LoadCellStyle index these dictionaries, so a company must be initialized before records
 * are shown or the grid is drawn.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using System.Collections.Generic;
using System.Collections;
using WK.Radar.Folha.Biz.Comparers;

namespace FPEvento
{

  /// <summary>
  /// Sumário descritivo de MainForm.
  /// </summary>
  internal sealed partial class MainForm : RadarDataForm
  {
    #region Métodos
      #region Relativos ao Evento
        #region Métodos do Evento
    /// <summary>
    /// Exits the whole application, not only this form.
    /// </summary>
    private void OnSair(Object sender, System.EventArgs e)
    {
      Application.Exit();
    }

    /// <summary>
    /// The binder fills the bound properties first; the parts with no direct binding (history, rule
    /// group, proportionalizations, filters, calculation bases) are then written by hand. Only the
    /// first record of e.Registros is used.
    /// </summary>
    private void OnRecuperaRegistros(Object sender, RegistroEventArgs e)
    {
      this.formDataBinder.Recupera(e.Registros);
      Evento eventoEditado = e.Registros[0].Editado as Evento;
      RecuperaEventoInativoReativo(eventoEditado);
      // With no rule selected the group becomes Nenhuma, unlike OnMostraRegistros, which falls
      // back to the event's stored group.
      eventoEditado.GrupoRegra = (regraTextBox.RegraSelecionada != null) ? regraTextBox.RegraSelecionada.Grupo : TipoGrupoRegra.Nenhuma;
      RecuperaProporcionalizacoes(eventoEditado);
      RecuperaFiltros(eventoEditado);
      // Clearing first makes the event's bases match the control's list instead of adding to the
      // ones it already had.
      eventoEditado.LimpaBasesCalculo();
      eventoEditado.AdicionaBaseCalculo(baseCalculoEventoUserControl.BasesCalculoEvento);

      // The same TabelaEditar flag selects the table for ProximoCodigo and for the code lookup in
      // codigoTextBox_Validating.
      eventoEditado.EventoSistema = this.Editor.TabelaEditar;
    }

    private void OnMostraRegistros(Object sender, RegistroEventArgs e)
    {
      // mostrandoRegistro stays true from here until the last line, while the controls are filled
      // by code.
      this.mostrandoRegistro = true;
      // Both code boxes are bound to Codigo before Mostra, because okButton_Click unbinds one of
      // them before each save; rebinding here undoes that for the next record.
      this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
      this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
      this.formDataBinder.Mostra(e.Registros);
      // In inclusion the code is typed in codigoTextBox; when editing, only novoCodigoTextBox is
      // open, so an existing event can get a new code.
      this.codigoTextBox.Enabled = Editor.EmInclusao;
      this.novoCodigoTextBox.Enabled = !Editor.EmInclusao;
      
      Evento eventoEditado = e.Registros[0].Editado as Evento;
      this.acumuladoresGrid.DataSource = eventoEditado.GetAcumuladores();
      this.acumuladoresGrid.Reload();
      // Both item editors are put back into inclusion state, so they start empty for the newly
      // shown event.
      this.acumuladoresItensEditor.OnInclusao();
      this.acumulItensEditor.OnInclusao();
      this.acumulPersonalizadosGrid.DataSource = eventoEditado.GetAcumuladoresPersonalizados();
      this.acumulPersonalizadosGrid.Reload();
      this.baseCalculoEventoUserControl.BasesCalculoEvento = eventoEditado.GetBasesCalculo();
      this.ConfiguraProvisao(eventoEditado.Tipo, (regraTextBox.RegraSelecionada != null) ? regraTextBox.RegraSelecionada.Grupo : eventoEditado.GrupoRegra);
      if (regraTextBox.RegraSelecionada != null)
        this.ConfiguraCamposAdicionalMedia(regraTextBox.RegraSelecionada.TipoMedia, regraTextBox.RegraSelecionada.TipoAdicional, regraTextBox.RegraSelecionada.Grupo);
      else
        this.ConfiguraCamposAdicionalMedia(TipoMedia.Nenhum, TipoAdicional.Nenhum, TipoGrupoRegra.Nenhuma);
      // A null or empty IdsAdicionais clears the selection, so no selection is left over from the
      // previous record.
      if (eventoEditado.IdsAdicionais != null && eventoEditado.IdsAdicionais.Length > 0)
      {
        ArrayList idsAdicionais = GetListaAdicionais(eventoEditado.IdsAdicionais);
        adicionalTextBox.ObjetosSelecionados = idsAdicionais;          
      }
      else
      {
        adicionalTextBox.ObjetosSelecionados = null;
      }
      AtualizaProporcionalizacoes(eventoEditado);
      AtualizaFiltros(eventoEditado);
      AtualizaEventosInativosReativos(eventoEditado);
      // Value is editable only with a selected rule that either enables the value field or belongs
      // to the Condicao group.
      valorTextBox.ReadOnly = regraTextBox.RegraSelecionada == null || (!regraTextBox.RegraSelecionada.HabilitarCampoValor && regraTextBox.RegraSelecionada.Grupo != TipoGrupoRegra.Condicao);
      if (Editor.EmInclusao)
      {
        wkGrid.Selections.Clear();
                
        // A code is suggested only when the box is empty or "0", so a code the user already typed
        // is kept.
        if (codigoTextBox.Text == "0" || codigoTextBox.Text == "")
          codigoTextBox.Text = ProximoCodigo().ToString();

        this.SetFocusInPrimeiroControle();
      }

      // Extra fields are read by the event's id.
      camposExtra.LeDadosExtra((uint)eventoEditado.Id);      
      this.mostrandoRegistro = false;
    }

    private UInt16 ProximoCodigo()
    {
        // With no open company the suggestion is 0.
        if (RadarInstance.TemEmpresaAberta)
            return Editor.EventoBiz.SugereNovoCodigo( Editor.TabelaEditar );
        return 0;
    }

    /// <summary>
    /// Configura a provisão
    /// </summary>
    /// <param name="tipoEvento">Tipo de evento</param>
    private void ConfiguraProvisao(TipoEvento tipoEvento, TipoGrupoRegra tipoGrupoRegra)
    {
      // The FONTE, FONTE_13_SALARIO and EMPRESTIMO_CLT groups always lock the provision combo. In
      // any other group it stays enabled unless the event type is Informativo or
      // Padrao_Base_Calculo; for example, group Nenhuma with type Informativo locks it.
      switch (tipoGrupoRegra)
      {
        case TipoGrupoRegra.FONTE:
        case TipoGrupoRegra.FONTE_13_SALARIO:
        case TipoGrupoRegra.EMPRESTIMO_CLT:
          provisaoComboBox.Enabled = false;
          break;
        default:
          provisaoComboBox.Enabled = (tipoEvento != TipoEvento.Informativo && tipoEvento != TipoEvento.Padrao_Base_Calculo);          
          break;
      }
    }

    /// <summary>
    /// Fills a two-list picker. The selected list gets the descriptions of the event's situations
    /// in the event's order, and the available list gets every other description in dictionary
    /// order. Matching is by text, and a situation missing from situacoes makes the indexer throw
    /// KeyNotFoundException.
    /// </summary>
    private void AtualizaProporcionalizacoes(Evento eventoEditado)
    {
      propSelecListBox.Items.Clear();
      propDispoListBox.Items.Clear();

      TipoSituacao[] proporcionalizacoes = eventoEditado.GetProporcionalizacoes();
      for (int i = 0; i < proporcionalizacoes.Length; i++)
      {
        TipoSituacao situacao = proporcionalizacoes[i];
        propSelecListBox.Items.Add(situacoes[situacao]);
      }
            
      foreach (KeyValuePair<TipoSituacao, String> par in situacoes)
      {
        if (!propSelecListBox.Items.Contains(par.Value))
          propDispoListBox.Items.Add(par.Value);
      }
    }

    private void AtualizaFiltros(Evento eventoEditado)
    {
      // Returns before touching any list while vinculos is still null, that is, before
      // OnInicializouEmpresa has run.
      if (vinculos == null)
        return;

      vinSelecListBox.Items.Clear();
      vinDispoListBox.Items.Clear();
      // Link ids are shown as "Codigo Descricao", the text built in OnInicializouEmpresa.
      UInt16[] idsVinculos = eventoEditado.GetVinculos();
      for (int i = 0; i < idsVinculos.Length; i++)
      {
        UInt16 id = idsVinculos[i];
        vinSelecListBox.Items.Add(vinculos[id]);
      }
      foreach (KeyValuePair<UInt16, String> par in vinculos)
      {
        if (!vinSelecListBox.Items.Contains(par.Value))
          vinDispoListBox.Items.Add(par.Value);
      }
      // Each filter's checkbox is enabled only when at least one item is selected for it.
      this.vinCheckBox.Enabled = vinSelecListBox.Items.Count > 0;

      sitSelecListBox.Items.Clear();
      sitDispoListBox.Items.Clear();
      TipoSituacao[] situacoesFiltro = eventoEditado.GetSituacoes();
      for (int i = 0; i < situacoesFiltro.Length; i++)
      {
        TipoSituacao tipoSituacao = situacoesFiltro[i];
        sitSelecListBox.Items.Add(situacoes[tipoSituacao]);
      }
      foreach (KeyValuePair<TipoSituacao, String> par in situacoes)
      {
        if (!sitSelecListBox.Items.Contains(par.Value))
          sitDispoListBox.Items.Add(par.Value);
      }
      this.sitCheckBox.Enabled = sitSelecListBox.Items.Count > 0;

      folSelecListBox.Items.Clear();
      folDispoListBox.Items.Clear();
      TipoFolha[] tiposFolhas = eventoEditado.GetTiposFolhas();
      for (int i = 0; i < tiposFolhas.Length; i++)
      {
        TipoFolha tipoFolha = tiposFolhas[i];
        folSelecListBox.Items.Add(folhas[tipoFolha]);
      }
      foreach (KeyValuePair<TipoFolha, String> par in folhas)
      {
        if (!folSelecListBox.Items.Contains(par.Value))
          folDispoListBox.Items.Add(par.Value);
      }
      this.folCheckBox.Enabled = folSelecListBox.Items.Count > 0;

      salSelecListBox.Items.Clear();
      salDispoListBox.Items.Clear();
      // Nominal and Utilidades never appear in either list, because they are left out of salarios.
      TipoSalario[] tiposSalarios = eventoEditado.GetTiposSalarios();
      for (int i = 0; i < tiposSalarios.Length; i++)
      {
        TipoSalario tipoSalario = tiposSalarios[i];
        salSelecListBox.Items.Add(salarios[tipoSalario]);
      }
      foreach (KeyValuePair<TipoSalario, String> par in salarios)
      {
        if (!salSelecListBox.Items.Contains(par.Value))
          salDispoListBox.Items.Add(par.Value);
      }
      this.salCheckBox.Enabled = salSelecListBox.Items.Count > 0;
    }

    private void AtualizaEventosInativosReativos(Evento eventoEditado)
    {
      // Both dates start empty (MinValue), with only "inactive since" editable; a new event (Id 0)
      // keeps this state.
      this.inativoDesdeTextBox.Data = DateTime.MinValue;
      this.inativoDesdeTextBox.Enabled = true;
      this.reativarApartirTextBox.Data = DateTime.MinValue;
      this.reativarApartirTextBox.Enabled = false;

      if (eventoEditado.Id != 0) // Se é novo evento, não recupera histórico
      {
        // Today's history entry decides the dates: Ativar true puts its date in the reactivation
        // box, and false puts it in the inactive box.
        Evento.HistoricoEvento histSel = eventoEditado.GetHistoricoData(DateTime.Today); // histórico que corresponde à data actual
        if (histSel != null)
        {
          if (eventoEditado.GetHistoricoData(DateTime.Today).Ativar)
          {
            this.reativarApartirTextBox.Data = eventoEditado.GetHistoricoData(DateTime.Today).DataHistorico;
          }
          else
          {
            this.inativoDesdeTextBox.Data = eventoEditado.GetHistoricoData(DateTime.Today).DataHistorico;
          }
        }
      }

      // Once an inactive date is shown, the two boxes swap: inactive is locked and reactivation
      // opens. For example, an entry with Ativar false shows its date locked and leaves
      // reactivation empty but editable.
      if (inativoDesdeTextBox.Data != DateTime.MinValue)
      {
        this.inativoDesdeTextBox.Enabled = false;
        this.reativarApartirTextBox.Enabled = true;
      }
    }

    private void OnInicializouEmpresa(Object sender, EmpresaEventArgs e)
    {
      // The table check runs first and may close the company and the main form.
      VerificaAtualizacaoTabelaEventos();
      if (RadarInstance.TemEmpresaAberta)
      {
        eventoComparer = new EventoComparer(e.Empresa, EventoComparer.CampoComparacao.CodigoTipoEvento);

        // The standard events are reloaded on every company start, keyed by Id; Dictionary.Add
        // throws on a repeated id.
        eventosSistema = new Dictionary<ushort, Evento>();
        Evento[] eventos = Editor.EventoBiz.Busca(true);
        foreach (Evento evento in eventos)
          eventosSistema.Add(evento.Id, evento);

        vinculos = new Dictionary<UInt16, String>();
        Vinculo[] vincs = this.Editor.VinculoBiz.Busca();
        // A null result aborts the initialization with WKBizException, leaving the grid unloaded.
        if (vincs != null)
        {
          foreach (Vinculo vinc in vincs)
            vinculos.Add(vinc.Id, String.Format("{0} {1}", vinc.Codigo, vinc.Descricao));
        }          
        else
          throw new WKBizException("Não foi possível ler os vínculos");

        // The enum-based dictionaries do not depend on the company, so they are built only once,
        // and "(Nenhum)" descriptions are skipped.
        if (situacoes == null)
        {
          situacoes = new Dictionary<TipoSituacao, String>();
          foreach (EnumDetalhes det in EnumHelper.GetDetalhes(typeof(TipoSituacao)))
                        if (det.Descricao != "(Nenhum)")
                            situacoes.Add((TipoSituacao)det.Value, det.Descricao);
        }        

        if (folhas == null)
        {
          folhas = new Dictionary<TipoFolha, String>();
          foreach (EnumDetalhes det in EnumHelper.GetDetalhes(typeof(TipoFolha)))
                        if (det.Descricao != "(Nenhum)")
                            folhas.Add((TipoFolha)det.Value, det.Descricao);
        }

        if (salarios == null)
        {
          salarios = new Dictionary<TipoSalario, String>();
          foreach (EnumDetalhes det in EnumHelper.GetDetalhes(typeof(TipoSalario)))
          {
                        if ((TipoSalario)det.Value == TipoSalario.Nominal ||
                            (TipoSalario)det.Value == TipoSalario.Utilidades)
                            continue; // não exibe os sáláriores nominal e utilidades
                        if (det.Descricao != "(Nenhum)")
                            salarios.Add((TipoSalario)det.Value, det.Descricao);
          }
        }
        // The grid is reloaded only after every dictionary exists, because its cell handler reads
        // eventosSistema.
        this.wkGrid.Reload();
        Editor.OnInclusao();
      }
    }

    private void VerificaAtualizacaoTabelaEventos()
    {
      // A false result closes the open company and then the main form.
      if (AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(RadarInstance.EmpresaAtual, false, this) == false)
      {
        RadarWinApp.Current.FechaEmpresa();
        ((Form)RadarWinApp.Current.MainForm).Close();
      }
    }

    private void okButton_Click(object sender, EventArgs e)
    {
      // Nothing happens while the validator reports invalid input.
      if (formValidator.IsValid)
      {
        this.Cursor = Cursors.WaitCursor;
        try
        {
          // The box not used in the current mode is unbound, so only one box supplies Codigo to
          // Editor.Recupera: codigoTextBox in inclusion and novoCodigoTextBox when editing.
          if (Editor.EmInclusao)
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "");
          else
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "");
          Editor.Recupera();
          VinculoIEx camposExtras = this.camposExtra.RecuperaDadosExtra();
          // Exceptions from Grava are not caught here; the finally block only restores the cursor.
          Editor.Grava(camposExtras);
          Editor.OnInclusao();
        }
        finally
        {
          this.Cursor = Cursors.Default;
        }
      }        
    }

    private void exibirConfigurarListaMenuItem_Select(object sender, EventArgs e)
    {
      // The submenu is cleared before rebuilding, so repeated opening does not stack duplicate
      // items.
      exibirConfigurarListaMenuItem.MenuItems.Clear();
      wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
      radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
    }

    /// <summary>
    /// Computes each column's text. The divergence column shows "Incluído" for events with no
    /// standard (IdPadrao 0). Otherwise it compares the event with the cached standard event: a
    /// result of 0 gives "Idêntico", anything else "Divergente", and any exception "Erro!" in red.
    /// </summary>
    private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
    {
      Evento evento = e.DataSource as Evento;
      if (e.Column == divergenciaGridColumn)
      {
        if (evento.IdPadrao == 0)
        {
          e.Style.Text = "Incluído";
        }
        else
        {
          if (eventosSistema.ContainsKey(evento.IdPadrao))
          {
            try
            {
              if (eventoComparer.CompareStandardObjects(eventosSistema[evento.IdPadrao], evento) == 0)
                e.Style.Text = "Idêntico";
              else
                e.Style.Text = "Divergente";
            }
            catch (Exception)
            {
              e.Style.Text = "Erro!";
              e.Style.TextColor = Color.Red;
            }
          }
          else
          {
            e.Style.Text = "Evto. não encontrado";
            e.Style.TextColor = Color.Red;
          }
        }
      }
      else if (e.Column == inativoGridColumn)
      {
        // "Sim" only when today's history entry exists and has Ativar false.
        Evento.HistoricoEvento histSel = evento.GetHistoricoData(DateTime.Today); // histórico que corresponde à data actual
        e.Style.Text = (histSel != null && !histSel.Ativar)? "Sim" : "Não" ;
      }
      else if (e.Column == codigoGridColumn)
      {
        e.Style.Text = evento.Codigo.ToString();
        // The code column is greyed when the standard table is being edited.
        if (TabelaEditar)
          e.Style.BackColor = Color.Gainsboro;
      }
      else if (e.Column == descricaoGridColumn)
      {
        e.Style.Text = evento.Descricao;
      }
      else if (e.Column == tipoGridColumn)
      {
        e.Style.Text = EnumHelper.GetDescricao(evento.Tipo);
      }
      else
      {
        // Any column not matched above falls here. Only the rule and group columns get text, but a
        // missing rule marks any such column red.
        if (evento.Regra == "")
        {
          e.Style.Text = "Não encontrada";
          e.Style.TextColor = Color.Red;
        }
        else
        {
          try
          {
            // Only WKConsistenciaException is turned into "Não encontrada"; other exceptions from
            // the rule lookups propagate.
            Regra regra = Editor.RegraBiz.Le(evento);
            if (regra == null)
            {
              e.Style.Text = "Não encontrada";
              e.Style.TextColor = Color.Red;
              return;
            }
            RegraDescricao dados = Editor.RegraBiz.LeDescricao(evento);
            if (e.Column == regraGridColumn)
            {
              if (dados == null)
              {
                e.Style.Text = "Não encontrada";
                e.Style.TextColor = Color.Red;
                return;
              }
              e.Style.Text = dados.Nome;
            }
            else if (e.Column == grupoGridColumn)
            {
              if (dados == null)
              {
                e.Style.Text = "Não encontrado";
                e.Style.TextColor = Color.Red;
                return;
              }
              // The group column reads the description a second time rather than reusing dados.
              e.Style.Text = EnumHelper.GetDescricao(Editor.RegraBiz.LeDescricao(evento).Grupo);
            }
          }
          catch (WKConsistenciaException)
          {
            e.Style.Text = "Não encontrada";
            e.Style.TextColor = Color.Red;
          }
        }
      }
    }

    private void codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // This runs only in inclusion with the code box enabled. A code above 0 that already exists
      // in the current table switches the editor to editing that event instead of creating a
      // duplicate.
      if (Editor.EmInclusao && this.codigoTextBox.Enabled)
      {
        UInt16 codigo = Conversao.ParaUshort(codigoTextBox.Text);
        if (codigo > 0)
        {
          Evento evento = Editor.EventoBiz.Existe(codigo, TabelaEditar) as Evento;
          if (evento != null)
            Editor.EditaRegistros(new object[]{evento}, true);
        }
      }
    }

    private void DesenhaItemsDoListBox(object sender, DrawItemEventArgs e)
    {
      // Index -1 (an empty list) draws only the focus rectangle or the background.
      if (e.Index == -1)
      {
        if ( ((ListBox)sender).Focused )
        {
          e.DrawFocusRectangle();
        }
        else
        {
          e.DrawBackground();
        }
        return;
      }

      StringFormat sf = new StringFormat();
      sf.Trimming = StringTrimming.EllipsisWord;
      SolidBrush strDraw = new SolidBrush(e.ForeColor);
      e.DrawBackground();

      if (((ListBox)sender).Focused)
      {
        e.DrawFocusRectangle();
      }

      // The first 20 pixels hold the code, and the rest of the row holds the description.
      Rectangle posicaoCodigo = new Rectangle(e.Bounds.Location, new Size(20, e.Bounds.Height));
      Rectangle posicaoDescricao = new Rectangle(new Point(posicaoCodigo.Location.X + posicaoCodigo.Width, e.Bounds.Y), new Size(e.Bounds.Width - posicaoCodigo.Width, e.Bounds.Height));

      // The text is split by position: "01 Ativo" draws "01" and then "Ativo". Items need at least
      // three characters, because Substring and Remove throw on shorter text.
      e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString().Substring(0, 2),
          e.Font, strDraw, posicaoCodigo, sf);
      e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString().Remove(0, 3),
          e.Font, strDraw, posicaoDescricao, sf);
      strDraw.Dispose();
    }

    private void buscaHistoricoEventosButton_Click(object sender, EventArgs e)
    {
      // Opens the modal history dialog for the first selected record.
      EventoHistoricoForm cadastrarHistoricoEventoFrm = new EventoHistoricoForm((Evento)Editor.Selecionados[0].Editado);
      cadastrarHistoricoEventoFrm.ShowDialog(this.FindForm());
    }
    private void diferencasButton_Click(object sender, EventArgs e)
    {
      UInt16 idPadrao = ((Evento)Editor.Selecionados[0].Editado).IdPadrao;
      // An event with no standard counterpart (IdPadrao 0) only gets an information message.
      if (idPadrao == 0)
      {
        MessageBox("Este evento não possui um evento correspondente na tabela de eventos padrão", this.FindForm().Text, MessageBoxIcon.Asterisk);
      }
      else
      {
        DiferencasEventosForm diferencasEventosFrm = new DiferencasEventosForm();
        diferencasEventosFrm.MostraDiferencasEventos(idPadrao);
        DialogResult resultado = diferencasEventosFrm.ShowDialog(this.FindForm());
                
        if (resultado == DialogResult.OK)
        {
          this.Cursor = Cursors.WaitCursor;
          // On OK the user's version from the dialog replaces the edited record and is saved. If
          // saving fails, the message is shown and a clone of the initial record is put back.
          Editor.Selecionados[0].Editado = diferencasEventosFrm.EventoUsuario;
          try
          {
            Editor.Grava();
          }
          catch (Exception ex)
          {
            MessageBox(ex.Message, this.FindForm().Text, MessageBoxIcon.Warning);
            Editor.Selecionados[0].Editado =  Editor.Selecionados[0].Inicial.Clone();
          }
          finally
          {
            this.Cursor = Cursors.Default;
          }
          
                  // Success or failure, the record is re-edited, the grid reloaded and the editor
                  // returned to inclusion.
                  this.Editor.EditaRegistros(new Object[] { Editor.Selecionados[0].Editado }, true);
          this.wkGrid.Reload();
          Editor.OnInclusao();
        }
      }
            
    }
        #endregion
      #endregion
    #endregion
  }
}
