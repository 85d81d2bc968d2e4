/*
 * Overwrites the event's IdMediaEvento with the stored Id and returns the same event, changed in
 * place.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>Changes the event's average.</summary>
	public class AlteracaoEventoIdMedia : AlteracaoEvento
	{
		private ushort idMedia;

		public ushort IdMedia { get { return idMedia; } set { idMedia = value; } }

		public override Evento Aplica(Evento evento)
		{
			evento.IdMediaEvento = idMedia;
			return evento;
		}
	}
}
