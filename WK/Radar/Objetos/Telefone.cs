/*
 * Holds a phone number as its area code (DDD) and the number's text.
 */
namespace WK.Radar.Objetos
{
	public class Telefone
	{
		private ushort ddd;
		private string numero = string.Empty;

		public ushort DDD { get { return ddd; } set { ddd = value; } }
		public string Numero { get { return numero; } set { numero = value; } }
	}
}
