namespace WK.Radar.Objetos
{
	/// <summary>The processes to which a company may add fields of its own (informações extras).</summary>
	public enum ProcessoIEx
	{
		GruposTerceiro,
		Cooperado,
		Funcionario,
		Facultativo,
		TrabAvulso,
		TrabAutonomo,
		Cnab,
		Eventos
	}
}
