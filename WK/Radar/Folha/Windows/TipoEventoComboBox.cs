/*
 * Combo box over the TipoEvento enum; it adds no members to its base.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoEventoComboBox : BaseEnumComboBox
	{
		public TipoEventoComboBox() : base(typeof(TipoEvento))
		{
		}
	}
}
