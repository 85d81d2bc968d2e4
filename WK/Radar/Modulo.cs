namespace WK.Radar
{
	/// <summary>The program (module) that is running.</summary>
	public enum Modulo
	{
		Frequencia
	}
}
