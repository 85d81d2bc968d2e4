namespace WK.Windows.Forms
{
	/// <summary>
	/// How a FormDataBinder writes a value into a control and reads it back: as the value's plain
	/// text (Text). The other names are the ones different programs give that setting.
	/// </summary>
	public enum DataBindFormat
	{
		Text,
		Code = Text,
		Data = Text,
		DateTimeUsarValidacao = Text,
		Default = Text,
		General = Text,
		Money = Text,
		Nenhum = Text,
		None = Text,
		Normal = Text,
		Simple = Text,
		StandardFormat = Text,
		String = Text,
		Texto = Text
	}
}
