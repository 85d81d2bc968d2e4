using System.Windows.Forms;
using WK.Radar.Folha.Objetos;

namespace FPCalc
{
	/// <summary>A panel that edits what a payment exception of one kind takes: the Ids of its branches,
	/// links or kinds of salary.</summary>
	public abstract class ExcecaoBaseUserControl : UserControl
	{
		public abstract TipoExcecaoPagamento GetTipoExcecao();

		/// <summary>Shows the Ids of an exception.</summary>
		public abstract void AdicionaIds(ushort[] ids);

		/// <summary>The Ids chosen.</summary>
		public abstract ushort[] GetIds();

		/// <summary>Whether what is chosen may be saved; if not, the validator holds why and where.</summary>
		public abstract bool ValidaCampos(ExcecaoValidator validador);
	}
}
