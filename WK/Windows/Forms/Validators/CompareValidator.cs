namespace WK.Windows.Forms.Validators
{
	/// <summary>The control must hold something other than ValorComparacao, such as a combo box left at "(Nenhum)".</summary>
	public class CompareValidator : BaseValidator
	{
		private string valorComparacao = string.Empty;

		public string ValorComparacao
		{
			get { return valorComparacao; }
			set { valorComparacao = value; }
		}

		public override bool Valida()
		{
			return Texto != valorComparacao;
		}
	}
}
