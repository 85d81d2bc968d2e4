namespace WK.Radar.Folha.Objetos
{
	/// <summary>An employee of the company.</summary>
	public class Funcionario : FuncionarioSimplificado
	{
	}
}
