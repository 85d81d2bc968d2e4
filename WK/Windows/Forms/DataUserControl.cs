using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A panel of a DataForm that shows and reads its part of the records under edit.</summary>
	public class DataUserControl : UserControl
	{
		/// <summary>Shows the records under edit in the panel's controls.</summary>
		public virtual void OnMostraRegistros(RegistroEventArgs e)
		{
		}

		/// <summary>Writes the panel's controls into the records under edit.</summary>
		public virtual void OnRecuperaRegistros(RegistroEventArgs e)
		{
		}

		/// <summary>Clears what the panel shows beyond the bound controls (the Limpar command).</summary>
		public bool LimpaCampos()
		{
			return OnLimpaCampos();
		}

		/// <summary>Clears the panel's own lists; returns whether it cleared anything.</summary>
		protected virtual bool OnLimpaCampos()
		{
			return false;
		}
	}
}
