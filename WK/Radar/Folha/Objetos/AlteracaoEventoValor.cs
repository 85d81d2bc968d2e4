/*
 * Writes the stored decimal into the event's ValorParaCalculo and returns the same event, changed
 * in place.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>Changes the event's value.</summary>
	public class AlteracaoEventoValor : AlteracaoEvento
	{
		private decimal valor;

		public decimal Valor { get { return valor; } set { valor = value; } }

		public override Evento Aplica(Evento evento)
		{
			evento.ValorParaCalculo = valor;
			return evento;
		}
	}
}
