/*
 * Collects a competence, payroll type, payroll period and payment date, and checks them with a
 * FormValidator holding six validators. On OK it builds a definitive Calculo and saves it through
 * the CalculoBiz that callers hand in through the write-only CalculoBiz property. That property
 * has to be set before the form is validated, because the competence check, the duplicate check
 * and the OK handler all call methods on it. Leaving the start date box fills in the end date as
 * the last day of the same month.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;

namespace FPCompVal
{
	/// <summary>
	/// Descrição resumida para DefinirPeriodoCalculoForm.
	/// </summary>
    public class DefinirPeriodoCalculoForm : WK.Windows.Forms.DataForm
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private WK.Radar.Folha.Windows.CompetenciaTextBox competenciaTextBox;
        private WK.Radar.Folha.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private WK.Windows.Forms.DataTextBox inicioFolhaTextBox;
        private WK.Windows.Forms.DataTextBox terminoFolhaTextBox;
        private WK.Windows.Forms.DataTextBox pagamentoTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        /// <summary>
        /// Not created in InitializeComponent; it stays null until the CalculoBiz property is
        /// assigned.
        /// </summary>
        private WK.Radar.Folha.Biz.CalculoBiz calculoBiz;
        private WK.Windows.Forms.Validators.CustomValidator competenciaCustomValidator;
        private WK.Windows.Forms.Validators.CompareValidator tipoFolhaCompareValidator;
        private WK.Windows.Forms.Validators.CustomValidator dataPagamentoCustomValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator dataInicioFolhaRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator dataTerminoFolhaRequiredFieldValidator;
        /// <summary>
        /// Bound to the competence box, but its check also reads the selected payroll type, so the
        /// pair as a whole must be unique.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator calculoJaExisteCustomValidator;
        private WK.Windows.Forms.WKToolTipLabel pagamentoLabel;
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public DefinirPeriodoCalculoForm()
		{
			//
			// Necessário para Windows Forms Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// A null competencia leaves the designer default text "00/0000" in the competence box.
		/// </summary>
		public DefinirPeriodoCalculoForm(Competencia competencia)
        {
            InitializeComponent();
            if (competencia != null)
                competenciaTextBox.Competencia = competencia;
        }

        public CalculoBiz CalculoBiz
        {
            set { calculoBiz = value; }
        }

		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the components container, which owns the pagamentoLabel tooltip label, is
			// disposed here; the other controls are left to the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinirPeriodoCalculoForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.competenciaTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
            this.tipoFolhaComboBox = new WK.Radar.Folha.Windows.TipoFolhaComboBox();
            this.inicioFolhaTextBox = new WK.Windows.Forms.DataTextBox();
            this.terminoFolhaTextBox = new WK.Windows.Forms.DataTextBox();
            this.pagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.pagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.competenciaCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.tipoFolhaCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.dataInicioFolhaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataTerminoFolhaRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataPagamentoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.calculoJaExisteCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Competência:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tipo Folha:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "Período Folha:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(178, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "à";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 23);
            this.label5.TabIndex = 4;
            this.label5.Text = "Pagamento:";
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.Location = new System.Drawing.Point(88, 8);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(60, 20);
            this.competenciaTextBox.TabIndex = 6;
            this.competenciaTextBox.Text = "00/0000";
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "PrimeiraSemana",
        "SegundaSemana",
        "TerceiraSemana",
        "QuartaSemana",
        "QuintaSemana",
        "PrimeiraQuinzena",
        "SegundaQuinzena",
        "ParticipacaoLucros",
        "Complementar",
        "Ferias",
        "Rescisao"};
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(88, 40);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(192, 21);
            this.tipoFolhaComboBox.TabIndex = 7;
            // 
            // inicioFolhaTextBox
            // 
            this.inicioFolhaTextBox.Location = new System.Drawing.Point(88, 72);
            this.inicioFolhaTextBox.Name = "inicioFolhaTextBox";
            this.inicioFolhaTextBox.Size = new System.Drawing.Size(80, 20);
            this.inicioFolhaTextBox.TabIndex = 8;
            this.inicioFolhaTextBox.Text = "00/00/0000";
            this.inicioFolhaTextBox.Leave += new System.EventHandler(this.inicioFolhaTextBox_Leave);
            // 
            // terminoFolhaTextBox
            // 
            this.terminoFolhaTextBox.Location = new System.Drawing.Point(200, 72);
            this.terminoFolhaTextBox.Name = "terminoFolhaTextBox";
            this.terminoFolhaTextBox.Size = new System.Drawing.Size(80, 20);
            this.terminoFolhaTextBox.TabIndex = 9;
            this.terminoFolhaTextBox.Text = "00/00/0000";
            // 
            // pagamentoTextBox
            // 
            this.pagamentoTextBox.DescricaoLabel = this.pagamentoLabel;
            this.pagamentoTextBox.Location = new System.Drawing.Point(88, 104);
            this.pagamentoTextBox.Name = "pagamentoTextBox";
            this.pagamentoTextBox.Size = new System.Drawing.Size(80, 20);
            this.pagamentoTextBox.TabIndex = 10;
            this.pagamentoTextBox.Text = "00/00/0000";
            // 
            // pagamentoLabel
            // 
            this.pagamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagamentoLabel.Location = new System.Drawing.Point(176, 112);
            this.pagamentoLabel.Name = "pagamentoLabel";
            this.pagamentoLabel.Size = new System.Drawing.Size(120, 23);
            this.pagamentoLabel.TabIndex = 13;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(120, 144);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 11;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(208, 144);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 12;
            this.cancelarButton.Text = "&Cancelar";
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.competenciaCustomValidator,
            this.tipoFolhaCompareValidator,
            this.dataInicioFolhaRequiredFieldValidator,
            this.dataTerminoFolhaRequiredFieldValidator,
            this.dataPagamentoCustomValidator,
            this.calculoJaExisteCustomValidator});
            // 
            // competenciaCustomValidator
            // 
            this.competenciaCustomValidator.ControlToValidate = this.competenciaTextBox;
            this.competenciaCustomValidator.CustomMessage = false;
            this.competenciaCustomValidator.Enabled = true;
            this.competenciaCustomValidator.ErrorMessage = null;
            this.competenciaCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.competenciaCustomValidator_CustomValidation);
            // 
            // tipoFolhaCompareValidator
            // 
            this.tipoFolhaCompareValidator.ControlToValidate = this.tipoFolhaComboBox;
            this.tipoFolhaCompareValidator.CustomMessage = false;
            this.tipoFolhaCompareValidator.Enabled = true;
            this.tipoFolhaCompareValidator.ErrorMessage = "O tipo de folha deve ser informado.";
            this.tipoFolhaCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // dataInicioFolhaRequiredFieldValidator
            // 
            this.dataInicioFolhaRequiredFieldValidator.ControlToValidate = this.inicioFolhaTextBox;
            this.dataInicioFolhaRequiredFieldValidator.CustomMessage = false;
            this.dataInicioFolhaRequiredFieldValidator.Enabled = true;
            this.dataInicioFolhaRequiredFieldValidator.ErrorMessage = "A data de início da folha deve ser informada.";
            // 
            // dataTerminoFolhaRequiredFieldValidator
            // 
            this.dataTerminoFolhaRequiredFieldValidator.ControlToValidate = this.terminoFolhaTextBox;
            this.dataTerminoFolhaRequiredFieldValidator.CustomMessage = false;
            this.dataTerminoFolhaRequiredFieldValidator.Enabled = true;
            this.dataTerminoFolhaRequiredFieldValidator.ErrorMessage = "A data de término da folha deve ser informada.";
            // 
            // dataPagamentoCustomValidator
            // 
            this.dataPagamentoCustomValidator.ControlToValidate = this.pagamentoTextBox;
            this.dataPagamentoCustomValidator.CustomMessage = false;
            this.dataPagamentoCustomValidator.Enabled = true;
            this.dataPagamentoCustomValidator.ErrorMessage = "A data de pagamento da folha é inválida.";
            this.dataPagamentoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataPagamentoCustomValidator_CustomValidation);
            // 
            // calculoJaExisteCustomValidator
            // 
            this.calculoJaExisteCustomValidator.ControlToValidate = this.competenciaTextBox;
            this.calculoJaExisteCustomValidator.CustomMessage = false;
            this.calculoJaExisteCustomValidator.Enabled = true;
            this.calculoJaExisteCustomValidator.ErrorMessage = "O período de cálculo já existe.";
            this.calculoJaExisteCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.calculoJaExisteCustomValidator_CustomValidation);
            // 
            // DefinirPeriodoCalculoForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 173);
            this.Controls.Add(this.pagamentoLabel);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.pagamentoTextBox);
            this.Controls.Add(this.terminoFolhaTextBox);
            this.Controls.Add(this.inicioFolhaTextBox);
            this.Controls.Add(this.tipoFolhaComboBox);
            this.Controls.Add(this.competenciaTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefinirPeriodoCalculoForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Definir Período Cálculo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Does nothing unless every validator passes. A WKConsistenciaException from the save
        /// shows its message and keeps the dialog open with focus on the competence box. Any other
        /// exception escapes after the cursor is reset.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            if (this.formValidator.IsValid)
            {
                Calculo calculo = new Calculo();
                calculo.Competencia = competenciaTextBox.Competencia;
                // The sequence comes from the business layer for the competence's month and year.
                calculo.Sequencia = calculoBiz.BuscaSequenciaCalculo(calculo.Competencia.ParaMesAno());
                calculo.TipoFolha = this.tipoFolhaComboBox.TipoFolhaSelecionado;
                calculo.InicioFolha = inicioFolhaTextBox.Data;
                calculo.FinalFolha = terminoFolhaTextBox.Data;
                calculo.Pagamento = pagamentoTextBox.Data;
                calculo.TipoFolhaGerada = TipoFolhaGerada.Definitiva;

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Passed by ref, so Grava may replace the local calculo instance.
                    calculoBiz.Grava(ref calculo);
                    // Close runs only after Grava returns normally.
                    this.Close();
                }
                catch (WKConsistenciaException ex)
                {
                    System.Windows.Forms.MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    competenciaTextBox.Focus();
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Checks run in this order: missing competence (MinValue or empty text), then year between
        /// 1950 and 2049, then the month rule for the payroll type. For Ferias the month must be 1
        /// to 11. For ParticipacaoLucros it must be 12 or 13, since the test is Mes &gt; 11. For
        /// every other type it must be below 13. For example, 12/2023 with Ferias fails because 12
        /// &lt; 12 is false.
        /// </summary>
        private void competenciaCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            e.IsValid = true;
            PeriodoMovimentacaoBloqueio periodoMovimentacao;
            if (competenciaTextBox.Competencia == Competencia.MinValue || competenciaTextBox.Text == String.Empty)
            {
                e.IsValid = false;
                e.ErrorMessage = "A competência do cálculo deve ser informada.";
            }
            else if (!(competenciaTextBox.Competencia.Ano <= 2049))
            {
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser superior à 2049";
            }
            else if (!(competenciaTextBox.Competencia.Ano >= 1950))
            {
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser inferior à 1950";
            }
            else if (this.tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.ParticipacaoLucros)
            {
                if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Ferias)
                {
                    e.ErrorMessage = String.Format("O mês de competência do cálculo '{0}' deve ser inferior a '12'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado));
                    e.IsValid = (competenciaTextBox.Competencia.Mes < 12);
                }
                else
                {
                    e.ErrorMessage = String.Format("O mês de competência do cálculo '{0}' deve ser inferior a '13'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado));
                    e.IsValid = (competenciaTextBox.Competencia.Mes < 13);
                }
            }
            else
            {
                e.ErrorMessage = String.Format("O mês de competência do cálculo '{0}' deve ser '12' ou '13'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado));
                e.IsValid = (competenciaTextBox.Competencia.Mes > 11);
            }

            // Busca do período de movimentação
            periodoMovimentacao = calculoBiz.LePeriodoMovimentacaoBloqueio();

            if (competenciaTextBox.Competencia < new Competencia(periodoMovimentacao.InicioMovimentacao.DataInicial))
            {
                e.ErrorMessage = String.Format("Competência deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.InicioMovimentacao.ToString());
                e.IsValid = false;
            }

            // If the competence is outside both bounds, this later message is the one left on e.
            if (competenciaTextBox.Competencia > new Competencia(periodoMovimentacao.TerminoMovimentacao.DataFinal))
            {
                e.ErrorMessage = String.Format("Competência deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacao.TerminoMovimentacao.ToString());
                e.IsValid = false;
            }
        }

        /// <summary>
        /// The year checks apply to the payment date itself. Type-specific limits are derived from
        /// the competence year. For ParticipacaoLucros the limit is 20/12 of that year, so with
        /// competence 13/2023, 21/12/2023 fails and 20/12/2023 passes. For Ferias the limit is
        /// 30/11 of that year.
        /// </summary>
        private void dataPagamentoCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            //Teste a validade da data inserida.
            e.IsValid = true;
            DateTime data;
            if (pagamentoTextBox.Data == DateTime.MinValue)
            {
                e.IsValid = false;
                e.ErrorMessage = "A data de pagamento da folha deve ser informada.";
            }
            else if (!(pagamentoTextBox.Data.Year <= 2049))
            {
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser superior à 2049";
            }
            else if (!(pagamentoTextBox.Data.Year >= 1950))
            {
                e.IsValid = false;
                e.ErrorMessage = "O ano da competência não pode ser inferior à 1950";
            }
            else if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.ParticipacaoLucros)
            {
                data = new DateTime(competenciaTextBox.Competencia.Ano, 12, 20);
                e.ErrorMessage = String.Format("O data de pagamento do cálculo '{0}' não pode ser superior a '{1}'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado), data.ToString("dd/MM/yyyy"));
                e.IsValid = pagamentoTextBox.Data <= data;
            }
            else if (this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Ferias)
            {
                data = new DateTime(competenciaTextBox.Competencia.Ano, 11, 30);
                e.ErrorMessage = String.Format("O data de pagamento do cálculo '{0}' não pode ser superior a '{1}'", EnumHelper.GetDescricao(this.tipoFolhaComboBox.TipoFolhaSelecionado), data.ToString("dd/MM/yyyy"));
                e.IsValid = pagamentoTextBox.Data <= data;
            }
            else
            {
                // A data de pagamento deve ser posterior ao início do período
                if (pagamentoTextBox.Data < inicioFolhaTextBox.Data)
                {
                    e.IsValid = false;
                    e.ErrorMessage = "A data de pagamento deve ser posterior à data inicial do período da folha";
                }
            }

        }

        /// <summary>
        /// Fails whenever Existe returns a Calculo for the same competence and payroll type, even
        /// one found before the other fields were fixed.
        /// </summary>
        private void calculoJaExisteCustomValidator_CustomValidation(object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e)
        {
            Calculo calculo = calculoBiz.Existe(competenciaTextBox.Competencia, this.tipoFolhaComboBox.TipoFolhaSelecionado);
            e.IsValid = (calculo == null);
        }

        /// <summary>
        /// Overwrites whatever end date was typed before. For example, a start of 15/02/2024 gives
        /// an end of 29/02/2024, because DaysInMonth accounts for the leap year. An empty start
        /// (MinValue) leaves the end box unchanged.
        /// </summary>
        private void inicioFolhaTextBox_Leave(object sender, System.EventArgs e)
        {
            DateTime dataInicioFolha = inicioFolhaTextBox.Data;
            if (dataInicioFolha != DateTime.MinValue)
            {
                this.terminoFolhaTextBox.Data = new DateTime(dataInicioFolha.Year, dataInicioFolha.Month, DateTime.DaysInMonth(dataInicioFolha.Year, dataInicioFolha.Month));
            }
        }
    }
}
