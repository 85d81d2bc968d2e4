namespace WK.Radar.Folha.Objetos
{
	/// <summary>What every payroll event has, in the system's table and in a company's.</summary>
	public class EventoSistema
	{
		private ushort id;
		private ushort codigo;
		private uint idContaDebito, idContaCredito;
		private string descricao = string.Empty;
		private TipoEvento tipo;

		public ushort Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>The accounts (Conta.Id) the event's value is posted to, debited and credited.</summary>
		public uint IdContaDebito { get { return idContaDebito; } set { idContaDebito = value; } }
		public uint IdContaCredito { get { return idContaCredito; } set { idContaCredito = value; } }

		public ushort Codigo
		{
			get { return codigo; }
			set { codigo = value; }
		}

		public string Descricao
		{
			get { return descricao; }
			set { descricao = value; }
		}

		public TipoEvento Tipo
		{
			get { return tipo; }
			set { tipo = value; }
		}
	}
}
