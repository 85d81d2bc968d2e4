/*
 * A plain Button, adding nothing to the standard Windows Forms one.
 */
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKButton : Button
	{
	}
}
