/*
 * Holds two percentage boxes, one for the company share and one for the employee share, and keeps
 * them summing to 100. Editing either box, or setting it through its property, clamps that value
 * to at most 100 and rewrites the other box as the remainder. The form validator exposed here
 * checks only that the company share is at least 0,01, so parent controls can merge it into their
 * own validation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FPTerc
{
	public class ParticipacaoControl : WK.Windows.Forms.DataUserControl
	{
		private System.Windows.Forms.Label empresaLabel;
		private System.Windows.Forms.Label label2;
		private WK.Windows.Forms.WKValorTextBox empresaTextBox;
		private WK.Windows.Forms.WKValorTextBox empregadoTextBox;
		private System.Windows.Forms.Label perc1Label;
		private System.Windows.Forms.Label perc2Label;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.NumericValidator empresaValidator;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ParticipacaoControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.empresaLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.empresaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.empregadoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.perc1Label = new System.Windows.Forms.Label();
            this.perc2Label = new System.Windows.Forms.Label();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.empresaValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.SuspendLayout();
            // 
            // empresaLabel
            // 
            this.empresaLabel.Location = new System.Drawing.Point(8, 0);
            this.empresaLabel.Name = "empresaLabel";
            this.empresaLabel.Size = new System.Drawing.Size(136, 23);
            this.empresaLabel.TabIndex = 3;
            this.empresaLabel.Text = "Participação Empresa:";
            this.empresaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "Participação Empregado:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // empresaTextBox
            // 
            this.empresaTextBox.CasasDecimais = ((byte)(2));
            this.empresaTextBox.Location = new System.Drawing.Point(136, 3);
            this.empresaTextBox.Name = "empresaTextBox";
            this.empresaTextBox.Size = new System.Drawing.Size(75, 20);
            this.empresaTextBox.TabIndex = 0;
            this.empresaTextBox.Valor = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.empresaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.empresaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.empresaTextBox_Validating);
            // 
            // empregadoTextBox
            // 
            this.empregadoTextBox.CasasDecimais = ((byte)(2));
            this.empregadoTextBox.Location = new System.Drawing.Point(136, 27);
            this.empregadoTextBox.Name = "empregadoTextBox";
            this.empregadoTextBox.Size = new System.Drawing.Size(75, 20);
            this.empregadoTextBox.TabIndex = 1;
            this.empregadoTextBox.Valor = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.empregadoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.empregadoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.empregadoTextBox_Validating);
            // 
            // perc1Label
            // 
            this.perc1Label.Location = new System.Drawing.Point(216, 0);
            this.perc1Label.Name = "perc1Label";
            this.perc1Label.Size = new System.Drawing.Size(16, 23);
            this.perc1Label.TabIndex = 4;
            this.perc1Label.Text = "%";
            this.perc1Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // perc2Label
            // 
            this.perc2Label.Location = new System.Drawing.Point(216, 24);
            this.perc2Label.Name = "perc2Label";
            this.perc2Label.Size = new System.Drawing.Size(16, 23);
            this.perc2Label.TabIndex = 5;
            this.perc2Label.Text = "%";
            this.perc2Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empresaValidator});
            // 
            // empresaValidator
            // 
            this.empresaValidator.ControlToValidate = this.empresaTextBox;
            this.empresaValidator.Enabled = true;
            this.empresaValidator.ErrorMessage = "A participação da empresa não pode ser zero";
            this.empresaValidator.MaxValue = null;
            this.empresaValidator.MinValue = "0,01";
            this.empresaValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
            // 
            // ParticipacaoControl
            // 
            this.Controls.Add(this.perc2Label);
            this.Controls.Add(this.perc1Label);
            this.Controls.Add(this.empregadoTextBox);
            this.Controls.Add(this.empresaTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.empresaLabel);
            this.Name = "ParticipacaoControl";
            this.Size = new System.Drawing.Size(232, 49);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Clamps the company share and derives the employee share; for example 130 becomes 100
		/// with 0 for the employee, and 30 gives 70.
		/// </summary>
		private void InternalEmpresaValidating()
		{
			if (empresaTextBox.Valor > 100)
				empresaTextBox.Valor = 100;

			empregadoTextBox.Valor = 100 - empresaTextBox.Valor;
		}

		private void empresaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			InternalEmpresaValidating();
		}

		private void InternalEmpregadoValidating()
		{
			if (empregadoTextBox.Valor > 100)
				empregadoTextBox.Valor = 100;

			// Mirror of the company rule: an employee share of 25 sets the company share to 75.
			empresaTextBox.Valor = 100 - empregadoTextBox.Valor;

		}

		private void empregadoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			InternalEmpregadoValidating();
		}

		/// <summary>
		/// Setting either property triggers the same balancing as leaving the box, so the last
		/// value set decides the split.
		/// </summary>
		public decimal Empresa
		{
			get	{ return empresaTextBox.Valor; }
			set 
			{ 
				empresaTextBox.Valor = value; 
				InternalEmpresaValidating();
			}
		}
		public decimal Empregado
		{
			get	{ return empregadoTextBox.Valor; }
			set 
			{ 
				empregadoTextBox.Valor = value; 
				InternalEmpregadoValidating();
			}
		}

		/// <summary>
		/// Restores the 100/0 split that the designer also sets as the starting value.
		/// </summary>
		public void LimpaCampos()
		{
			empregadoTextBox.Valor = 0;
			empresaTextBox.Valor = 100;
		}

		public WK.Windows.Forms.Validators.FormValidator FormValidator
		{
			get { return formValidator; }
		}
	}
}
