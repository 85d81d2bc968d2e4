/*
 * A plain TreeView, adding nothing to the standard Windows Forms one.
 */
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTreeView : TreeView
	{
	}
}
