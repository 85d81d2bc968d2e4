using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>The periods of an average; Filtro lists the periods that an average of some kind does not take.</summary>
	public class TipoPeriodoMediasComboBox : BaseEnumComboBox
	{
		public TipoPeriodoMediasComboBox() : base(typeof(TipoPeriodoMedias))
		{
		}

		public TipoPeriodoMedias TipoPeriodoMediaSelecionada
		{
			get { return SelectedEnumValue != null ? (TipoPeriodoMedias)SelectedEnumValue : TipoPeriodoMedias.MesAtual; }
			set { SelectedEnumValue = value; }
		}
	}
}
