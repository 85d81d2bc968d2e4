/*
 * A drop-down list of the TipoSalario values, with the selection typed.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoSalarioComboBox : BaseEnumComboBox
	{
		public TipoSalarioComboBox() : base(typeof(TipoSalario))
		{
		}

		public TipoSalario TipoSalarioSelecionado
		{
			// With nothing selected, this reads as Nenhum rather than null.
			get { return SelectedEnumValue != null ? (TipoSalario)SelectedEnumValue : TipoSalario.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
