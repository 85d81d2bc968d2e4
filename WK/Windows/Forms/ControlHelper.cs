using System.Windows.Forms;
using Microsoft.Win32;

namespace WK.Windows.Forms
{
	public static class ControlHelper
	{
		/// <summary>Clears a panel of the form (its own LimpaCampos).</summary>
		public static void LimpaCampos(Control form, Control painel)
		{
			DataUserControl dados = painel as DataUserControl;
			if (dados != null) dados.LimpaCampos();
		}

		/// <summary>Presses the button when Enter is pressed in the box (the button the box accepts with).</summary>
		public static void AceitaComEnter(KeyEventArgs e, IButtonControl botao)
		{
			if (e.KeyCode != Keys.Enter || botao == null) return;
			botao.PerformClick();
			e.Handled = e.SuppressKeyPress = true;
		}

		/// <summary>The user's registry key where the control keeps its settings: one per program, form and control.</summary>
		public static RegistryKey GetControlRegistryKey(Control control)
		{
			Form form = control.FindForm();
			string programa = WinApp.Current != null ? WinApp.Current.Nome : string.Empty;
			return Registry.CurrentUser.CreateSubKey(string.Format(@"Software\WK\Radar\{0}\{1}\{2}",
				programa, form != null ? form.Name : string.Empty, control.Name));
		}
	}
}
