using System;

namespace WK.Windows.Forms.Validators
{
	public delegate void CustomValidationEventHandler(object sender, CustomValidationEventArgs e);

	public class CustomValidationEventArgs : EventArgs
	{
		public bool IsValid = true;
		/// <summary>When set, the message shown in place of the validator's ErrorMessage.</summary>
		public string ErrorMessage;
	}
}
