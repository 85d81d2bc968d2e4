/*
 * Shows a fixed-size modal dialog with a message above a two-column list (code, name) of
 * employees; a single call to MostraEmpregados fills it and shows it, and OK closes it.
 */
using System.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>Tells the user something of a list of employees, and lists them.</summary>
	public class ListaEmpregadosForm : BaseForm
	{
		private Label textoLabel = new Label();
		private ListView lista = new ListView();
		private Button okButton = new Button();

		public ListaEmpregadosForm()
		{
			Text = "Empregados";
			ClientSize = new System.Drawing.Size(420, 300);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			textoLabel.SetBounds(10, 10, 400, 45);
			lista.SetBounds(10, 60, 400, 195);
			lista.View = View.Details;
			lista.FullRowSelect = true;
			lista.Columns.Add("Código", 60, HorizontalAlignment.Right);
			lista.Columns.Add("Nome", 310);
			okButton.Text = "OK";
			okButton.SetBounds(335, 265, 75, 23);
			okButton.DialogResult = DialogResult.OK;
			Controls.AddRange(new Control[] { textoLabel, lista, okButton });
			// OK is both the accept and the cancel button, so Enter and Escape both close the
			// dialog with the OK result.
			AcceptButton = CancelButton = okButton;
		}

		public void MostraEmpregados(IWin32Window owner, string texto, FuncionarioSimplificado[] funcionarios)
		{
			textoLabel.Text = texto;
			// Clearing first lets the same form be shown again with another list without keeping
			// the earlier rows.
			lista.Items.Clear();
			foreach (FuncionarioSimplificado f in funcionarios)
				lista.Items.Add(new ListViewItem(new string[] { f.Codigo.ToString(), f.Nome }));
			ShowDialog(owner);
		}
	}
}
