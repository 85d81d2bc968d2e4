using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
	/// <summary>A rule on the value of one control, with the message shown when it is broken.</summary>
	public abstract class BaseValidator : Component
	{
		private Control controlToValidate;
		private bool customMessage;
		private bool enabled = true;
		private string errorMessage = string.Empty;

		public Control ControlToValidate
		{
			get { return controlToValidate; }
			set { controlToValidate = value; }
		}

		/// <summary>Set where the rule's own check gives the message shown (its ErrorMessage then left unset).</summary>
		public bool CustomMessage
		{
			get { return customMessage; }
			set { customMessage = value; }
		}

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; }
		}

		public virtual string ErrorMessage
		{
			get { return errorMessage; }
			set { errorMessage = value; }
		}

		/// <summary>Whether the rule is kept (a disabled rule always is).</summary>
		public bool IsValid
		{
			get { return !enabled || Valida(); }
		}

		/// <summary>The text of the control to validate.</summary>
		protected string Texto
		{
			get { return controlToValidate != null ? controlToValidate.Text : string.Empty; }
		}

		/// <summary>The message of the last broken rule.</summary>
		public virtual string Mensagem
		{
			get { return errorMessage; }
		}

		/// <summary>Whether the control's value keeps the rule.</summary>
		public abstract bool Valida();
	}
}
