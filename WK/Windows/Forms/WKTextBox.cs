using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A text box that, when Numerico, takes digits only.</summary>
	public class WKTextBox : TextBox
	{
		private bool numerico;

		private IButtonControl acceptButton;

		/// <summary>The button Enter in the box presses.</summary>
		public IButtonControl AcceptButton
		{
			get { return acceptButton; }
			set { acceptButton = value; }
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			ControlHelper.AceitaComEnter(e, acceptButton);
		}

		public bool Numerico
		{
			get { return numerico; }
			set { numerico = value; }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
