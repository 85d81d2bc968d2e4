using System.Windows.Forms;

namespace WK.Windows
{
	/// <summary>Window helpers: holding a window's repainting while its controls are swapped.</summary>
	public static class Win32
	{
		private static Control bloqueado;

		/// <summary>Holds the layout (and with it the repainting) of the control until UnlockWindowUpdate.</summary>
		public static void LockWindowUpdate(Control controle)
		{
			UnlockWindowUpdate();
			bloqueado = controle;
			controle.SuspendLayout();
		}

		public static void UnlockWindowUpdate()
		{
			if (bloqueado == null) return;
			bloqueado.ResumeLayout(true);
			bloqueado = null;
		}
	}
}
