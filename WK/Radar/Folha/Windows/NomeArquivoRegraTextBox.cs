using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for a name that the calculation rules use, as the name of their files: capitals,
	/// digits and "_" only.</summary>
	public class NomeArquivoRegraTextBox : WKTextBox
	{
		public NomeArquivoRegraTextBox()
		{
			CharacterCasing = CharacterCasing.Upper;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			char c = char.ToUpperInvariant(e.KeyChar);
			if (!char.IsControl(c) && !(c >= 'A' && c <= 'Z') && !char.IsDigit(c) && c != '_') e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
