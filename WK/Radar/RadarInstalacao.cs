using System;

namespace WK.Radar
{
	/// <summary>Where the payroll is installed.</summary>
	public static class RadarInstalacao
	{
		/// <summary>The folder of a module's programs and files: the folder the programs run from.</summary>
		public static string GetDiretorioModulo(Modulo modulo)
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}
	}
}
