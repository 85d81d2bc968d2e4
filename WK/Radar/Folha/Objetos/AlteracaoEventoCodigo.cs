/*
 * Sets the event's Codigo to the stored value and returns the same event, changed in place.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>Changes the event's code.</summary>
	public class AlteracaoEventoCodigo : AlteracaoEvento
	{
		private ushort codigo;

		public ushort Codigo { get { return codigo; } set { codigo = value; } }

		public override Evento Aplica(Evento evento)
		{
			evento.Codigo = codigo;
			return evento;
		}
	}
}
