namespace WK.Radar.Objetos
{
	/// <summary>A rule that says which employees a list takes.</summary>
	public interface IRegraFiltroFuncionario
	{
		bool Aceita(Funcionario funcionario);
	}
}
