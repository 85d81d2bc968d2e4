using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which employees the payroll lists: those of the Ids added (none added: all of them).</summary>
	public class FuncionarioFolhaFiltro
	{
		private List<uint> ids = new List<uint>();

		public void AdicionaIdFuncionario(uint[] idsFuncionarios)
		{
			ids.AddRange(idsFuncionarios);
		}

		public bool Aceita(Funcionario funcionario)
		{
			return ids.Count == 0 || ids.Contains(funcionario.Id);
		}
	}
}
