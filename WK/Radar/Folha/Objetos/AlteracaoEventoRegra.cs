/*
 * Replaces the event's rule with the stored text, which is never null because the setter turns
 * null into an empty string.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>Changes the event's calculation rule.</summary>
	public class AlteracaoEventoRegra : AlteracaoEvento
	{
		private string regra = string.Empty;

		public string Regra { get { return regra; } set { regra = value ?? string.Empty; } }

		public override Evento Aplica(Evento evento)
		{
			evento.Regra = regra;
			return evento;
		}
	}
}
