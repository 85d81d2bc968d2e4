/*
 * A combo box of TipoTabela values, read as TipoTabela.Nenhum while nothing is selected.
 */
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPTab.WinControls
{
	public class TipoTabelaComboBox : BaseEnumComboBox
	{
		public TipoTabelaComboBox() : base(typeof(TipoTabela))
		{
		}

		public TipoTabela TipoTabelaSelecionada
		{
			get { return SelectedEnumValue != null ? (TipoTabela)SelectedEnumValue : TipoTabela.Nenhum; }
			set { SelectedEnumValue = value; }
		}
	}
}
