using System.Globalization;

namespace WK.Windows.Forms.Validators
{
	/// <summary>A value typed in the control must be a number of NumericDataType within MinValue..MaxValue
	/// (bounds such as "0.01" or "0,01"; a null bound is no bound). A blank control is refused where MinValue is
	/// above zero (the form's check that a value is given), else left to RequiredFieldValidator.</summary>
	public class NumericValidator : BaseValidator
	{
		private string minValue;
		private string maxValue;
		private NumericDataType numericDataType = NumericDataType.LongInteger;

		public string MinValue
		{
			get { return minValue; }
			set { minValue = value; }
		}

		public string MaxValue
		{
			get { return maxValue; }
			set { maxValue = value; }
		}

		public NumericDataType NumericDataType
		{
			get { return numericDataType; }
			set { numericDataType = value; }
		}

		public override bool Valida()
		{
			string texto = Texto.Trim();
			if (texto.Length == 0) return minValue == null || Limite(minValue) <= 0;
			decimal valor;
			if (!decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor)) return false;
			if (numericDataType != NumericDataType.Decimal && numericDataType != NumericDataType.UnsignedSingle && valor != decimal.Truncate(valor)) return false;
			if (numericDataType == NumericDataType.UShort && (valor < 0 || valor > ushort.MaxValue)) return false;
			if ((numericDataType == NumericDataType.UnsignedInteger || numericDataType == NumericDataType.UnsignedSingle) && valor < 0) return false;
			return (minValue == null || valor >= Limite(minValue)) && (maxValue == null || valor <= Limite(maxValue));
		}

		private static decimal Limite(string limite)
		{
			return decimal.Parse(limite.Replace(',', '.'), NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.InvariantCulture);
		}
	}
}
