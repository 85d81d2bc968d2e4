/*
 * A drop-down list of the TipoInscricao values, shown by description.
 */
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class TipoInscricaoComboBox : WK.Windows.Forms.BaseEnumComboBox
	{
		public TipoInscricaoComboBox() : base(typeof(TipoInscricao))
		{
		}
	}
}
