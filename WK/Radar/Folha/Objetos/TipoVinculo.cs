namespace WK.Radar.Folha.Objetos
{
	/// <summary>Whose links to other employers a MultiplosVinculos holds: an employee's or a third party's.</summary>
	public enum TipoVinculo
	{
		Funcionario,
		Funcionarios = Funcionario,
		Terceiro,
		Terceiros = Terceiro
	}
}
