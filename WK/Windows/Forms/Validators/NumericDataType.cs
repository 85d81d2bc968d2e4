namespace WK.Windows.Forms.Validators
{
	public enum NumericDataType
	{
		LongInteger,
		Integer,
		Decimal,
		/// <summary>A whole number from 0 to 65535.</summary>
		UShort,
		/// <summary>A whole number from 0 up.</summary>
		UnsignedInteger,
		/// <summary>A number, with decimals, from 0 up.</summary>
		UnsignedSingle
	}
}
