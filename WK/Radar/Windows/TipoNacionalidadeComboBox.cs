/*
 * A drop-down list of the TipoNacionalidade values, shown by description.
 */
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class TipoNacionalidadeComboBox : WK.Windows.Forms.BaseEnumComboBox
	{
		public TipoNacionalidadeComboBox() : base(typeof(TipoNacionalidade))
		{
		}
	}
}
