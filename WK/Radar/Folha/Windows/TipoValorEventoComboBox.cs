using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoValorEventoComboBox : EnumComboBox
	{
		public TipoValorEventoComboBox() : base(typeof(TipoValorEvento))
		{
		}

		public TipoValorEvento TipoValorEventoSelecionado
		{
			get { return Selecionado != null ? (TipoValorEvento)Selecionado : TipoValorEvento.Nenhum; }
			set { Selecionado = value; }
		}
	}
}
