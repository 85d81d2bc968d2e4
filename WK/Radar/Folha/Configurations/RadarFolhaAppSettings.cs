using System.Configuration;

namespace WK.Radar.Folha.Configurations
{
	/// <summary>The payroll's settings, from the program's configuration file.</summary>
	public static class RadarFolhaAppSettings
	{
		/// <summary>Whether entries are checked against the company's period of movement and its lock
		/// (setting "CriticarPeriodoLancamentos"; yes unless it says false).</summary>
		public static bool CriticarPeriodoLancamentos
		{
			get { return ConfigurationManager.AppSettings["CriticarPeriodoLancamentos"] != "false"; }
		}
	}
}
