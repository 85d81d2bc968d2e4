using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which events a search takes: of the types added (any when none).</summary>
	public class EventoFiltro
	{
		private List<TipoEvento> tiposEvento = new List<TipoEvento>();

		public void AdicionaTipoEvento(TipoEvento tipo)
		{
			tiposEvento.Add(tipo);
		}

		/// <summary>Whether the event is one the filter takes.</summary>
		public bool Aceita(EventoSistema evento)
		{
			return tiposEvento.Count == 0 || tiposEvento.Contains(evento.Tipo);
		}
	}
}
