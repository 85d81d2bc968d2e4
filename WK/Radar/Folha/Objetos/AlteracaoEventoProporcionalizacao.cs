namespace WK.Radar.Folha.Objetos
{
	/// <summary>Includes situations in which the event is proportional, or excludes them.</summary>
	public class AlteracaoEventoProporcionalizacao : AlteracaoEvento
	{
		private TipoSituacao[] tiposSituacao = new TipoSituacao[0];

		public TipoSituacao[] TiposSituacao { get { return tiposSituacao; } set { tiposSituacao = value ?? new TipoSituacao[0]; } }

		public override Evento Aplica(Evento evento)
		{
			Altera(evento.Proporcionalizacoes, tiposSituacao);
			return evento;
		}
	}
}
