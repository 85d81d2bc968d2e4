namespace FPAltEvto
{
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the situations of the event's filter that the change includes or excludes.</summary>
	public class AlteracaoSituacaoUserControl : AlteracaoTiposUserControl
	{
		public AlteracaoSituacaoUserControl() : base(typeof(TipoSituacao))
		{
			this.Name = "AlteracaoSituacaoUserControl";
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoSituacao)
				Marca(((AlteracaoEventoSituacao)alteracao).TiposSituacao);
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoSituacao)alteracao).TiposSituacao = Marcados<TipoSituacao>();
		}
	}
}
