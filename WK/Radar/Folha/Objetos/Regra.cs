namespace WK.Radar.Folha.Objetos
{
	/// <summary>A calculation rule of the system, known to the events by its Identificador (Evento.Regra);
	/// its description (Nome) is the name shown.</summary>
	public class Regra : RegraDescricao
	{
		private string identificador = string.Empty;

		public string Identificador { get { return identificador; } set { identificador = value; } }
	}
}
