namespace WK.Windows.Forms
{
	/// <summary>How a FormDataBinder writes a value into a control and reads it back.</summary>
	public enum DataBindFormat
	{
		/// <summary>The value's plain text.</summary>
		Text
	}
}
