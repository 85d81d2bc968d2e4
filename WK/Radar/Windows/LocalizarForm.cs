using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>Asks for the text that Localizar looks for in the rows of the form's list.</summary>
	public class LocalizarForm : BaseForm
	{
		private Label textoLabel = new Label();
		private TextBox textoTextBox = new TextBox();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();

		public LocalizarForm()
		{
			Text = "Localizar";
			ClientSize = new System.Drawing.Size(330, 75);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			textoLabel.Text = "Localizar:";
			textoLabel.SetBounds(10, 13, 65, 20);
			textoTextBox.SetBounds(75, 10, 245, 20);
			okButton.Text = "OK";
			okButton.SetBounds(164, 42, 75, 23);
			okButton.DialogResult = DialogResult.OK;
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(245, 42, 75, 23);
			cancelarButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { textoLabel, textoTextBox, okButton, cancelarButton });
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		/// <summary>The text typed (the one looked for before is proposed), or null when the user cancels.</summary>
		public string Pergunta(IWin32Window owner, string anterior)
		{
			textoTextBox.Text = anterior;
			textoTextBox.SelectAll();
			return ShowDialog(owner) == DialogResult.OK ? textoTextBox.Text : null;
		}
	}
}
