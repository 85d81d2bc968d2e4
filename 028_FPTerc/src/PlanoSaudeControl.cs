/*
 * Edits a health plan benefit's coverage text, plan value and company/employee split. The data
 * goes in through SetValor and comes back through GetValor, which writes the field values onto a
 * PrestadorComBeneficio that must really be a PlanoSaude. The split is delegated to a nested
 * ParticipacaoControl. Its validators are merged into this control's validator, so ControleValido
 * checks all of them at once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using WK.Radar.Folha.Objetos;

namespace FPTerc
{
    public class PlanoSaudeControl : WK.Windows.Forms.DataUserControl, IValorBeneficioControl
    {
        private ParticipacaoControl participacaoControl;
        private System.Windows.Forms.Label valorPlanoLabel;
        private WK.Windows.Forms.WKValorTextBox valorPlanoTextBox;
        private System.Windows.Forms.Label coberturaLabel;
        private WK.Windows.Forms.WKTextBox coberturaTextBox;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator coberturaFieldValidator;
        private WK.Windows.Forms.Validators.NumericValidator valorValidator;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Loads the given plan right after InitializeComponent, because SetValor needs the child
        /// controls to exist.
        /// </summary>
        public PlanoSaudeControl(PlanoSaude plano)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            SetValor(plano);
        }

        public PlanoSaudeControl() : this(new PlanoSaude())
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IValorBeneficioControl Members
        #region Get/Set
        public void GetValor(ref PrestadorComBeneficio prestador)
        {
            // The as cast gives null for any other subtype, so callers must pass a PlanoSaude;
            // values are written onto that object, and the ref is never reassigned.
            PlanoSaude plano = prestador as PlanoSaude;
            plano.Cobertura = coberturaTextBox.Text;
            plano.ValorPlano = valorPlanoTextBox.Valor;
            plano.ValorEmpregado = participacaoControl.Empregado;
            plano.ValorEmpresa = participacaoControl.Empresa;
        }

        public void SetValor(PrestadorComBeneficio prestador)
        {
            PlanoSaude plano = prestador as PlanoSaude;
            coberturaTextBox.Text = plano.Cobertura;
            valorPlanoTextBox.Valor = plano.ValorPlano;
            // The order matters: setting Empresa recomputes Empregado, and then setting Empregado
            // recomputes Empresa. With 60 and 30 stored, the split first becomes 60/40 and then
            // 70/30, so the employee value prevails.
            participacaoControl.Empresa = plano.ValorEmpresa;
            participacaoControl.Empregado = plano.ValorEmpregado;
        }
        #endregion
        public void LimpaCampos()
        {
            coberturaTextBox.Text = string.Empty;
            valorPlanoTextBox.Valor = 0;
            participacaoControl.LimpaCampos();
        }

        /// <summary>
        /// IsValid covers the coverage, plan value and company share validators added in
        /// InitializeComponent.
        /// </summary>
        public bool ControleValido()
        {
            return formValidator.IsValid;
        }
        #endregion
        #region Component Designer generated code


        private void InitializeComponent()
		{
            this.participacaoControl = new ParticipacaoControl();
            this.valorPlanoLabel = new System.Windows.Forms.Label();
            this.valorPlanoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.coberturaLabel = new System.Windows.Forms.Label();
            this.coberturaTextBox = new WK.Windows.Forms.WKTextBox();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.coberturaFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.valorValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.SuspendLayout();
            // 
            // participacaoControl
            // 
            this.participacaoControl.Empregado = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.participacaoControl.Empresa = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.participacaoControl.Location = new System.Drawing.Point(0, 56);
            this.participacaoControl.Name = "participacaoControl";
            this.participacaoControl.Size = new System.Drawing.Size(232, 49);
            this.participacaoControl.TabIndex = 2;
            // 
            // valorPlanoLabel
            // 
            this.valorPlanoLabel.Location = new System.Drawing.Point(8, 32);
            this.valorPlanoLabel.Name = "valorPlanoLabel";
            this.valorPlanoLabel.TabIndex = 1;
            this.valorPlanoLabel.Text = "Valor Plano:";
            this.valorPlanoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // valorPlanoTextBox
            // 
            this.valorPlanoTextBox.CasasDecimais = ((byte)(2));
            this.valorPlanoTextBox.Location = new System.Drawing.Point(136, 35);
            this.valorPlanoTextBox.Name = "valorPlanoTextBox";
            this.valorPlanoTextBox.Size = new System.Drawing.Size(75, 20);
            this.valorPlanoTextBox.TabIndex = 1;
            this.valorPlanoTextBox.Text = "0,00";
            this.valorPlanoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // coberturaLabel
            // 
            this.coberturaLabel.Location = new System.Drawing.Point(8, 8);
            this.coberturaLabel.Name = "coberturaLabel";
            this.coberturaLabel.TabIndex = 1;
            this.coberturaLabel.Text = "Cobertura Plano:";
            this.coberturaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // coberturaTextBox
            // 
            this.coberturaTextBox.Location = new System.Drawing.Point(136, 11);
            this.coberturaTextBox.Name = "coberturaTextBox";
            this.coberturaTextBox.Size = new System.Drawing.Size(75, 20);
            this.coberturaTextBox.TabIndex = 0;
            this.coberturaTextBox.Text = "";
            this.coberturaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.coberturaFieldValidator,
            this.valorValidator});
            this.formValidator.Validators.AddRange(this.participacaoControl.FormValidator.Validators);
            // 
            // coberturaFieldValidator
            // 
            this.coberturaFieldValidator.ControlToValidate = this.coberturaTextBox;
            this.coberturaFieldValidator.Enabled = true;
            this.coberturaFieldValidator.ErrorMessage = "É necessário informar a cobertura do plano";
            // 
            // valorValidator
            // 
            this.valorValidator.ControlToValidate = this.valorPlanoTextBox;
            this.valorValidator.Enabled = true;
            this.valorValidator.ErrorMessage = "É necessário informar o valor do plano";
            this.valorValidator.MaxValue = null;
            this.valorValidator.MinValue = "0.01";
            this.valorValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
            // 
            // PlanoSaudeControl
            // 
            this.Controls.Add(this.valorPlanoTextBox);
            this.Controls.Add(this.valorPlanoLabel);
            this.Controls.Add(this.coberturaTextBox);
            this.Controls.Add(this.coberturaLabel);
            this.Controls.Add(this.participacaoControl);
            this.Name = "PlanoSaudeControl";
            this.Size = new System.Drawing.Size(232, 112);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
