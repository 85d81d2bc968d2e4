namespace WK.Radar.Folha.Objetos
{
	/// <summary>Includes kinds of sheet in the event's filter, or excludes them.</summary>
	public class AlteracaoEventoFolha : AlteracaoEvento
	{
		private TipoFolha[] tiposFolha = new TipoFolha[0];

		public TipoFolha[] TiposFolha { get { return tiposFolha; } set { tiposFolha = value ?? new TipoFolha[0]; } }

		public override Evento Aplica(Evento evento)
		{
			Altera(evento.TiposFolha, tiposFolha);
			return evento;
		}
	}
}
