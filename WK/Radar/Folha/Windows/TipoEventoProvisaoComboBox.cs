/*
 * Combo box over the TipoEventoProvisao enum; it adds no members to its base.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoEventoProvisaoComboBox : BaseEnumComboBox
	{
		public TipoEventoProvisaoComboBox() : base(typeof(TipoEventoProvisao))
		{
		}
	}
}
