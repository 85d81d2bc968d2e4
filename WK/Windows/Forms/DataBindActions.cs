using System;

namespace WK.Windows.Forms
{
	/// <summary>In which direction a FormDataBinder moves a control's value.</summary>
	[Flags]
	public enum DataBindActions
	{
		/// <summary>Record to control (Mostra) and control to record (Recupera).</summary>
		Both = 3
	}
}
