using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Which sheets to find: of the calculation given (none: of any), of any of the employees
	/// added (none: of anyone); the employees' own sheets, with those that split them among cost centres
	/// when IncluirCentroCusto, or only the latter when FiltrarPorCentroCusto.</summary>
	public class FolhaFuncionarioFiltro
	{
		private uint idCalculo;
		private List<uint> funcionarios = new List<uint>();
		private bool incluirCentroCusto, filtrarPorCentroCusto;

		public bool IncluirCentroCusto { get { return incluirCentroCusto; } set { incluirCentroCusto = value; } }
		public bool FiltrarPorCentroCusto { get { return filtrarPorCentroCusto; } set { filtrarPorCentroCusto = value; } }

		public void FiltraPorCalculo(Calculo calculo)
		{
			idCalculo = calculo.Id;
		}

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}

		public bool Aceita(FolhaFuncionario folha)
		{
			if (idCalculo != 0 && folha.IdCalculo != idCalculo) return false;
			if (funcionarios.Count > 0 && !funcionarios.Contains(folha.IdFuncionario)) return false;
			if (folha.IdCentroCusto == 0) return !filtrarPorCentroCusto;
			return incluirCentroCusto || filtrarPorCentroCusto;
		}
	}
}
