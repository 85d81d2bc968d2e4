/*
 * Holds an address: street, house number, complement, district, municipality, postal code and
 * state.
 */
namespace WK.Radar.Objetos
{
	public class Endereco
	{
		private string logradouro = string.Empty;
		private ushort numero;
		private string complemento = string.Empty;
		private string bairro = string.Empty;
		private ushort idCidade;
		/// <summary>
		/// Kept as a number, a CEP loses its leading zeros: 01310-100 is stored as 1310100, so pad
		/// it to eight digits to show it.
		/// </summary>
		private uint cep;
		/// <summary>
		/// The state is held here as text, apart from the municipality's own UF in Municipio.
		/// </summary>
		private string uf = string.Empty;

		public string Logradouro { get { return logradouro; } set { logradouro = value; } }
		public ushort Numero { get { return numero; } set { numero = value; } }
		public string Complemento { get { return complemento; } set { complemento = value; } }
		public string Bairro { get { return bairro; } set { bairro = value; } }
		/// <summary>The municipality (Municipio.Id).</summary>
		public ushort IdCidade { get { return idCidade; } set { idCidade = value; } }
		/// <summary>The CEP as the number its digits make.</summary>
		public uint CEP { get { return cep; } set { cep = value; } }
		public string UF { get { return uf; } set { uf = value; } }
	}
}
