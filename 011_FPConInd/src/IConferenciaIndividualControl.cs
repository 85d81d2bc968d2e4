/*
 * Common shape of both individual-review views: grid, accept and cancel buttons, data panel and
 * editor.
 */
using System.Windows.Forms;
using WK.Windows.Forms;

namespace FPConInd
{
	/// <summary>
	/// Summary description for IConferenciaIndividualControl.
	/// </summary>
	internal interface IConferenciaIndividualControl
	{
		WKGrid Grid {get;}

		Button AcceptButton { get;}

		Button CancelButton { get;}

		Control DataControl { get;}

		RegistroEditor Editor { set; get;}
	}
}
