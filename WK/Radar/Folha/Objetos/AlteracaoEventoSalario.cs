namespace WK.Radar.Folha.Objetos
{
	/// <summary>Includes kinds of salary in the event's filter, or excludes them.</summary>
	public class AlteracaoEventoSalario : AlteracaoEvento
	{
		private TipoSalario[] tiposSalario = new TipoSalario[0];

		public TipoSalario[] TiposSalario { get { return tiposSalario; } set { tiposSalario = value ?? new TipoSalario[0]; } }

		public override Evento Aplica(Evento evento)
		{
			Altera(evento.TiposSalario, tiposSalario);
			return evento;
		}
	}
}
