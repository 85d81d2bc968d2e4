using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class TipoOperacaoComboBox : EnumComboBox
	{
		public TipoOperacaoComboBox() : base(typeof(TipoOperacao))
		{
		}

		public TipoOperacao TipoOperacaoSelecionado
		{
			get { return Selecionado != null ? (TipoOperacao)Selecionado : TipoOperacao.Nenhuma; }
			set { Selecionado = value; }
		}
	}
}
