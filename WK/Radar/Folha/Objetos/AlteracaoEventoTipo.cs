/*
 * Sets the event's Tipo to the stored TipoEvento and returns the same event instance, changed in
 * place.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>Changes the event's type.</summary>
	public class AlteracaoEventoTipo : AlteracaoEvento
	{
		private TipoEvento tipoEvento;

		public TipoEvento TipoEvento { get { return tipoEvento; } set { tipoEvento = value; } }

		public override Evento Aplica(Evento evento)
		{
			evento.Tipo = tipoEvento;
			return evento;
		}
	}
}
