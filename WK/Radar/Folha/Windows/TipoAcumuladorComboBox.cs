/*
 * Combo box over the TipoAcumulador enum whose typed property reads the selection, falling back to
 * Nenhum when SelectedEnumValue is null.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoAcumuladorComboBox : BaseEnumComboBox
	{
		public TipoAcumuladorComboBox() : base(typeof(TipoAcumulador))
		{
		}

		public TipoAcumulador TipoAcumuladorSelecionado
		{
			get { return SelectedEnumValue != null ? (TipoAcumulador)SelectedEnumValue : TipoAcumulador.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
