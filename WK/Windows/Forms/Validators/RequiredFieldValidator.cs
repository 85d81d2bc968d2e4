namespace WK.Windows.Forms.Validators
{
	/// <summary>The control must not be blank.</summary>
	public class RequiredFieldValidator : BaseValidator
	{
		public override bool Valida()
		{
			IValorVazio caixa = ControlToValidate as IValorVazio;
			return caixa != null ? !caixa.Vazio : Texto.Trim().Length > 0;
		}
	}
}
