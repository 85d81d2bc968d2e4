/*
 * Sets the event's TipoProvisao to the stored kind of provision and returns the same event,
 * changed in place rather than copied.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>Changes the provision the event enters.</summary>
	public class AlteracaoEventoProvisao : AlteracaoEvento
	{
		private TipoEventoProvisao tipoProvisao;

		public TipoEventoProvisao TipoProvisao { get { return tipoProvisao; } set { tipoProvisao = value; } }

		public override Evento Aplica(Evento evento)
		{
			evento.TipoProvisao = tipoProvisao;
			return evento;
		}
	}
}
