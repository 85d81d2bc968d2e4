namespace FPAltEvto
{
	using WK.Radar.Folha.Objetos;

	/// <summary>Panel for the situations in which the event is proportional, that the change includes or excludes.</summary>
	public class AlteracaoProporcionalizacaoUserControl : AlteracaoTiposUserControl
	{
		public AlteracaoProporcionalizacaoUserControl() : base(typeof(TipoSituacao))
		{
			this.Name = "AlteracaoProporcionalizacaoUserControl";
		}

		public override void Mostra(ref AlteracaoEvento alteracao)
		{
			if (alteracao is AlteracaoEventoProporcionalizacao)
				Marca(((AlteracaoEventoProporcionalizacao)alteracao).TiposSituacao);
		}

		/// <summary>The change must be of the panel's kind.</summary>
		public override void Recupera(ref AlteracaoEvento alteracao)
		{
			((AlteracaoEventoProporcionalizacao)alteracao).TiposSituacao = Marcados<TipoSituacao>();
		}
	}
}
