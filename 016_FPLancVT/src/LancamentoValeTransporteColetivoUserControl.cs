/*
 * A WinForms control for entering a collective transport-voucher record, which holds a set of
 * vouchers and a set of selected employees, with existing records listed in a grid above the form.
 * The constructor wires the editor's events. On MostraRegistros the record is copied into the data
 * binder, the embedded voucher control and the employee selector. On RecuperaRegistros it is
 * copied back before saving. OK runs both validators, then retrieves, saves and restarts
 * inclusion. Occurrences stored from GerouOcorrencias are shown and cleared when RegistrosGravados
 * fires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPLancVT
{
    public class LancamentoValeTransporteColetivoUserControl : LancamentoValeTransporteUserControl
    {
        #region Variáveis

        private LancamentoValeTransporteColetivoRegistroEditor editor;
        /// <summary>
        /// Caches the "; "-joined line names for the Linhas column, keyed by record Id; cleared
        /// after every save so names are rebuilt from fresh data.
        /// </summary>
        private System.Collections.Hashtable hashLinhasLancamentoVT;
        /// <summary>
        /// Filled by GerouOcorrencias and reset to null once Editor_RegistrosGravados has displayed
        /// it.
        /// </summary>
        private WK.OcorrenciaCollection ocorrencias;
        private WK.Windows.Forms.WKGrid valeTransporteColetivoGrid;

        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Label acaoLabel;
        private System.Windows.Forms.Button cancelarColetivoButton;
        private WK.Windows.Forms.WKTextBox observacoesTextBox;
        private System.Windows.Forms.Button okColetivoButton;
        private System.Windows.Forms.Label label2;
        private ValeTransporteUserControl valeTransporteUserControl;
        private WK.Windows.Forms.WKTabControl lancamentoVTTabControl;
        private System.Windows.Forms.TabPage valeTransporteTabPage;
        private System.Windows.Forms.TabPage selecaoEmpregadosTabPage;
        private WK.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
        private WK.Windows.Forms.WKGridColumn observacoesGridColumn;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn tiposLancamentoGridColumn;
        private WK.Windows.Forms.WKGridColumn linhasGridColumn;
        private FormDataBinder formDataBinder;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WKSplitter wkSplitter1;
        private WK.Windows.Forms.Validators.CustomValidator valesTransporteCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator empregadosCustomValidator;

        #endregion

        #region Propriedades

        /// <summary>
        /// Exposes this control's editor, grid, action label and buttons through the overrides the
        /// base class declares.
        /// </summary>
        public override RegistroEditor Editor
        {
            get { return editor; }
        }

        public override WKGrid Grid
        {
            get { return valeTransporteColetivoGrid; }
        }

        public override Label AcaoLabel
        {
            get { return acaoLabel; }
        }

        public override Button AcceptButton
        {
            get { return okColetivoButton; }
        }

        public override Button CancelButton
        {
            get { return cancelarColetivoButton; }
        }

        private WK.OcorrenciaCollection Ocorrencias
        {
            get { return ocorrencias; }
            set { ocorrencias = value; }
        }

        #endregion

        #region Métodos

        public LancamentoValeTransporteColetivoUserControl()
        {
            this.editor = new LancamentoValeTransporteColetivoRegistroEditor();
            this.hashLinhasLancamentoVT = new System.Collections.Hashtable();

            // Must run before the subscriptions and the grid assignment below, because the grid
            // and selector fields are null until it creates them.
            this.InitializeComponent();

            this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
            this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
            ((LancamentoValeTransporteColetivoRegistroEditor)this.Editor).GerouOcorrencias += new OcorrenciasEventHandler(this.LancamentoValeTransporteColetivoUserControl_GerouOcorrencias);
            this.Editor.RegistrosGravados += new RegistroEventHandler(this.Editor_RegistrosGravados);

            // The grid is linked to the editor, and the editor is put into inclusion mode with its
            // data source refreshed, before Reload so the grid draws current rows.
            this.valeTransporteColetivoGrid.Editor = this.editor;
            this.Editor.OnInclusao();
            ((LancamentoValeTransporteColetivoRegistroEditor)this.Editor).AtualizaDataSource();
            this.valeTransporteColetivoGrid.Reload();

            this.selecaoFuncionariosControl.ExibirDemitidos = false;

            // Disables the WinForms check that throws when a control is touched from a thread
            // other than its creator; this is a static, process-wide setting.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        #endregion

        #region Eventos

        private void LancamentoValeTransporteColetivoUserControl_GerouOcorrencias(OcorrenciasEventArgs e)
        {
            this.Ocorrencias = e.Ocorrencias;
        }

        /// <summary>
        /// Shows the occurrence form only when something was reported, with two columns: message
        /// and employee name. Resetting to null stops a later save from showing the same list
        /// again.
        /// </summary>
        private void Editor_RegistrosGravados(object sender, RegistroEventArgs e)
        {
            if (this.Ocorrencias != null && this.Ocorrencias.Count > 0)
            {
                WKGridColumnCollection wkColumnCollection = new WKGridColumnCollection(new WKGridColumn[] {new WKGridColumn("Descrição", 280, "Message"),
				                                                                                             new WKGridColumn(StringHelper.FirstCharToUpper(Funcionario.DescricaoTela) , 120, "Funcionario.Nome")});
                OcorrenciaForm.MostraOcorrencias(this.Ocorrencias, wkColumnCollection, this);
                this.Ocorrencias = null;
            }
        }

        /// <summary>
        /// Editor-to-screen direction. The binder fills bound controls, for example
        /// observacoesTextBox from Observacoes. The voucher control handles the same event. The
        /// selector then receives the record's employees. Only the first record, e.Registros[0], is
        /// used.
        /// </summary>
        private void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinder.Mostra(e.Registros);
            this.valeTransporteUserControl.OnMostraRegistros(e);
            LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = e.Registros[0].Editado as LancamentoValeTransporteColetivo;
            if (lancamentoValeTransporteColetivo != null)
            {
                // BeginUpdate/EndUpdate wrap the assignment so the selector applies the new list
                // as one update.
                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.Selecionados = lancamentoValeTransporteColetivo.GetFuncionarios();
                this.selecaoFuncionariosControl.EndUpdate();
            }
        }

        /// <summary>
        /// Screen-to-record direction, mirroring OnMostraRegistros. The employee list is cleared
        /// before adding, so deselected employees do not survive.
        /// </summary>
        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
            this.formDataBinder.Recupera(e.Registros);
            this.valeTransporteUserControl.OnRecuperaRegistros(e);

            LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = e.Registros[0].Editado as LancamentoValeTransporteColetivo;
            if (lancamentoValeTransporteColetivo != null)
            {
                lancamentoValeTransporteColetivo.LimpaFuncionarios();
                lancamentoValeTransporteColetivo.AdicionaFuncionario(this.selecaoFuncionariosControl.Selecionados);
            }
        }

        /// <summary>
        /// When validation fails nothing happens here. Otherwise the order matters: Recupera pulls
        /// screen values into the record, Grava saves it, OnInclusao starts a new record, and the
        /// line-name cache is emptied. The finally block restores the cursor even if saving throws.
        /// </summary>
        private void okColetivoButton_Click(object sender, System.EventArgs e)
        {
            if (this.formValidator.IsValid)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    this.Editor.Recupera();
                    this.Editor.Grava();
                    this.Editor.OnInclusao();
                    this.hashLinhasLancamentoVT.Clear();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private void cancelarColetivoButton_Click(object sender, System.EventArgs e)
        {
            // Cancel ends the whole application rather than only discarding the current entry.
            Application.Exit();
        }

        /// <summary>
        /// Called per cell. Both computed columns have a null MappingName, so their text comes only
        /// from here. Rows are handled only while a company is open and the row is a
        /// LancamentoValeTransporteColetivo.
        /// </summary>
        private void valeTransporteColetivoGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                LancamentoValeTransporteColetivo lancamentoValeTransporte = e.DataSource as LancamentoValeTransporteColetivo;

                if (lancamentoValeTransporte != null)
                {
                    if (e.Column == this.linhasGridColumn)
                    {
                        if (lancamentoValeTransporte.QuantidadeValesTransporte > 0)
                        {
                            // Cache miss: each voucher's line is read, names are deduplicated in
                            // first-seen order and joined. For example, lines A, B, A give the
                            // list [A, B], then "A; B; ", and trimming the final two characters
                            // gives "A; B". Lines that Le returns as null are skipped; if none
                            // resolve, the text stays empty and the length check avoids Remove.
                            if (this.hashLinhasLancamentoVT[lancamentoValeTransporte.Id] == null)
                            {
                                ArrayList list = new ArrayList();
                                string linhasConcatenadas = "";

                                foreach (ValeTransporte vt in lancamentoValeTransporte.GetValesTransporte())
                                {
                                    LinhaTransporte linha = ((LancamentoValeTransporteColetivoRegistroEditor)this.Editor).LinhaTransporteBiz.Le(vt.IdLinhaTransporte);
                                    if (linha != null && list.IndexOf(linha.Nome) == -1) list.Add(linha.Nome);
                                }

                                for (int i = 0; i < list.Count; i++)
                                    linhasConcatenadas += string.Format("{0}; ", list[i]);

                                if (linhasConcatenadas.Length >= 2)
                                    linhasConcatenadas = linhasConcatenadas.Remove(linhasConcatenadas.Length - 2);

                                e.Style.Text = linhasConcatenadas;
                                this.hashLinhasLancamentoVT[lancamentoValeTransporte.Id] = linhasConcatenadas;
                            } else {
                                e.Style.Text = (string)this.hashLinhasLancamentoVT[lancamentoValeTransporte.Id];
                            }
                        } else {
                            // Records without vouchers get placeholder text and no cache entry, so
                            // they are re-checked on every paint.
                            e.Style.Text = "(Sem vales-transporte cadastrados)";
                        }
                    } else if (e.Column == this.tiposLancamentoGridColumn)
                    {
                        // Any voucher whose type is not Fixo counts as variable. One Fixo and one
                        // other gives "Fixo/Variável". An empty voucher list leaves both flags
                        // false and shows "Variável".
                        bool contemFixo = false;
                        bool contemVariavel = false;

                        foreach (ValeTransporte vt in lancamentoValeTransporte.GetValesTransporte())
                        {
                            if (vt.GetTipoLancamentoValeTransporte() == TipoLancamentoValeTransporte.Fixo)
                                contemFixo = true;
                            else contemVariavel = true;
                        }

                        if (contemFixo && contemVariavel) e.Style.Text = "Fixo/Variável";
                        else if (contemFixo) e.Style.Text = "Fixo"; else e.Style.Text = "Variável";
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the edited record's employees in step with the selector on every selection change,
        /// so empregadosCustomValidator sees the current choice before OK runs Recupera.
        /// </summary>
        private void selecaoFuncionariosControl_Selecionou(object sender, WK.Radar.Windows.SelecaoFuncionariosEventArgs e)
        {
            LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = this.Editor.Selecionados[0].Editado as LancamentoValeTransporteColetivo;

            if (lancamentoValeTransporteColetivo != null)
            {
                lancamentoValeTransporteColetivo.LimpaFuncionarios();
                lancamentoValeTransporteColetivo.AdicionaFuncionario(this.selecaoFuncionariosControl.Selecionados);
            }
        }

        /// <summary>
        /// Valid only when the edited record has at least one voucher; otherwise the form validator
        /// shows the fixed message set in InitializeComponent.
        /// </summary>
        private void valesTransporteCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = this.Editor.Selecionados[0].Editado as LancamentoValeTransporteColetivo;
            if (lancamentoValeTransporteColetivo.QuantidadeValesTransporte > 0) {
                e.IsValid = true;
            } else {
                e.IsValid = false;
            }
        }

        /// <summary>
        /// The designer leaves ErrorMessage null, so the message is built here from
        /// Funcionario.DescricaoTela. The check passes only when the record has at least one
        /// employee.
        /// </summary>
        private void empregadosCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            LancamentoValeTransporteColetivo lancamentoValeTransporteColetivo = this.Editor.Selecionados[0].Editado as LancamentoValeTransporteColetivo;
            e.ErrorMessage = string.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela);

            if (lancamentoValeTransporteColetivo.GetFuncionarios().Length > 0)
            {
                e.IsValid = true;
            } else {
                e.IsValid = false;
            }
        }

        #region Disposable

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base class release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// Stays null, because InitializeComponent adds no components to it; Dispose checks for
        /// that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lays out the grid docked on top, a 3-pixel splitter and a filling panel. The panel holds
        /// the tab control, with a vouchers-and-observations tab and a selection tab, plus the OK
        /// and Cancel buttons. Only observacoesTextBox gets a bind property. The selector's Filtro
        /// is loaded from resources, and both custom validators are registered in formValidator.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LancamentoValeTransporteColetivoUserControl));
			this.valeTransporteColetivoGrid = new WK.Windows.Forms.WKGrid();
			this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.linhasGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.tiposLancamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.observacoesGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.panel = new System.Windows.Forms.Panel();
			this.lancamentoVTTabControl = new WK.Windows.Forms.WKTabControl();
			this.valeTransporteTabPage = new System.Windows.Forms.TabPage();
			this.label2 = new System.Windows.Forms.Label();
			this.valeTransporteUserControl = new FPLancVT.ValeTransporteUserControl();
			this.observacoesTextBox = new WK.Windows.Forms.WKTextBox();
			this.selecaoEmpregadosTabPage = new System.Windows.Forms.TabPage();
			this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.cancelarColetivoButton = new System.Windows.Forms.Button();
			this.okColetivoButton = new System.Windows.Forms.Button();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.wkSplitter1 = new WK.Windows.Forms.WKSplitter();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.valesTransporteCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.empregadosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
			((System.ComponentModel.ISupportInitialize)(this.valeTransporteColetivoGrid)).BeginInit();
			this.panel.SuspendLayout();
			this.lancamentoVTTabControl.SuspendLayout();
			this.valeTransporteTabPage.SuspendLayout();
			this.selecaoEmpregadosTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
			this.SuspendLayout();
			// 
			// valeTransporteColetivoGrid
			// 
			this.formDataBinder.SetBindActions(this.valeTransporteColetivoGrid, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.valeTransporteColetivoGrid, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.valeTransporteColetivoGrid, null);
			this.valeTransporteColetivoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.linhasGridColumn,
            this.tiposLancamentoGridColumn,
            this.observacoesGridColumn});
			this.valeTransporteColetivoGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.valeTransporteColetivoGrid.Location = new System.Drawing.Point(0, 0);
			this.valeTransporteColetivoGrid.Name = "valeTransporteColetivoGrid";
			this.valeTransporteColetivoGrid.Size = new System.Drawing.Size(660, 78);
			this.valeTransporteColetivoGrid.TabIndex = 0;
			this.valeTransporteColetivoGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.valeTransporteColetivoGrid_LoadCellStyle);
			// 
			// codigoGridColumn
			// 
			this.codigoGridColumn.DefaultWidth = 60;
			this.codigoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.codigoGridColumn.MappingName = "Id";
			this.codigoGridColumn.Text = "Código";
			// 
			// linhasGridColumn
			// 
			this.linhasGridColumn.DefaultWidth = 250;
			this.linhasGridColumn.MappingName = null;
			this.linhasGridColumn.Text = "Linhas";
			// 
			// tiposLancamentoGridColumn
			// 
			this.tiposLancamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.tiposLancamentoGridColumn.MappingName = null;
			this.tiposLancamentoGridColumn.Text = "Tipos Lançtos.";
			// 
			// observacoesGridColumn
			// 
			this.observacoesGridColumn.DefaultWidth = 200;
			this.observacoesGridColumn.MappingName = "Observacoes";
			this.observacoesGridColumn.Text = "Observações";
			// 
			// panel
			// 
			this.panel.AutoScroll = true;
			this.panel.AutoScrollMinSize = new System.Drawing.Size(517, 386);
			this.panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel.Controls.Add(this.lancamentoVTTabControl);
			this.panel.Controls.Add(this.acaoLabel);
			this.panel.Controls.Add(this.cancelarColetivoButton);
			this.panel.Controls.Add(this.okColetivoButton);
			this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(0, 81);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(660, 399);
			this.panel.TabIndex = 1;
			// 
			// lancamentoVTTabControl
			// 
			this.lancamentoVTTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.lancamentoVTTabControl, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.lancamentoVTTabControl, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.lancamentoVTTabControl, null);
			this.lancamentoVTTabControl.Controls.Add(this.valeTransporteTabPage);
			this.lancamentoVTTabControl.Controls.Add(this.selecaoEmpregadosTabPage);
			this.lancamentoVTTabControl.Location = new System.Drawing.Point(9, 23);
			this.lancamentoVTTabControl.Name = "lancamentoVTTabControl";
			this.lancamentoVTTabControl.SelectedIndex = 0;
			this.lancamentoVTTabControl.Size = new System.Drawing.Size(640, 338);
			this.lancamentoVTTabControl.TabIndex = 10;
			// 
			// valeTransporteTabPage
			// 
			this.valeTransporteTabPage.Controls.Add(this.label2);
			this.valeTransporteTabPage.Controls.Add(this.valeTransporteUserControl);
			this.valeTransporteTabPage.Controls.Add(this.observacoesTextBox);
			this.valeTransporteTabPage.Location = new System.Drawing.Point(4, 22);
			this.valeTransporteTabPage.Name = "valeTransporteTabPage";
			this.valeTransporteTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.valeTransporteTabPage.Size = new System.Drawing.Size(632, 312);
			this.valeTransporteTabPage.TabIndex = 0;
			this.valeTransporteTabPage.Text = "Vales-transporte";
			this.valeTransporteTabPage.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.label2.Location = new System.Drawing.Point(3, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(73, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Observações:";
			// 
			// valeTransporteUserControl
			// 
			this.valeTransporteUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.valeTransporteUserControl, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.valeTransporteUserControl, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.valeTransporteUserControl, null);
			this.valeTransporteUserControl.Location = new System.Drawing.Point(6, 27);
			this.valeTransporteUserControl.MinimumSize = new System.Drawing.Size(501, 244);
			this.valeTransporteUserControl.Name = "valeTransporteUserControl";
			this.valeTransporteUserControl.Size = new System.Drawing.Size(620, 279);
			this.valeTransporteUserControl.TabIndex = 3;
			// 
			// observacoesTextBox
			// 
			this.observacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.observacoesTextBox, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.observacoesTextBox, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.observacoesTextBox, "Observacoes");
			this.observacoesTextBox.Location = new System.Drawing.Point(82, 6);
			this.observacoesTextBox.Multiline = true;
			this.observacoesTextBox.Name = "observacoesTextBox";
			this.observacoesTextBox.Size = new System.Drawing.Size(544, 18);
			this.observacoesTextBox.TabIndex = 1;
			// 
			// selecaoEmpregadosTabPage
			// 
			this.selecaoEmpregadosTabPage.Controls.Add(this.selecaoFuncionariosControl);
			this.selecaoEmpregadosTabPage.Location = new System.Drawing.Point(4, 22);
			this.selecaoEmpregadosTabPage.Name = "selecaoEmpregadosTabPage";
			this.selecaoEmpregadosTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.selecaoEmpregadosTabPage.Size = new System.Drawing.Size(632, 312);
			this.selecaoEmpregadosTabPage.TabIndex = 1;
			this.selecaoEmpregadosTabPage.Text = "Seleção";
			this.selecaoEmpregadosTabPage.UseVisualStyleBackColor = true;
			// 
			// selecaoFuncionariosControl
			// 
			this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.selecaoFuncionariosControl, null);
			this.selecaoFuncionariosControl.Filtro = ((WK.Radar.Objetos.IRegraFiltroFuncionario)(resources.GetObject("selecaoFuncionariosControl.Filtro")));
			this.selecaoFuncionariosControl.Location = new System.Drawing.Point(6, 6);
			this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
			this.selecaoFuncionariosControl.NomeArquivo = "Selecao";
			this.selecaoFuncionariosControl.Size = new System.Drawing.Size(620, 303);
			this.selecaoFuncionariosControl.TabIndex = 0;
			this.selecaoFuncionariosControl.TabStop = false;
			this.selecaoFuncionariosControl.Selecionou += new WK.Radar.Windows.SelecaoFuncionariosEventHandler(this.selecaoFuncionariosControl_Selecionou);
			// 
			// acaoLabel
			// 
			this.acaoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(6, 7);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(47, 13);
			this.acaoLabel.TabIndex = 6;
			this.acaoLabel.Text = "Inclusão";
			// 
			// cancelarColetivoButton
			// 
			this.cancelarColetivoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.cancelarColetivoButton, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.cancelarColetivoButton, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.cancelarColetivoButton, null);
			this.cancelarColetivoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarColetivoButton.Location = new System.Drawing.Point(576, 366);
			this.cancelarColetivoButton.Name = "cancelarColetivoButton";
			this.cancelarColetivoButton.Size = new System.Drawing.Size(73, 26);
			this.cancelarColetivoButton.TabIndex = 5;
			this.cancelarColetivoButton.Text = "Cancelar";
			this.cancelarColetivoButton.Click += new System.EventHandler(this.cancelarColetivoButton_Click);
			// 
			// okColetivoButton
			// 
			this.okColetivoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.okColetivoButton, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.okColetivoButton, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.okColetivoButton, null);
			this.okColetivoButton.Location = new System.Drawing.Point(498, 367);
			this.okColetivoButton.Name = "okColetivoButton";
			this.okColetivoButton.Size = new System.Drawing.Size(72, 25);
			this.okColetivoButton.TabIndex = 4;
			this.okColetivoButton.Text = "OK";
			this.okColetivoButton.Click += new System.EventHandler(this.okColetivoButton_Click);
			// 
			// wkSplitter1
			// 
			this.formDataBinder.SetBindActions(this.wkSplitter1, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this.wkSplitter1, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this.wkSplitter1, null);
			this.wkSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkSplitter1.Location = new System.Drawing.Point(0, 78);
			this.wkSplitter1.Name = "wkSplitter1";
			this.wkSplitter1.Size = new System.Drawing.Size(660, 3);
			this.wkSplitter1.TabIndex = 2;
			this.wkSplitter1.TabStop = false;
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.valesTransporteCustomValidator,
            this.empregadosCustomValidator});
			// 
			// valesTransporteCustomValidator
			// 
			this.valesTransporteCustomValidator.ControlToValidate = this.valeTransporteUserControl;
			this.valesTransporteCustomValidator.CustomMessage = false;
			this.valesTransporteCustomValidator.Enabled = true;
			this.valesTransporteCustomValidator.ErrorMessage = "Nenhum vale-transporte foi adicionado";
			this.valesTransporteCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.valesTransporteCustomValidator_CustomValidation);
			// 
			// empregadosCustomValidator
			// 
			this.empregadosCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
			this.empregadosCustomValidator.CustomMessage = false;
			this.empregadosCustomValidator.Enabled = true;
			this.empregadosCustomValidator.ErrorMessage = null;
			this.empregadosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.empregadosCustomValidator_CustomValidation);
			// 
			// LancamentoValeTransporteColetivoUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.ReadingAndWriting);
			this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Default);
			this.formDataBinder.SetBindProperty(this, null);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.wkSplitter1);
			this.Controls.Add(this.valeTransporteColetivoGrid);
			this.Name = "LancamentoValeTransporteColetivoUserControl";
			this.Size = new System.Drawing.Size(660, 480);
			((System.ComponentModel.ISupportInitialize)(this.valeTransporteColetivoGrid)).EndInit();
			this.panel.ResumeLayout(false);
			this.panel.PerformLayout();
			this.lancamentoVTTabControl.ResumeLayout(false);
			this.valeTransporteTabPage.ResumeLayout(false);
			this.valeTransporteTabPage.PerformLayout();
			this.selecaoEmpregadosTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#endregion
	}
}
