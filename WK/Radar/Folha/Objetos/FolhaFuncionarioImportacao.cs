namespace WK.Radar.Folha.Objetos
{
	/// <summary>The fields of a line of sheets imported (the layout's codes).</summary>
	public enum CampoImportacaoCompensado
	{
		Matricula = 1,
		Competencia,
		TipoFolha,
		Evento,
		Referencia,
		Valor
	}

	/// <summary>A line of sheets imported from an outside payroll: an event (by its code) of the employee
	/// (Matricula, his Id) in the calculation of the competência and kind of sheet.</summary>
	public class FolhaFuncionarioImportacao
	{
		private uint matricula;
		private MesAno competencia = MesAno.MinValue;
		private TipoFolha tipoFolha;
		private ushort evento;
		private decimal referencia, valor;

		public uint Matricula { get { return matricula; } set { matricula = value; } }
		public MesAno Competencia { get { return competencia; } set { competencia = value; } }
		public TipoFolha TipoFolha { get { return tipoFolha; } set { tipoFolha = value; } }
		public ushort Evento { get { return evento; } set { evento = value; } }
		public decimal Referencia { get { return referencia; } set { referencia = value; } }
		public decimal Valor { get { return valor; } set { valor = value; } }
	}
}
