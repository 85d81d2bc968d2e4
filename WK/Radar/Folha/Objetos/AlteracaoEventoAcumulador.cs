namespace WK.Radar.Folha.Objetos
{
	/// <summary>Includes a total in the event, or excludes it.</summary>
	public class AlteracaoEventoAcumulador : AlteracaoEvento
	{
		private Acumulador acumulador;

		public Acumulador Acumulador { get { return acumulador; } set { acumulador = value; } }

		public override Evento Aplica(Evento evento)
		{
			Altera(evento.Acumuladores, new Acumulador[] { acumulador });
			return evento;
		}
	}
}
