/*
 * A drop-down list of the TipoGrauInstrucao values, shown by description.
 */
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class TipoGrauInstrucaoComboBox : WK.Windows.Forms.BaseEnumComboBox
	{
		public TipoGrauInstrucaoComboBox() : base(typeof(TipoGrauInstrucao))
		{
		}
	}
}
