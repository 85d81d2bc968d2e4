using System.Windows.Forms;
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

		/// <summary>Lets the user change the control, or not.</summary>
		protected virtual void HabilitaControle(Control controle, bool habilitar)
		{
			controle.Enabled = habilitar;
		}

		/// <summary>Clears the form's data (the Limpar command), control by control.</summary>
		public void LimpaCampos()
		{
			foreach (Control c in Controls) LimpaCampoControle(c);
		}

		/// <summary>Clears a control: a panel clears its own lists.</summary>
		protected virtual void LimpaCampoControle(Control controle)
		{
			if (controle is DataUserControl) ((DataUserControl)controle).LimpaCampos();
			else foreach (Control c in controle.Controls) LimpaCampoControle(c);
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
