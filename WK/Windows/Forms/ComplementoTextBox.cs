using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>The complement of a history text: what takes the '*' of the text (MascaraComplemento).
	/// A text with no '*' takes no complement, and the box is cleared and closed.</summary>
	public class ComplementoTextBox : TextBox
	{
		private string mascaraComplemento = string.Empty;
		private int posicao;

		public string MascaraComplemento
		{
			get { return mascaraComplemento; }
			set
			{
				mascaraComplemento = value ?? string.Empty;
				ReadOnly = mascaraComplemento.IndexOf('*') < 0;
				if (ReadOnly) Text = string.Empty;
			}
		}

		/// <summary>Which '*' of the text the box fills (0: the first).</summary>
		public int Posicao
		{
			get { return posicao; }
			set { posicao = value; }
		}
	}
}
