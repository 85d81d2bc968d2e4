/*
 * Combo box over the TipoValorEvento enum whose typed property reads the selection, falling back
 * to Nenhum when SelectedEnumValue is null.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoValorEventoComboBox : BaseEnumComboBox
	{
		public TipoValorEventoComboBox() : base(typeof(TipoValorEvento))
		{
		}

		public TipoValorEvento TipoValorEventoSelecionado
		{
			get { return SelectedEnumValue != null ? (TipoValorEvento)SelectedEnumValue : TipoValorEvento.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
