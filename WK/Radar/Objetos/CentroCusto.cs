namespace WK.Radar.Objetos
{
	/// <summary>A cost centre of the company.</summary>
	public class CentroCusto
	{
		private uint id;
		private string nome = string.Empty;

		public uint Id
		{
			get { return id; }
			set { id = value; }
		}

		public string Nome
		{
			get { return nome; }
			set { nome = value; }
		}
	}
}
