namespace WK.Radar.Folha.Objetos
{
	/// <summary>An event of the system's table (EventoPadrao) and its twin in the company's table
	/// (EventoSincronizar, null when none), how they stand and what synchronising does.</summary>
	public class AcaoSincronizacaoEventos
	{
		private Evento eventoPadrao;
		private Evento eventoSincronizar;
		private TipoSelecaoAcaoEvento tipoSelecaoAcaoEvento;
		private TipoEstadoSincronizacao tipoEstadoSincronizacao;

		public Evento EventoPadrao { get { return eventoPadrao; } set { eventoPadrao = value; } }
		public Evento EventoSincronizar { get { return eventoSincronizar; } set { eventoSincronizar = value; } }
		public TipoSelecaoAcaoEvento TipoSelecaoAcaoEvento { get { return tipoSelecaoAcaoEvento; } set { tipoSelecaoAcaoEvento = value; } }
		public TipoEstadoSincronizacao TipoEstadoSincronizacao { get { return tipoEstadoSincronizacao; } set { tipoEstadoSincronizacao = value; } }

		/// <summary>The event the company's table holds once the action is done.</summary>
		public Evento EventoSelecionado
		{
			get { return tipoSelecaoAcaoEvento == TipoSelecaoAcaoEvento.Manter ? eventoSincronizar : eventoPadrao; }
		}
	}
}
