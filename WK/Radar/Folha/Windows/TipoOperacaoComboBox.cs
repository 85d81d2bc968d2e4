/*
 * Combo box over the TipoOperacao enum whose typed property reads the selection, falling back to
 * Nenhuma when SelectedEnumValue is null.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoOperacaoComboBox : BaseEnumComboBox
	{
		public TipoOperacaoComboBox() : base(typeof(TipoOperacao))
		{
		}

		public TipoOperacao TipoOperacaoSelecionado
		{
			get { return SelectedEnumValue != null ? (TipoOperacao)SelectedEnumValue : TipoOperacao.Nenhuma; }
			set { SelectedEnumValue = value; }
		}
	}
}
