namespace WK.Radar.Folha.Objetos
{
	/// <summary>Includes a part of the event's calculation base, or excludes it.</summary>
	public class AlteracaoEventoBase : AlteracaoEvento
	{
		private BaseCalculoEvento baseCalculo;

		public BaseCalculoEvento BaseCalculo { get { return baseCalculo; } set { baseCalculo = value; } }

		public override Evento Aplica(Evento evento)
		{
			Altera(evento.BasesCalculo, new BaseCalculoEvento[] { baseCalculo });
			return evento;
		}
	}
}
