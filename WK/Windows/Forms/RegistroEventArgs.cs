using System;

namespace WK.Windows.Forms
{
	public delegate void RegistroEventHandler(object sender, RegistroEventArgs e);

	public class RegistroEventArgs : EventArgs
	{
		private RegistroCollection registros;

		public RegistroEventArgs(RegistroCollection registros)
		{
			this.registros = registros;
		}

		public RegistroCollection Registros
		{
			get { return registros; }
		}
	}
}
