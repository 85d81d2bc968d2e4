namespace WK.Radar.Objetos
{
	/// <summary>A way an employee is paid, with the code the bank files give it (CNAB's forma de lançamento).</summary>
	public class FormaPagamento
	{
		private ushort id;
		private string codigo = string.Empty, descricao = string.Empty;

		public ushort Id { get { return id; } set { id = value; } }
		public string Codigo { get { return codigo; } set { codigo = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
