namespace WK.Importacao
{
	/// <summary>A field of an import/export layout: its code, its name, and the property it reads or
	/// writes ("Endereco.Logradouro").</summary>
	public class CampoDisponivelReflection
	{
		private int codigo;
		private string nome = string.Empty;
		private string propriedade = string.Empty;

		public int Codigo { get { return codigo; } set { codigo = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
		public string Propriedade { get { return propriedade; } set { propriedade = value; } }
	}
}
