/*
 * A WinForms control for entering one LancamentoValeTransporte record at a time. A department tree
 * on the left fills the employee grid, and the right panel edits the record of the chosen
 * employee. The editor's MostraRegistros and RecuperaRegistros events copy data between the
 * record, the bound fields and the embedded ValeTransporteUserControl. Picking an employee loads
 * that employee's existing record, or a new one, into the editor. OK validates the form, reads it
 * back into the record, saves it and returns to inclusion mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WK.Radar.Windows;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;

using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPLancVT
{
	public class LancamentoValeTransporteIndividualUserControl : LancamentoValeTransporteUserControl
	{
		#region Atributos

		private LancamentoValeTransporteIndividualRegistroEditor editor;

		private WK.Radar.Windows.DepartamentoTreeView departamentoTreeView;
		private WK.Windows.Forms.WKSplitter vertSplitter;
		private FuncionarioLancamentoVTGrid funcionariosGrid;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.Button okIndividualButton;
		private System.Windows.Forms.Button cancelarIndividualButton;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private System.Windows.Forms.Label label1;
		private WK.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private WK.Windows.Forms.WKToolTipLabel descricaoEmpregadoLabel;
		private System.Windows.Forms.Label label2;
		private WK.Windows.Forms.WKTextBox observacoesTextBox;
		private ValeTransporteUserControl valeTransporteUserControl;
		private System.Windows.Forms.Panel panel;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private CustomValidator funcionarioCustomValidator;
		private CustomValidator vigenciaCustomValidator;

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Propriedades

		public override WK.Windows.Forms.WKGrid Grid
		{
			get { return funcionariosGrid; }
		}
		
		public override WK.Windows.Forms.RegistroEditor Editor
		{
			get { return editor; }
		}
		
		public override System.Windows.Forms.Label AcaoLabel
		{
			get { return acaoLabel; }
		}
		
		public override System.Windows.Forms.Button AcceptButton
		{
			get { return okIndividualButton; }
		}

		public override System.Windows.Forms.Button CancelButton
		{
			get { return cancelarIndividualButton; }
		}


		#endregion

		/// <summary>
		/// True only while OnMostraRegistros fills the controls, so a RegistroChanged raised while
		/// the binder sets funcionarioTextBox doesn't start another lookup and EditaRegistros call.
		/// </summary>
		private bool estaMostrandoRegistro = false;

		#region Construtor

		public LancamentoValeTransporteIndividualUserControl()
		{
            // The editor is created before InitializeComponent, and the grid is linked to it
            // afterwards, because funcionariosGrid exists only once InitializeComponent has run.
            editor = new LancamentoValeTransporteIndividualRegistroEditor();

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			funcionariosGrid.Editor = editor;

			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

			// Puts the editor into inclusion mode, so the form opens ready for a new entry.
			Editor.OnInclusao();
		}

		#endregion

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			estaMostrandoRegistro = true;

			// The bound fields are filled first, then the embedded control gets the same records.
			formDataBinder.Mostra(e.Registros);
			valeTransporteUserControl.OnMostraRegistros(e);

			estaMostrandoRegistro = false;
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);
			valeTransporteUserControl.OnRecuperaRegistros(e);
		}

		private void departamentoTreeView_SelecionouDepartamento(object sender, DepartamentoTreeViewEventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// The selection is cleared even when no departments arrive. In that case the grid
			// keeps its previous data source.
			funcionariosGrid.Selections.Clear();

			if ((e.Departamentos != null) && (e.Departamentos.Length > 0))
			{
				FuncionarioFiltro funcionarioFiltro = new FuncionarioFiltro();

				// Dismissed employees are listed too, matching ExibirDemitidos on
				// funcionarioTextBox.
				funcionarioFiltro.IncluirDemitidos = true;

                for (ushort i = 0; i < e.Departamentos.Length; ++i)
					funcionarioFiltro.AdicionaDepartamento(e.Departamentos[i].Id);

                // The cast holds because Editor returns the field created in the constructor.
                FuncionarioSimplificado[] funcionarios = ((LancamentoValeTransporteIndividualRegistroEditor)this.Editor).FuncionarioBiz.BuscaSimplificado(funcionarioFiltro);

                funcionariosGrid.DataSource = funcionarios;
				funcionariosGrid.Reload();
			}

			Cursor = Cursors.Default;
		}

		private void departamentoTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
		{
			// Without an open company the grid is left unchanged.
			if (RadarInstance.TemEmpresaAberta)
			{
				Cursor = Cursors.WaitCursor;

                FuncionarioSimplificado[] funcionarios = ((LancamentoValeTransporteIndividualRegistroEditor)this.Editor).FuncionarioBiz.BuscaSimplificado();

				funcionariosGrid.DataSource = funcionarios;
				funcionariosGrid.Reload();

				Cursor = Cursors.Default;
			}
		}

		private void okIndividualButton_Click(object sender, System.EventArgs e)
		{
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;

				try
				{
					// Recupera must run before Grava so that the edited values reach the record.
					// OnInclusao then resets the form for the next entry. If Grava throws, the
					// finally block restores the cursor and OnInclusao is skipped.
					Editor.Recupera();
					Editor.Grava();
					Editor.OnInclusao();
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		private void cancelarIndividualButton_Click(object sender, System.EventArgs e)
		{
			// Cancel ends the whole application, not just this control.
			Application.Exit();
		}

		private void funcionarioTextBox_RegistroChanged(object sender, System.EventArgs e)
		{
			// An id of zero means no employee is selected.
			if (funcionarioTextBox.IdFuncionario != 0 && !estaMostrandoRegistro)
			{
                LancamentoValeTransporte registro = ((LancamentoValeTransporteIndividualRegistroEditor)this.Editor).LancamentoValeTransporteBiz.Existe(funcionarioTextBox.IdFuncionario);

                // A null result means the employee has no saved record yet. A new record is then
                // started, carrying only IdFuncionario.
                if (registro == null)
                {
                    registro = new LancamentoValeTransporte();
                    registro.IdFuncionario = funcionarioTextBox.IdFuncionario;
                }

                Editor.EditaRegistros(new object[] { registro }, false);
			}
		}

		private void funcionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			e.ErrorMessage = string.Format("O {0} deve ser informado.", Funcionario.DescricaoTela);
			// Only a nonzero id passes this check, so an empty employee field blocks OK.
			e.IsValid = funcionarioTextBox.IdFuncionario != 0;
		}

		private void vigenciaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Each voucher's InicioVigencia is compared with the employee's admission date. For
			// example, with admission on 10/03, a voucher starting 01/03 fails. This handler only
			// ever sets IsValid to false; when every start date is on or after admission, it
			// leaves e as it was received.
			DateTime admissao = funcionarioTextBox.FuncionarioSelecionado.DataAdmissao;
            ValeTransporte[] vales = valeTransporteUserControl.LancamentoValeTransporte.GetValesTransporte();

            foreach (ValeTransporte vale in vales)
				if (vale.InicioVigencia < admissao)
				{
					e.ErrorMessage = string.Format("Data de admissão do {0} ({1}) posterior ao período de vigência", Funcionario.DescricaoTela, admissao.ToShortDateString());
					e.IsValid = false;
				}
		}

		#region Código gerado pelo Windows Forms Designer.

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container holds the designer components, such as descricaoEmpregadoLabel, and is
			// disposed only on an explicit Dispose call.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.departamentoTreeView = new WK.Radar.Windows.DepartamentoTreeView();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.funcionariosGrid = new FuncionarioLancamentoVTGrid();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.okIndividualButton = new System.Windows.Forms.Button();
            this.cancelarIndividualButton = new System.Windows.Forms.Button();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.label1 = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new WK.Radar.Windows.FuncionarioTextBox();
            this.descricaoEmpregadoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.observacoesTextBox = new WK.Windows.Forms.WKTextBox();
            this.valeTransporteUserControl = new FPLancVT.ValeTransporteUserControl();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.panel = new System.Windows.Forms.Panel();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.funcionarioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.vigenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.funcionariosGrid)).BeginInit();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // departamentoTreeView
            // 
            this.formDataBinder.SetBindActions(this.departamentoTreeView, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.departamentoTreeView, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.departamentoTreeView, null);
            this.departamentoTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.departamentoTreeView.HideSelection = false;
            this.departamentoTreeView.IncluirNodosFilhos = true;
            this.departamentoTreeView.Location = new System.Drawing.Point(0, 0);
            this.departamentoTreeView.Name = "departamentoTreeView";
            this.departamentoTreeView.Size = new System.Drawing.Size(136, 480);
            this.departamentoTreeView.TabIndex = 1;
            this.departamentoTreeView.TabStop = false;
            this.departamentoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.departamentoTreeView_SelecionouElementoRaiz);
            this.departamentoTreeView.SelecionouDepartamento += new WK.Radar.Windows.DepartamentoTreeViewEventHandler(this.departamentoTreeView_SelecionouDepartamento);
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(136, 0);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 480);
            this.vertSplitter.TabIndex = 3;
            this.vertSplitter.TabStop = false;
            // 
            // funcionariosGrid
            // 
            this.formDataBinder.SetBindActions(this.funcionariosGrid, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.funcionariosGrid, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.funcionariosGrid, null);
            this.funcionariosGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.funcionariosGrid.ExibirCargoFuncionario = true;
            this.funcionariosGrid.ExibirDataAdmissaoFuncionario = true;
            this.funcionariosGrid.ExibirDepartamentoFuncionario = true;
            this.funcionariosGrid.ExibirEscalaFuncionario = true;
            this.funcionariosGrid.ExibirFilialFuncionario = true;
            this.funcionariosGrid.Location = new System.Drawing.Point(139, 0);
            this.funcionariosGrid.Name = "funcionariosGrid";
            this.funcionariosGrid.Size = new System.Drawing.Size(521, 87);
            this.funcionariosGrid.TabIndex = 2;
            this.funcionariosGrid.TabStop = false;
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(6, 7);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 6;
            this.acaoLabel.Text = "Inclusão";
            // 
            // okIndividualButton
            // 
            this.okIndividualButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.formDataBinder.SetBindActions(this.okIndividualButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.okIndividualButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.okIndividualButton, null);
            this.okIndividualButton.Location = new System.Drawing.Point(359, 354);
            this.okIndividualButton.Name = "okIndividualButton";
            this.okIndividualButton.Size = new System.Drawing.Size(72, 25);
            this.okIndividualButton.TabIndex = 4;
            this.okIndividualButton.Text = "OK";
            this.okIndividualButton.Click += new System.EventHandler(this.okIndividualButton_Click);
            // 
            // cancelarIndividualButton
            // 
            this.cancelarIndividualButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.formDataBinder.SetBindActions(this.cancelarIndividualButton, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.cancelarIndividualButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.cancelarIndividualButton, null);
            this.cancelarIndividualButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarIndividualButton.Location = new System.Drawing.Point(437, 353);
            this.cancelarIndividualButton.Name = "cancelarIndividualButton";
            this.cancelarIndividualButton.Size = new System.Drawing.Size(73, 26);
            this.cancelarIndividualButton.TabIndex = 5;
            this.cancelarIndividualButton.Text = "Cancelar";
            this.cancelarIndividualButton.Click += new System.EventHandler(this.cancelarIndividualButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(6, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Empregado:";
            // 
            // funcionarioTextBox
            // 
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdFuncionario");
            this.funcionarioTextBox.DescricaoLabel = this.descricaoEmpregadoLabel;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.Location = new System.Drawing.Point(82, 24);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(80, 20);
            this.funcionarioTextBox.TabIndex = 0;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
            // 
            // descricaoEmpregadoLabel
            // 
            this.descricaoEmpregadoLabel.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoEmpregadoLabel, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.descricaoEmpregadoLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.descricaoEmpregadoLabel, null);
            this.descricaoEmpregadoLabel.Location = new System.Drawing.Point(168, 31);
            this.descricaoEmpregadoLabel.Name = "descricaoEmpregadoLabel";
            this.descricaoEmpregadoLabel.Size = new System.Drawing.Size(342, 22);
            this.descricaoEmpregadoLabel.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(6, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Observações:";
            // 
            // observacoesTextBox
            // 
            this.observacoesTextBox.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.observacoesTextBox, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.observacoesTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.observacoesTextBox, "Observacoes");
            this.observacoesTextBox.Location = new System.Drawing.Point(82, 50);
            this.observacoesTextBox.Multiline = true;
            this.observacoesTextBox.Name = "observacoesTextBox";
            this.observacoesTextBox.Size = new System.Drawing.Size(428, 18);
            this.observacoesTextBox.TabIndex = 1;
            // 
            // valeTransporteUserControl
            // 
            this.valeTransporteUserControl.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right));
            this.formDataBinder.SetBindActions(this.valeTransporteUserControl, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.valeTransporteUserControl, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.valeTransporteUserControl, null);
            this.valeTransporteUserControl.Location = new System.Drawing.Point(7, 71);
            this.valeTransporteUserControl.MinimumSize = new System.Drawing.Size(501, 244);
            this.valeTransporteUserControl.Name = "valeTransporteUserControl";
            this.valeTransporteUserControl.Size = new System.Drawing.Size(507, 282);
            this.valeTransporteUserControl.TabIndex = 3;
            // 
            // horzSplitter
            // 
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(139, 87);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(521, 3);
            this.horzSplitter.TabIndex = 4;
            this.horzSplitter.TabStop = false;
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.AutoScrollMinSize = new System.Drawing.Size(517, 386);
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.acaoLabel,
																				this.cancelarIndividualButton,
																				this.observacoesTextBox,
																				this.okIndividualButton,
																				this.label2,
																				this.descricaoEmpregadoLabel,
																				this.label1,
																				this.funcionarioTextBox,
																				this.valeTransporteUserControl});
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(139, 90);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(521, 390);
            this.panel.TabIndex = 0;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																										this.funcionarioCustomValidator,
																										this.vigenciaCustomValidator});
            // 
            // funcionarioCustomValidator
            // 
            this.funcionarioCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioCustomValidator.CustomMessage = false;
            this.funcionarioCustomValidator.Enabled = true;
            this.funcionarioCustomValidator.ErrorMessage = null;
            this.funcionarioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioCustomValidator_CustomValidation);
            // 
            // vigenciaCustomValidator
            // 
            this.vigenciaCustomValidator.ControlToValidate = this.valeTransporteUserControl;
            this.vigenciaCustomValidator.CustomMessage = false;
            this.vigenciaCustomValidator.Enabled = true;
            this.vigenciaCustomValidator.ErrorMessage = null;
            this.vigenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.vigenciaCustomValidator_CustomValidation);
            // 
            // LancamentoValeTransporteIndividualUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(660, 480);
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.None);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panel,
																		  this.horzSplitter,
																		  this.funcionariosGrid,
																		  this.vertSplitter,
																		  this.departamentoTreeView});
            this.MinimumSize = new System.Drawing.Size(660, 480);
            this.Name = "LancamentoValeTransporteIndividualUserControl";
            this.Size = new System.Drawing.Size(660, 480);
            ((System.ComponentModel.ISupportInitialize)(this.funcionariosGrid)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
