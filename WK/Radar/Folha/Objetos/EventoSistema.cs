namespace WK.Radar.Folha.Objetos
{
	/// <summary>What every payroll event has, in the system's table and in a company's.</summary>
	public class EventoSistema
	{
		private ushort id;
		private ushort codigo;
		private string descricao = string.Empty;
		private TipoEvento tipo;

		public ushort Id
		{
			get { return id; }
			set { id = value; }
		}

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
