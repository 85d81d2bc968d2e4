using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A DataForm of a payroll program: its data controls take input only while a company is open.</summary>
	public class RadarDataForm : DataForm
	{
		public RadarDataForm()
		{
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
			Load += delegate { OnEmpresa(this, null); };
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			if (DataControlsParent != null) DataControlsParent.Enabled = RadarInstance.TemEmpresaAberta;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnEmpresa);
				RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnEmpresa);
			}
			base.Dispose(disposing);
		}
	}
}
