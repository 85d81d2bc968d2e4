namespace WK.Radar.Folha.Objetos
{
	/// <summary>A total of the payroll that an event enters, adding or taking its value. An event enters
	/// each total once, so two are the same when their totals are.</summary>
	public class Acumulador
	{
		private TipoAcumulador tipo;
		private TipoOperacao operacao;

		public TipoAcumulador Tipo { get { return tipo; } set { tipo = value; } }
		public TipoOperacao Operacao { get { return operacao; } set { operacao = value; } }

		public override bool Equals(object obj)
		{
			Acumulador outro = obj as Acumulador;
			return outro != null && outro.tipo == tipo;
		}

		public override int GetHashCode()
		{
			return (int)tipo;
		}
	}
}
