/*
 * Holds a municipality's Id, which Endereco.IdCidade and Funcionario.IdLocalNascimento refer to,
 * with its name and state.
 */
namespace WK.Radar.Objetos
{
	public class Municipio
	{
		private ushort id;
		private string nome = string.Empty;
		private string uf = string.Empty;

		public ushort Id { get { return id; } set { id = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
		public string UF { get { return uf; } set { uf = value; } }
	}
}
