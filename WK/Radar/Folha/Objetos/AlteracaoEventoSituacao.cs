namespace WK.Radar.Folha.Objetos
{
	/// <summary>Includes situations in the event's filter, or excludes them.</summary>
	public class AlteracaoEventoSituacao : AlteracaoEvento
	{
		private TipoSituacao[] tiposSituacao = new TipoSituacao[0];

		public TipoSituacao[] TiposSituacao { get { return tiposSituacao; } set { tiposSituacao = value ?? new TipoSituacao[0]; } }

		public override Evento Aplica(Evento evento)
		{
			Altera(evento.Situacoes, tiposSituacao);
			return evento;
		}
	}
}
