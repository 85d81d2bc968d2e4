namespace WK.Windows.Forms.Validators
{
	/// <summary>The control must not be blank.</summary>
	public class RequiredFieldValidator : BaseValidator
	{
		public override bool Valida()
		{
			return Texto.Trim().Length > 0;
		}
	}
}
