using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class BaseForm : Form
	{
		/// <summary>The forms are laid out for the font they were drawn with: Mono would otherwise scale
		/// them to its own font's size, past the bounds their panels allow.</summary>
		public BaseForm()
		{
#pragma warning disable 618
			AutoScale = false;
#pragma warning restore 618
		}

		/// <summary>Mono draws no line of a label that does not fit whole with its padding: a label drawn
		/// shorter than a line of its font grows about its middle to one.</summary>
		protected override void OnLoad(System.EventArgs e)
		{
			CresceRotulos(this);
			base.OnLoad(e);
		}

		/// <summary>A rule that a key's action breaks (Enter on the AcceptButton, a menu's shortcut) is told to the user as a
		/// click's is: Mono runs the keys outside the message loop's handler of Application.ThreadException.</summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			try { return base.ProcessCmdKey(ref msg, keyData); }
			catch (System.Exception erro) { Application.OnThreadException(erro); return true; }
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			try { return base.ProcessDialogKey(keyData); }
			catch (System.Exception erro) { Application.OnThreadException(erro); return true; }
		}

		private static void CresceRotulos(Control pai)
		{
			foreach (Control c in pai.Controls)
			{
				if (c is Label) CresceRotulo((Label)c);
				CresceRotulos(c);
			}
		}

		/// <summary>A label shorter than a line of its font grows about its middle to one.</summary>
		internal static void CresceRotulo(Label label)
		{
			int falta = label.PreferredHeight - label.Height;
			if (falta > 0) label.SetBounds(label.Left, label.Top - falta / 2, label.Width, label.PreferredHeight);
		}

		/// <summary>Shows a message to the user, titled with the program's name.</summary>
		public DialogResult MessageBox(string texto)
		{
			return Mensagem.Mostra(this, texto, MessageBoxButtons.OK);
		}

		public DialogResult MessageBox(string texto, MessageBoxIcon icone)
		{
			return MessageBox(texto, icone, MessageBoxButtons.OK);
		}

		public DialogResult MessageBox(string texto, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			return Mensagem.Mostra(this, texto, null, icone, botoes);
		}

		public DialogResult MessageBox(string texto, string titulo)
		{
			return Mensagem.Mostra(this, texto, titulo, MessageBoxIcon.Information, MessageBoxButtons.OK);
		}

		public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone)
		{
			return Mensagem.Mostra(this, texto, titulo, icone, MessageBoxButtons.OK);
		}

		public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			return Mensagem.Mostra(this, texto, titulo, icone, botoes);
		}
	}
}
