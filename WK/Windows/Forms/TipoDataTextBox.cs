namespace WK.Windows.Forms
{
	/// <summary>What a DataTextBox takes: a date (dd/MM/yyyy), a month (MM/yyyy), or either.</summary>
	public enum TipoDataTextBox
	{
		Data,
		MesAno,
		Data_MesAno
	}
}
