/*
 * Shows the problems of a job in a modal dialog with a grid and an OK button, built in code.
 * MostraOcorrencias does nothing for an empty collection, calls itself again on the owner's thread
 * when called from another, and then fills the grid with the given columns and the array from
 * ToArray before showing the dialog.
 */
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>Lists the problems a job met, in the columns given.</summary>
	public class OcorrenciaForm : BaseForm
	{
		private WKGrid grid = new WKGrid();
		private Button okButton = new Button();

		public OcorrenciaForm()
		{
			Text = "Ocorrências";
			ClientSize = new System.Drawing.Size(440, 260);
			StartPosition = FormStartPosition.CenterParent;
			grid.SetBounds(10, 10, 420, 205);
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			okButton.Text = "OK";
			okButton.SetBounds(355, 227, 75, 23);
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.DialogResult = DialogResult.OK;
			Controls.AddRange(new Control[] { grid, okButton });
			// The one button is both accept and cancel, so Enter and Esc both close the dialog
			// with OK.
			AcceptButton = CancelButton = okButton;
		}

		/// <summary>Shows the problems (if any) over the owner, on the owner's thread when called from another.</summary>
		public static void MostraOcorrencias(OcorrenciaCollection ocorrencias, WKGridColumnCollection colunas, IWin32Window owner)
		{
			if (ocorrencias.Count == 0) return;
			Control controle = owner as Control;
			if (controle != null && controle.InvokeRequired)
			{
				// Invoke waits until the call on the owner's thread returns; there InvokeRequired
				// is false, so the dialog opens.
				controle.Invoke(new MethodInvoker(delegate { MostraOcorrencias(ocorrencias, colunas, owner); }));
				return;
			}
			using (OcorrenciaForm form = new OcorrenciaForm())
			{
				form.grid.Columns = colunas;
				form.grid.DataSource = ocorrencias.ToArray();
				form.grid.Reload();
				form.ShowDialog(owner);
			}
		}
	}
}
