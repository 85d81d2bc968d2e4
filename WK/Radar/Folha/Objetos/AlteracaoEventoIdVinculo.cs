namespace WK.Radar.Folha.Objetos
{
	/// <summary>Includes employment links in the event's filter, or excludes them.</summary>
	public class AlteracaoEventoIdVinculo : AlteracaoEvento
	{
		private ushort[] idsVinculo = new ushort[0];

		public ushort[] IdsVinculo { get { return idsVinculo; } set { idsVinculo = value ?? new ushort[0]; } }

		public override Evento Aplica(Evento evento)
		{
			Altera(evento.Vinculos, idsVinculo);
			return evento;
		}
	}
}
