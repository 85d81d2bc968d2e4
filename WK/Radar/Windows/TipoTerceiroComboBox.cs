/*
 * A drop-down list of the TipoTerceiro values, with the selection typed.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class TipoTerceiroComboBox : BaseEnumComboBox
	{
		public TipoTerceiroComboBox() : base(typeof(TipoTerceiro))
		{
		}

		public TipoTerceiro TipoTerceiroSelecionado
		{
			// With nothing selected, this reads as Nenhum rather than null.
			get { return SelectedEnumValue != null ? (TipoTerceiro)SelectedEnumValue : TipoTerceiro.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
