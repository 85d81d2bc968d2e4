using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A RegistroEditor of a payroll program: its records are those of the open company.</summary>
	public class RadarRegistroEditor : RegistroEditor
	{
	}
}
