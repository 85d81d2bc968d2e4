namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which employees the payroll lists: with nothing set, all of them.</summary>
	public class FuncionarioFolhaFiltro
	{
	}
}
