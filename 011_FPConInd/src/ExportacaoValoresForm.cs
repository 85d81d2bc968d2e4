/*
 * Exports payroll calculations, chosen by a competency range and an optional payroll type, to a
 * semicolon-separated text file. OKButton_Click checks the validators, builds a CalculoFiltro,
 * fetches the matching calculations and opens a single writer through CriaTextWriter. It then
 * calls Exporta once per calculation. Exporta writes a header line for the calculation, then a
 * "Folha" line for each employee sheet, each followed by one "Evento" line per calculated event.
 * The writer is closed in a finally block, and the form closes only after the success message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using WK;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;


namespace FPConInd
{
	/// <summary>
	/// Summary description for ExportacaoValoresForm.
	/// </summary>
	public class ExportacaoValoresForm : DataForm
	{
		/// <summary>
		/// Placed between quoted fields on a line; the last field of each line is written with
		/// WriteLine and has no trailing separator.
		/// </summary>
		private const char MANAGER_SEPARATOR = ';';

		private System.Windows.Forms.Label periodoLabel;
		private CompetenciaTextBox competenciaFinalTextBox;
		private CompetenciaTextBox competenciaInicialTextBox;
		private System.Windows.Forms.Label Alabel;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Label caminhoLabel;
		private WK.Windows.Forms.ArquivoTextBox caminhoTextBox;
		private WK.Radar.Folha.Windows.TipoFolhaComboBox tipoFolhaComboBox;
		private System.Windows.Forms.Label tipoFolhaLabel;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator caminhoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator inicioRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator finalRequiredFieldValidator;
		private System.ComponentModel.IContainer components = null;

		public ExportacaoValoresForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Returns an open writer on Folhas.txt inside a per-company subfolder, and the caller must
		/// close it. FileMode.Create truncates an existing file, so a later export replaces the
		/// earlier one rather than appending.
		/// </summary>
		private TextWriter CriaTextWriter(string caminho)
		{
			// Trailing backslashes are trimmed before the company folder is appended with the
			// platform's separator. For example, "C:\Exp\" with company 12 gives "C:\Exp\12\Folhas.txt".
			DirectoryInfo path = new DirectoryInfo(Path.Combine(caminho.TrimEnd("\\".ToCharArray()), RadarInstance.EmpresaAtual.Empresa) );
			// Cria o diretório se não existir
			if (!path.Exists)
				path.Create();

			// Cria o arquivo 
			FileInfo fileIn = new FileInfo(Path.Combine(path.FullName.TrimEnd("\\".ToCharArray()), "Folhas.txt"));

			// FileShare.ReadWrite lets other processes open the file while this export is still
			// writing it.
			Stream stream = new FileStream(fileIn.FullName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
			// Encoding.Default is the machine's ANSI code page, so accented text in the output
			// depends on the system settings.
			return new StreamWriter(stream, System.Text.Encoding.Default);
		}

		/// <summary>
		/// Writes one calculation block: a header line with the competency, the payroll type
		/// description and the start, end and payment dates. After it come a "Folha";"code" line
		/// per employee sheet, each followed by its "Evento";"code";"reference";"value" lines.
		/// </summary>
		private void Exporta(TextWriter writer, Calculo calculo)
		{
			// All three business objects are bound to the current company and are created again on
			// every call.
			FuncionarioBiz funcBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
			FolhaFuncionarioBiz folhaFuncionarioBiz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual);
			EventoBiz eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);

			FolhaFuncionarioCollection folhaFuncionarios = folhaFuncionarioBiz.Busca(calculo);
			writer.Write(string.Format("\"{0}\"{1}", calculo.Competencia, MANAGER_SEPARATOR));
			writer.Write(string.Format("\"{0}\"{1}", EnumHelper.GetDescricao(calculo.TipoFolha), MANAGER_SEPARATOR));
			writer.Write(string.Format("\"{0}\"{1}", calculo.InicioFolha.ToString("dd/MM/yyyy"), MANAGER_SEPARATOR));
			writer.Write(string.Format("\"{0}\"{1}", calculo.FinalFolha.ToString("dd/MM/yyyy"), MANAGER_SEPARATOR));
			writer.WriteLine(string.Format("\"{0}\"", calculo.Pagamento.ToString("dd/MM/yyyy")));

			foreach(FolhaFuncionario folha in folhaFuncionarios)
			{
				writer.Write(string.Format("\"{0}\"{1}", "Folha", MANAGER_SEPARATOR));

				// Reads the employee record for every sheet so that its Codigo, not the internal
				// id, goes to the file.
				Funcionario funcionario = funcBiz.Le(folha.IdFuncionario);
				writer.WriteLine(string.Format("\"{0}\"",funcionario.Codigo));

				EventoCalculado[] eventosCalculados = folha.GetEventosCalculados();
				foreach(EventoCalculado evento in eventosCalculados)
				{
					writer.Write(string.Format("\"{0}\"{1}", "Evento", MANAGER_SEPARATOR));
					// Reads the event definition for each calculated event so that its Codigo is
					// written instead of IdEvento.
					Evento eventoSistema = (Evento)eventoBiz.Le(evento.IdEvento);
					writer.Write(string.Format("\"{0}\"{1}",eventoSistema.Codigo, MANAGER_SEPARATOR));
					writer.Write(string.Format("\"{0}\"{1}", StringHelper.FormatDecimalToString(evento.Referencia,2,true,true), MANAGER_SEPARATOR));
					writer.WriteLine(string.Format("\"{0}\"", StringHelper.FormatDecimalToString(evento.ValorCalculado,2,true,true)));
				}
			}
		}

		/// <summary>
		/// Does nothing unless every validator passes: the start and end competencies and the
		/// destination folder must be filled.
		/// </summary>
		private void OKButton_Click(object sender, EventArgs e)
		{
			if (this.formValidator.IsValid)
			{
				CalculoBiz calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual);
				CalculoFiltro calculoFiltro = new CalculoFiltro();
				calculoFiltro.CompetenciaInicial =  competenciaInicialTextBox.Competencia;
				calculoFiltro.CompetenciaFinal = competenciaFinalTextBox.Competencia;
				// When "all types" is selected, the filter's TipoFolha stays at its default and is
				// not narrowed.
				if(tipoFolhaComboBox.TipoFolhaSelecionado!= TipoFolha.TodosOsTipos)
					calculoFiltro.TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado;
				Calculo[] calculos = calculoBiz.Busca(calculoFiltro);
				// Starts as null so the finally block closes the writer only if CriaTextWriter
				// succeeded.
				TextWriter writer = null;
				try
				{
					// The file is created before any calculation is written, so an empty result
					// still leaves an empty Folhas.txt and shows the success message.
					writer = CriaTextWriter(caminhoTextBox.Text);

					foreach(Calculo calculo in calculos)
						Exporta(writer, calculo);

					base.MessageBox("Exportação dos dados efetuada com sucesso.");
					// Reached only when no exception was thrown; on failure the message and Close
					// are skipped, but the finally block still closes the file.
					this.Close();
				}
				finally
				{
					if (writer != null)
						writer.Close();
				}
			}

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.periodoLabel = new System.Windows.Forms.Label();
			this.competenciaFinalTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.competenciaInicialTextBox = new WK.Radar.Folha.Windows.CompetenciaTextBox();
			this.Alabel = new System.Windows.Forms.Label();
			this.OKButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.caminhoLabel = new System.Windows.Forms.Label();
			this.caminhoTextBox = new WK.Windows.Forms.ArquivoTextBox();
			this.tipoFolhaComboBox = new WK.Radar.Folha.Windows.TipoFolhaComboBox();
			this.tipoFolhaLabel = new System.Windows.Forms.Label();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.caminhoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.inicioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.finalRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.SuspendLayout();
			// 
			// periodoLabel
			// 
			this.periodoLabel.AutoSize = true;
			this.periodoLabel.Location = new System.Drawing.Point(18, 24);
			this.periodoLabel.Name = "periodoLabel";
			this.periodoLabel.Size = new System.Drawing.Size(48, 13);
			this.periodoLabel.TabIndex = 6;
			this.periodoLabel.Text = "Período:";
			// 
			// competenciaFinalTextBox
			// 
			this.competenciaFinalTextBox.Location = new System.Drawing.Point(223, 21);
			this.competenciaFinalTextBox.Name = "competenciaFinalTextBox";
			this.competenciaFinalTextBox.Size = new System.Drawing.Size(79, 20);
			this.competenciaFinalTextBox.TabIndex = 1;
			this.competenciaFinalTextBox.Text = "00/0000";
			// 
			// competenciaInicialTextBox
			// 
			this.competenciaInicialTextBox.Location = new System.Drawing.Point(116, 21);
			this.competenciaInicialTextBox.Name = "competenciaInicialTextBox";
			this.competenciaInicialTextBox.Size = new System.Drawing.Size(79, 20);
			this.competenciaInicialTextBox.TabIndex = 0;
			this.competenciaInicialTextBox.Text = "00/0000";
			// 
			// Alabel
			// 
			this.Alabel.AutoSize = true;
			this.Alabel.Location = new System.Drawing.Point(202, 24);
			this.Alabel.Name = "Alabel";
			this.Alabel.Size = new System.Drawing.Size(13, 13);
			this.Alabel.TabIndex = 9;
			this.Alabel.Text = "à";
			// 
			// OKButton
			// 
			this.OKButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.OKButton.Location = new System.Drawing.Point(231, 118);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 4;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(316, 118);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Size = new System.Drawing.Size(75, 23);
			this.cancelarButton.TabIndex = 5;
			this.cancelarButton.Text = "Cancelar";
			// 
			// caminhoLabel
			// 
			this.caminhoLabel.AutoSize = true;
			this.caminhoLabel.Location = new System.Drawing.Point(18, 79);
			this.caminhoLabel.Name = "caminhoLabel";
			this.caminhoLabel.Size = new System.Drawing.Size(92, 13);
			this.caminhoLabel.TabIndex = 8;
			this.caminhoLabel.Text = "Local exportação:";
			// 
			// caminhoTextBox
			// 
			this.caminhoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.caminhoTextBox.Location = new System.Drawing.Point(116, 76);
			this.caminhoTextBox.Name = "caminhoTextBox";
			this.caminhoTextBox.Size = new System.Drawing.Size(275, 20);
			this.caminhoTextBox.TabIndex = 3;
			this.caminhoTextBox.Tipo = WK.Windows.Forms.TipoArquivoTextBox.Pasta;
			// 
			// tipoFolhaComboBox
			// 
			this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
			this.tipoFolhaComboBox.Filtro = new string[] {
																											  "Semanal (1ª Semana)",
																											  "Semanal (2ª Semana)",
																											  "Semanal (3ª Semana)",
																											  "Semanal (4ª Semana)",
																											  "Semanal (5ª Semana)",
																											  "Quinzenal (1ª quinzena)",
																											  "Quinzenal (2ª quinzena)",
																											  "Participação nos Resultados",
																											  "Folha Complementar",
																											  "Férias",
																											  "Rescisão"};
			this.tipoFolhaComboBox.FormattingEnabled = true;
			this.tipoFolhaComboBox.Location = new System.Drawing.Point(116, 48);
			this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
			this.tipoFolhaComboBox.Size = new System.Drawing.Size(186, 21);
			this.tipoFolhaComboBox.TabIndex = 2;
			// 
			// tipoFolhaLabel
			// 
			this.tipoFolhaLabel.AutoSize = true;
			this.tipoFolhaLabel.Location = new System.Drawing.Point(18, 51);
			this.tipoFolhaLabel.Name = "tipoFolhaLabel";
			this.tipoFolhaLabel.Size = new System.Drawing.Size(60, 13);
			this.tipoFolhaLabel.TabIndex = 7;
			this.tipoFolhaLabel.Text = "Tipo Folha:";
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
																																this.inicioRequiredFieldValidator,
																																this.finalRequiredFieldValidator,
																																this.caminhoRequiredFieldValidator});
			// 
			// caminhoRequiredFieldValidator
			// 
			this.caminhoRequiredFieldValidator.ControlToValidate = this.caminhoTextBox;
			this.caminhoRequiredFieldValidator.CustomMessage = false;
			this.caminhoRequiredFieldValidator.Enabled = true;
			this.caminhoRequiredFieldValidator.ErrorMessage = "O caminho para exportação dos valores deve ser informado.";
			// 
			// inicioRequiredFieldValidator
			// 
			this.inicioRequiredFieldValidator.ControlToValidate = this.competenciaInicialTextBox;
			this.inicioRequiredFieldValidator.CustomMessage = false;
			this.inicioRequiredFieldValidator.Enabled = true;
			this.inicioRequiredFieldValidator.ErrorMessage = "Competência inicial do período deve ser informado.";
			// 
			// finalRequiredFieldValidator
			// 
			this.finalRequiredFieldValidator.ControlToValidate = this.competenciaFinalTextBox;
			this.finalRequiredFieldValidator.CustomMessage = false;
			this.finalRequiredFieldValidator.Enabled = true;
			this.finalRequiredFieldValidator.ErrorMessage = "Competência final do período deve ser informado.";
			// 
			// ExportacaoValoresForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(403, 153);
			this.Controls.Add(this.tipoFolhaLabel);
			this.Controls.Add(this.tipoFolhaComboBox);
			this.Controls.Add(this.caminhoLabel);
			this.Controls.Add(this.caminhoTextBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.cancelarButton);
			this.Controls.Add(this.Alabel);
			this.Controls.Add(this.competenciaInicialTextBox);
			this.Controls.Add(this.competenciaFinalTextBox);
			this.Controls.Add(this.periodoLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "ExportacaoValoresForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Exportação Composição de Valores";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
