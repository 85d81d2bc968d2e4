using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>The combo box of the program's screens.</summary>
	public class WKComboBox : ComboBox
	{
	}
}
