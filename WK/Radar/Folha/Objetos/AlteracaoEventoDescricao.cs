/*
 * Writes the stored description into the event and returns that same event. The setter turns null
 * into an empty string.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>Changes the event's description.</summary>
	public class AlteracaoEventoDescricao : AlteracaoEvento
	{
		private string descricao = string.Empty;

		public string Descricao { get { return descricao; } set { descricao = value ?? string.Empty; } }

		public override Evento Aplica(Evento evento)
		{
			evento.Descricao = descricao;
			return evento;
		}
	}
}
