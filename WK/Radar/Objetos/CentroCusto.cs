namespace WK.Radar.Objetos
{
	/// <summary>A cost centre of the company: its kind (a Centro de Custo characteristic of TipoTerceiro)
	/// and the GPS payment code of what it receives.</summary>
	public class CentroCusto
	{
		private uint id;
		private uint idContaDebito;
		private string nome = string.Empty;
		private WK.Radar.Folha.Objetos.TipoTerceiro tipoCentroCusto;
		private ushort codigoPagamento;

		public WK.Radar.Folha.Objetos.TipoTerceiro TipoCentroCusto { get { return tipoCentroCusto; } set { tipoCentroCusto = value; } }
		/// <summary>The account (Conta.Id) the cost centre's pay is debited to, in place of the event's; 0: the event's.</summary>
		public uint IdContaDebito { get { return idContaDebito; } set { idContaDebito = value; } }
		public ushort CodigoPagamento { get { return codigoPagamento; } set { codigoPagamento = value; } }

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
