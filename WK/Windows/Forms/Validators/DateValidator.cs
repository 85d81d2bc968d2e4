namespace WK.Windows.Forms.Validators
{
	/// <summary>The date of the control stands to the date of ControlToCompare (or, without one, to
	/// CompareDate) as TipoComparacao says (MenorIgual: it is not after the other). A blank date on
	/// either side is left to other validators.</summary>
	public class DateValidator : BaseValidator
	{
		private DataTextBox controlToCompare;
		private System.DateTime compareDate;
		private TipoComparacao tipoComparacao;

		public System.DateTime CompareDate
		{
			get { return compareDate; }
			set { compareDate = value; }
		}

		public DataTextBox ControlToCompare
		{
			get { return controlToCompare; }
			set { controlToCompare = value; }
		}

		public TipoComparacao TipoComparacao
		{
			get { return tipoComparacao; }
			set { tipoComparacao = value; }
		}

		public override bool Valida()
		{
			DataTextBox caixa = ControlToValidate as DataTextBox;
			System.DateTime outra = controlToCompare != null ? controlToCompare.Data : compareDate;
			if (caixa == null || caixa.Vazio || outra == System.DateTime.MinValue) return true;
			switch (tipoComparacao)
			{
				case TipoComparacao.Maior: return caixa.Data > outra;
				case TipoComparacao.MaiorIgual: return caixa.Data >= outra;
				default: return caixa.Data <= outra;
			}
		}
	}
}
