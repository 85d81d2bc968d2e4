using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
	/// <summary>Checks its validators in order; the first broken rule is told to the user and its control takes the focus.</summary>
	public class FormValidator : Component
	{
		private ValidatorCollection validators = new ValidatorCollection();
		private WK.Radar.Modulo modulo;

		/// <summary>The module of the program whose form is validated.</summary>
		public WK.Radar.Modulo Modulo
		{
			get { return modulo; }
			set { modulo = value; }
		}

		public ValidatorCollection Validators
		{
			get { return validators; }
		}

		public bool IsValid
		{
			get
			{
				foreach (BaseValidator v in validators)
				{
					if (!v.Enabled || v.Valida()) continue;
					Control control = v.ControlToValidate;
					Mensagem.Mostra(control != null ? control.FindForm() : null, v.Mensagem, MessageBoxButtons.OK);
					if (control != null)
					{
						DataForm form = control.FindForm() as DataForm;
						if (form != null) form.SetFocusIn(control);
						else control.Focus();
					}
					return false;
				}
				return true;
			}
		}
	}
}
