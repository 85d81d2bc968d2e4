/*
 * Combo box over the TipoMedia enum whose typed property reads the selection, falling back to
 * Nenhum when SelectedEnumValue is null.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoMediaComboBox : BaseEnumComboBox
	{
		public TipoMediaComboBox() : base(typeof(TipoMedia))
		{
		}

		public TipoMedia TipoMediaSelecionada
		{
			get { return SelectedEnumValue != null ? (TipoMedia)SelectedEnumValue : TipoMedia.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
