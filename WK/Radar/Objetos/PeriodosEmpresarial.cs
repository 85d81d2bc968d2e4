namespace WK.Radar.Objetos
{
	/// <summary>The months in which the company takes entries (its period of movement).</summary>
	public class PeriodosEmpresarial
	{
		private MesAno inicio = MesAno.MinValue;
		private MesAno termino = MesAno.MinValue;

		public MesAno Inicio { get { return inicio; } set { inicio = value; } }
		public MesAno Termino { get { return termino; } set { termino = value; } }

		public bool Contem(MesAno mesAno)
		{
			return (inicio == MesAno.MinValue || mesAno >= inicio) && (termino == MesAno.MinValue || mesAno <= termino);
		}
	}
}
