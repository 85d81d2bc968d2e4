namespace WK.Windows.Forms.Validators
{
	public enum NumericDataType
	{
		LongInteger,
		Integer,
		Decimal
	}
}
