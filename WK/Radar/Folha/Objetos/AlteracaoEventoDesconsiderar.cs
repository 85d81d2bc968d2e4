/*
 * Sets one of the event's four Desconsidera flags, chosen by this change's TipoAlteracao, to the
 * stored value, and returns the same event, changed in place.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>Turns a filter of the event into "all but the selected" (Desconsiderar), or back.</summary>
	public class AlteracaoEventoDesconsiderar : AlteracaoEvento
	{
		private bool desconsiderar;

		public bool Desconsiderar { get { return desconsiderar; } set { desconsiderar = value; } }

		public override Evento Aplica(Evento evento)
		{
			switch (TipoAlteracao)
			{
				case TipoAlteracao.AlteracaoDesconsideraVinculo: evento.DesconsideraVinculo = desconsiderar; break;
				case TipoAlteracao.AlteracaoDesconsideraSituacao: evento.DesconsideraSituacao = desconsiderar; break;
				case TipoAlteracao.AlteracaoDesconsideraTpFolha: evento.DesconsideraTipoFolha = desconsiderar; break;
				case TipoAlteracao.AlteracaoDesconsideraTpSalario: evento.DesconsideraTipoSalario = desconsiderar; break;
				// Any other kind of change goes to the base class's Aplica, and its result is
				// returned directly.
				default: return base.Aplica(evento);
			}
			return evento;
		}
	}
}
