/*
 * Base control whose editor, label, buttons, parent control and grid properties return null and
 * whose PodeExcluir returns false, so a subclass must override each member it uses.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Configurations;
using WK.Radar.Windows;
using WK.Radar.Folha.Windows;

namespace FPReaSal
{
	public class ReajusteSalarialUserControl : DataUserControl
	{
    public ReajusteSalarialUserControl()
		{
		}

		public virtual RegistroEditor Editor
		{
			get { return null; }
		}

		public virtual Label AcaoLabel
		{
			get { return null; }
		}

		public virtual Button AcceptButton
		{
			get { return null; }
		}

		public virtual Button CancelButton
		{
			get { return null; }
		}


		public virtual Control DataParentControl
		{
			get { return null; }
		}

		public virtual WKGrid Grid
		{
			get { return null; }
		}

		public virtual bool PodeExcluir
		{
			get { return false; }
		}
	}
}
