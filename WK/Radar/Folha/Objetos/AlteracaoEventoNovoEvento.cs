namespace WK.Radar.Folha.Objetos
{
	/// <summary>Puts a new event of the standard table in place of the event, or adds it.</summary>
	public class AlteracaoEventoNovoEvento : AlteracaoEvento
	{
		private Evento evento;

		public Evento Evento { get { return evento; } set { evento = value; } }

		/// <summary>The new event, keeping the company's Id, twin and history.</summary>
		public override Evento Aplica(Evento evento)
		{
			Evento novo = new Evento(this.evento);
			novo.Id = evento.Id;
			novo.IdPadrao = evento.IdPadrao;
			novo.Historicos = evento.Historicos;
			novo.InativoDesde = evento.InativoDesde;
			novo.EventoSistema = false;
			return novo;
		}
	}
}
