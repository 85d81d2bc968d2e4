/*
 * Event arguments and a handler delegate that carry a company, as an AbreEmpresaResult, to
 * listeners.
 */
using System;

namespace WK.Radar
{
	public delegate void EmpresaEventHandler(object sender, EmpresaEventArgs e);

	public class EmpresaEventArgs : EventArgs
	{
		private AbreEmpresaResult empresa;

		public EmpresaEventArgs(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		public AbreEmpresaResult Empresa
		{
			get { return empresa; }
		}
	}
}
