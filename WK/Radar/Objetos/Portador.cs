namespace WK.Radar.Objetos
{
	/// <summary>A bank through which the company pays: its number in the banking system (Numero, "341") and name.</summary>
	public class Portador
	{
		private ushort id;
		private string numero = string.Empty, nome = string.Empty;

		public ushort Id { get { return id; } set { id = value; } }
		public string Numero { get { return numero; } set { numero = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
	}
}
