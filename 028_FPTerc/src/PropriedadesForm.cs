/*
 * A properties dialog that edits the third-party access settings (FormasAcesso) through a
 * PropriedadeFormasAcessoControl. A TerceiroBiz reads those settings when a company is open and,
 * on OK, saves the mask and then the settings. Mascara and TipoFormaAcesso read the stored
 * settings fresh on each access, not the values on screen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar;

namespace FPTerc
{
	public class PropriedadesForm : RadarDataForm
	{
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelarButton;
		private WK.Windows.Forms.Validators.RequiredFieldValidator mascaraRequiredFieldValidator;
		private PropriedadeFormasAcessoControl propriedadesFormasAcesso;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private TerceiroBiz terceiroBiz = new TerceiroBiz();

        private void InitializeComponent()
        {
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.mascaraRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.propriedadesFormasAcesso = new WK.Radar.Windows.PropriedadeFormasAcessoControl();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(124, 160);
            this.okButton.Name = "okButton";
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(204, 160);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.TabIndex = 2;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // mascaraRequiredFieldValidator
            // 
            this.mascaraRequiredFieldValidator.ControlToValidate = null;
            this.mascaraRequiredFieldValidator.Enabled = true;
            this.mascaraRequiredFieldValidator.ErrorMessage = "É necessário informar uma máscara";
            // 
            // propriedadesFormasAcesso
            // 
            this.propriedadesFormasAcesso.Location = new System.Drawing.Point(8, 8);
            this.propriedadesFormasAcesso.Name = "propriedadesFormasAcesso";
            this.propriedadesFormasAcesso.Size = new System.Drawing.Size(272, 144);
            this.propriedadesFormasAcesso.TabIndex = 0;
            // 
            // PropriedadesForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelarButton;
            this.ClientSize = new System.Drawing.Size(288, 189);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.propriedadesFormasAcesso,
            this.okButton,
            this.cancelarButton});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PropriedadesForm";
            this.Text = "Propriedades";
            this.ResumeLayout(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public PropriedadesForm()
		{
			InitializeComponent();

			if (terceiroBiz==null)
				terceiroBiz = new TerceiroBiz();

			// Without an open company the access control is left uninitialized, and OK saves
			// nothing.
			if(RadarInstance.TemEmpresaAberta)
			{
				propriedadesFormasAcesso.InicializaFormaAcesso( terceiroBiz.LeFormasAcesso() );
			}
		}

        public string Mascara
        {
            get
            {
                // Reads stored settings on every call, so unsaved edits in the dialog are not
                // reflected.
                return WK.ClassificacaoHelper.FormataMascara(terceiroBiz.LeFormasAcesso().MascaraClassificacao);
            }
        }
        #region Eventos
        private void cancelarButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// When the access control is invalid the click does nothing and the dialog stays open.
			if (propriedadesFormasAcesso.EhValido)
			{
				try
				{
                    if (RadarInstance.TemEmpresaAberta)
                    {
                        FormasAcesso formasAcesso = propriedadesFormasAcesso.FormasAcesso;
                        // The mask change runs before the settings are written, both only when a
                        // company is open.
                        terceiroBiz.TrocaMascara(formasAcesso.MascaraClassificacao);
                        terceiroBiz.GravaFormasAcesso( ref formasAcesso );
                    }
                }
				catch (WK.WKBizException ex)
				{
					// A business error is shown and the method returns, so the dialog stays open
					// with no OK result.
					MessageBox( ex.Message );
					return;
				}

				DialogResult = DialogResult.OK;
				Visible = false;
			}
		}
		#endregion

        /// <summary>
        /// Classificacao takes precedence over CodigoProprio; when neither flag is set, CPFCNPJ is
        /// returned.
        /// </summary>
        public TipoFormaAcesso TipoFormaAcesso
        {
            get
            {
                var formasAcesso = terceiroBiz.LeFormasAcesso();
                if (formasAcesso.UtilizaClassificacao)
                    return TipoFormaAcesso.Classificacao;
                else if (formasAcesso.UtilizaCodigoProprio)
                {
                    return TipoFormaAcesso.CodigoProprio;
                }
                else
                    return TipoFormaAcesso.CPFCNPJ;
            }
        }
    }
}
