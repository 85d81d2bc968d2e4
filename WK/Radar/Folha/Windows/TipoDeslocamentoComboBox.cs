/*
 * Combo box over the TipoDeslocamento enum whose typed property reads the selection, falling back
 * to Nenhum when SelectedEnumValue is null.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoDeslocamentoComboBox : BaseEnumComboBox
	{
		public TipoDeslocamentoComboBox() : base(typeof(TipoDeslocamento))
		{
		}

		public TipoDeslocamento TipoDeslocamentoSelecionado
		{
			get { return SelectedEnumValue != null ? (TipoDeslocamento)SelectedEnumValue : TipoDeslocamento.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
