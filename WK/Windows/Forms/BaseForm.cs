using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class BaseForm : Form
	{
		/// <summary>Shows a message to the user, titled with the program's name.</summary>
		public DialogResult MessageBox(string texto)
		{
			return Mensagem.Mostra(this, texto, MessageBoxButtons.OK);
		}
	}
}
