using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Makes the event inactive from a date on.</summary>
	public class AlteracaoEventoInativo : AlteracaoEvento
	{
		private DateTime dataInativoDesde;

		public DateTime DataInativoDesde { get { return dataInativoDesde; } set { dataInativoDesde = value; } }

		public override Evento Aplica(Evento evento)
		{
			evento.SetInativo(dataInativoDesde);
			return evento;
		}
	}
}
