namespace WK.Radar.Folha.Objetos
{
	/// <summary>A payroll event of a table: IdPadrao is the event of the system's table it comes from (0: none).</summary>
	public class Evento : EventoSistema
	{
		private ushort id;
		private ushort idPadrao;

		public ushort Id
		{
			get { return id; }
			set { id = value; }
		}

		public ushort IdPadrao
		{
			get { return idPadrao; }
			set { idPadrao = value; }
		}
	}
}
