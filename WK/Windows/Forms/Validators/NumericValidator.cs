using System.Globalization;

namespace WK.Windows.Forms.Validators
{
	/// <summary>A value typed in the control must be a number of NumericDataType within MinValue..MaxValue
	/// (bounds in invariant notation, such as "0.01"; a null bound is no bound). A blank control is left to RequiredFieldValidator.</summary>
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
			if (texto.Length == 0) return true;
			decimal valor;
			if (!decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor)) return false;
			if (numericDataType != NumericDataType.Decimal && valor != decimal.Truncate(valor)) return false;
			if (numericDataType == NumericDataType.UShort && (valor < 0 || valor > ushort.MaxValue)) return false;
			return (minValue == null || valor >= decimal.Parse(minValue, CultureInfo.InvariantCulture))
				&& (maxValue == null || valor <= decimal.Parse(maxValue, CultureInfo.InvariantCulture));
		}
	}
}
