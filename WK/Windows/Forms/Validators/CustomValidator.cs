namespace WK.Windows.Forms.Validators
{
	/// <summary>The rule is the CustomValidation handler's answer.</summary>
	public class CustomValidator : BaseValidator
	{
		public event CustomValidationEventHandler CustomValidation;

		public override bool Valida()
		{
			CustomValidationEventArgs e = new CustomValidationEventArgs();
			if (CustomValidation != null) CustomValidation(this, e);
			mensagem = e.ErrorMessage;
			return e.IsValid;
		}

		private string mensagem;

		public override string Mensagem
		{
			get { return mensagem != null ? mensagem : ErrorMessage; }
		}
	}
}
