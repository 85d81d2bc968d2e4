using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Makes the event active again from a date on.</summary>
	public class AlteracaoEventoReativo : AlteracaoEvento
	{
		private DateTime dataReativoDesde;

		public DateTime DataReativoDesde { get { return dataReativoDesde; } set { dataReativoDesde = value; } }

		public override Evento Aplica(Evento evento)
		{
			evento.SetAtivo(dataReativoDesde);
			return evento;
		}
	}
}
