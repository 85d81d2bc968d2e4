using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A DataForm of a payroll program: its data controls take input only while a company is open.</summary>
	public class RadarDataForm : DataForm
	{
		public new RadarRegistroEditor Editor
		{
			get { return base.Editor as RadarRegistroEditor; }
			set { base.Editor = value; }
		}

		public RadarDataForm()
		{
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
			Load += delegate { OnEmpresa(this, null); };
		}

		/// <summary>Lets the user change the control, or not.</summary>
		public void HabilitaControle(Control controle, bool habilitar)
		{
			controle.Enabled = habilitar;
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
