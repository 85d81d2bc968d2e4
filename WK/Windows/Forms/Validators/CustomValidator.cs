namespace WK.Windows.Forms.Validators
{
	/// <summary>The rule is the CustomValidation handler's answer; its sender is the control to validate.</summary>
	public class CustomValidator : BaseValidator
	{
		public event CustomValidationEventHandler CustomValidation;

		public override bool Valida()
		{
			CustomValidationEventArgs e = new CustomValidationEventArgs();
			if (CustomValidation != null) CustomValidation(ControlToValidate != null ? (object)ControlToValidate : this, e);
			mensagem = e.ErrorMessage;
			return e.IsValid;
		}

		private string mensagem;

		public override string Mensagem
		{
			get { return ErrorMessage; }
		}

		/// <summary>The message the rule gave when last broken, else the one set.</summary>
		public override string ErrorMessage
		{
			get { return mensagem != null ? mensagem : base.ErrorMessage; }
			set { base.ErrorMessage = value; }
		}
	}
}
