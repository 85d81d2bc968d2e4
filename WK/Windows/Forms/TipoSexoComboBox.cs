/*
 * Combo box built on BaseEnumComboBox, given the TipoSexo type.
 */
using WK.Objetos;

namespace WK.Windows.Forms
{
	public class TipoSexoComboBox : WK.Windows.Forms.BaseEnumComboBox
	{
		public TipoSexoComboBox() : base(typeof(TipoSexo))
		{
		}
	}
}
