/*
 * Combo box over the TipoOrigemCmpINSS enum whose typed property reads the selection, falling back
 * to PagamentoIndevido when SelectedEnumValue is null.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoOrigemCmpINSSComboBox : BaseEnumComboBox
	{
		public TipoOrigemCmpINSSComboBox() : base(typeof(TipoOrigemCmpINSS))
		{
		}

		public TipoOrigemCmpINSS TipoOrigemCmpINSSSelecionado
		{
			get { return SelectedEnumValue != null ? (TipoOrigemCmpINSS)SelectedEnumValue : TipoOrigemCmpINSS.PagamentoIndevido; }
			set { SelectedEnumValue = value; }
		}
	}
}
