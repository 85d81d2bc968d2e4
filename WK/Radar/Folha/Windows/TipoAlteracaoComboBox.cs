/*
 * Combo box over the TipoAlteracao enum whose typed property reads the selection, falling back to
 * NaoDefinido when SelectedEnumValue is null.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoAlteracaoComboBox : BaseEnumComboBox
	{
		public TipoAlteracaoComboBox() : base(typeof(TipoAlteracao))
		{
		}

		public TipoAlteracao TipoAlteracaoSelecionada
		{
			get { return SelectedEnumValue != null ? (TipoAlteracao)SelectedEnumValue : TipoAlteracao.NaoDefinido; }
			set { SelectedEnumValue = value; }
		}
	}
}
