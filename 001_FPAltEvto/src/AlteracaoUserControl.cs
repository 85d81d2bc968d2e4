namespace FPAltEvto
{
	using WK.Radar.Folha.Objetos;
	using WK.Windows.Forms;

	/// <summary>
	/// The panel where a kind of change of an event is edited: Mostra shows a change in it, Recupera
	/// writes what it holds into a change of its kind. As it is, it holds nothing: it is the panel of
	/// the kinds that have no value of their own.
	/// </summary>
	public class AlteracaoUserControl : DataUserControl
	{
		public virtual void Mostra(ref AlteracaoEvento alteracao)
		{
		}

		public virtual void Recupera(ref AlteracaoEvento alteracao)
		{
		}

		/// <summary>Whether what the panel holds makes a change.</summary>
		public bool ControleValido()
		{
			return OnControleValido();
		}

		protected virtual bool OnControleValido()
		{
			return true;
		}
	}
}
