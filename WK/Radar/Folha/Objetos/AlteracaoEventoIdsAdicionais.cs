/*
 * Copies the event's additional Ids into a list and lets the inherited Altera include or exclude
 * the stored Ids there.
 */
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Includes additionals in the event, or excludes them.</summary>
	public class AlteracaoEventoIdsAdicionais : AlteracaoEvento
	{
		private ushort[] idsAdicionais = new ushort[0];

		public ushort[] IdsAdicionais { get { return idsAdicionais; } set { idsAdicionais = value ?? new ushort[0]; } }

		public override Evento Aplica(Evento evento)
		{
			List<ushort> adicionais = new List<ushort>(evento.IdsAdicionais);
			Altera(adicionais, idsAdicionais);
			// Altera works on the copy, so the event sees the change only once this array is
			// written back.
			evento.IdsAdicionais = adicionais.ToArray();
			return evento;
		}
	}
}
