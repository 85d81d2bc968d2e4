using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>What an ArquivoTextBox chooses.</summary>
	public enum TipoArquivoTextBox
	{
		Arquivo,
		Pasta
	}

	/// <summary>A box for the path of a file (or a folder, by Tipo), with a button at its right that chooses it.</summary>
	public class ArquivoTextBox : WKTextBox
	{
		private Button procurarButton = new Button();
		private TipoArquivoTextBox tipo;
		private bool checkFileExists = true;
		private string extensaoPadrao = string.Empty;

		public TipoArquivoTextBox Tipo
		{
			get { return tipo; }
			set { tipo = value; }
		}

		/// <summary>Whether the file chosen must exist (else a new name may be typed).</summary>
		public bool CheckFileExists
		{
			get { return checkFileExists; }
			set { checkFileExists = value; }
		}

		/// <summary>The extension a name typed without one takes.</summary>
		public string ExtensaoPadrao
		{
			get { return extensaoPadrao; }
			set { extensaoPadrao = value; }
		}

		public ArquivoTextBox()
		{
			procurarButton.Text = "...";
			procurarButton.Width = 20;
			procurarButton.Dock = DockStyle.Right;
			procurarButton.Cursor = Cursors.Default;
			procurarButton.Click += new EventHandler(procurarButton_Click);
			Controls.Add(procurarButton);
		}

		private void procurarButton_Click(object sender, EventArgs e)
		{
			if (tipo == TipoArquivoTextBox.Pasta)
			{
				using (FolderBrowserDialog pasta = new FolderBrowserDialog())
				{
					pasta.SelectedPath = Text;
					if (pasta.ShowDialog(FindForm()) == DialogResult.OK) Text = pasta.SelectedPath;
				}
				return;
			}
			using (OpenFileDialog dialogo = new OpenFileDialog())
			{
				dialogo.FileName = Text;
				dialogo.CheckFileExists = checkFileExists;
				dialogo.DefaultExt = extensaoPadrao;
				if (dialogo.ShowDialog(FindForm()) == DialogResult.OK) Text = dialogo.FileName;
			}
		}
	}
}
