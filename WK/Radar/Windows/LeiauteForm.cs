using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Importacao;
using WK.Radar.Biz;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>What the import and export dialogs share: the layout of their Funcao, its fields, and
	/// the file chosen.</summary>
	public abstract class LeiauteForm : BaseForm
	{
		private string funcao;
		private Modulo modulo;
		private Control controle;
		private ListBox camposListBox = new ListBox();
		private TextBox arquivoTextBox = new TextBox();
		private Button arquivoButton = new Button();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();

		protected LeiauteForm(string acao)
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(420, 260);
			Label camposLabel = new Label();
			camposLabel.Text = "Campos do leiaute, na ordem do arquivo:";
			camposLabel.SetBounds(10, 8, 400, 16);
			camposListBox.SetBounds(10, 26, 400, 150);
			Label arquivoLabel = new Label();
			arquivoLabel.Text = "Arquivo:";
			arquivoLabel.SetBounds(10, 190, 60, 16);
			arquivoTextBox.SetBounds(70, 187, 305, 20);
			arquivoButton.Text = "...";
			arquivoButton.SetBounds(380, 186, 30, 22);
			arquivoButton.Click += delegate { EscolheArquivo(arquivoTextBox); };
			okButton.Text = acao;
			okButton.SetBounds(254, 226, 75, 23);
			okButton.Click += new EventHandler(okButton_Click);
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(335, 226, 75, 23);
			cancelarButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { camposLabel, camposListBox, arquivoLabel, arquivoTextBox, arquivoButton, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			Load += delegate { MostraCampos(); };
		}

		/// <summary>The function: its layout is the one named by it without the "Imp"/"Exp" ending.</summary>
		public string Funcao
		{
			get { return funcao; }
			set { funcao = value; }
		}

		public Modulo Modulo
		{
			get { return modulo; }
			set { modulo = value; }
		}

		/// <summary>The control that opened the dialog.</summary>
		public Control Controle
		{
			get { return controle; }
			set { controle = value; }
		}

		/// <summary>The layout of the function, or an error when the system's table has none.</summary>
		protected Leiaute Leiaute
		{
			get
			{
				string nome = funcao != null && (funcao.EndsWith("Imp") || funcao.EndsWith("Exp")) ? funcao.Substring(0, funcao.Length - 3) : funcao;
				Leiaute leiaute = Repositorio.Le<Leiaute>(null).Find(delegate(Leiaute l) { return l.Nome == nome; });
				if (leiaute == null) throw new WKConsistenciaException("Não há leiaute para " + funcao + ".");
				return leiaute;
			}
		}

		protected abstract void EscolheArquivo(TextBox arquivo);

		/// <summary>Runs the import or export on the file; returns the message for the user.</summary>
		protected abstract string Executa(Leiaute leiaute, string arquivo);

		private void MostraCampos()
		{
			camposListBox.Items.Clear();
			foreach (CampoDisponivelReflection campo in Leiaute.Campos)
				camposListBox.Items.Add(campo.Nome);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			if (arquivoTextBox.Text.Trim().Length == 0)
			{
				MessageBox("É necessário informar o arquivo.");
				return;
			}
			Cursor = Cursors.WaitCursor;
			try
			{
				MessageBox(Executa(Leiaute, arquivoTextBox.Text.Trim()));
			}
			finally
			{
				Cursor = Cursors.Default;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
