using System;
using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>Which employees to find: of the Ids given (none: any), of the departments and branches added
	/// (none: any); the dismissed when named by Id, else only when IncluirDemitidos, and then those dismissed
	/// within the dates set.</summary>
	[Serializable]
	public class FuncionarioFiltro : IRegraFiltroFuncionario
	{
		private List<uint> ids = new List<uint>();
		private List<uint> departamentos = new List<uint>();
		/// <summary>Null in a filter kept (serialized) before it had branches.</summary>
		[System.Runtime.Serialization.OptionalField]
		private List<ushort> filiais = new List<ushort>();
		private bool incluirDemitidos;
		private DateTime dataInicialDemitidos, dataFinalDemitidos;

		public FuncionarioFiltro()
		{
		}

		public FuncionarioFiltro(uint[] idsFuncionarios)
		{
			ids.AddRange(idsFuncionarios);
		}

		public bool IncluirDemitidos { get { return incluirDemitidos; } set { incluirDemitidos = value; } }
		public DateTime DataInicialDemitidos { get { return dataInicialDemitidos; } set { dataInicialDemitidos = value; } }
		public DateTime DataFinalDemitidos { get { return dataFinalDemitidos; } set { dataFinalDemitidos = value; } }

		public void AdicionaDepartamento(uint idDepartamento)
		{
			departamentos.Add(idDepartamento);
		}

		/// <summary>Takes the employees of the branch too (none added: of any branch).</summary>
		public void AdicionaFilial(ushort idFilial)
		{
			if (!filiais.Contains(idFilial)) filiais.Add(idFilial);
		}

		public void AdicionaIdFuncionario(uint idFuncionario)
		{
			if (!ids.Contains(idFuncionario)) ids.Add(idFuncionario);
		}

		public void AdicionaIdFuncionario(uint[] idsFuncionarios)
		{
			foreach (uint id in idsFuncionarios) AdicionaIdFuncionario(id);
		}

		public uint[] GetIdsFuncionarios()
		{
			return ids.ToArray();
		}

		public bool Aceita(Funcionario funcionario)
		{
			if (ids.Count > 0 && !ids.Contains(funcionario.Id)) return false;
			if (filiais != null && filiais.Count > 0 && !filiais.Contains(funcionario.IdFilial)) return false;
			if (departamentos.Count > 0 && !departamentos.Contains(funcionario.IdDepartamento)) return false;
			if (DateTimeHelper.EhDataZerada(funcionario.DataDemissao) || ids.Count > 0) return true;
			return incluirDemitidos
				&& (DateTimeHelper.EhDataZerada(dataInicialDemitidos) || funcionario.DataDemissao >= dataInicialDemitidos)
				&& (DateTimeHelper.EhDataZerada(dataFinalDemitidos) || funcionario.DataDemissao <= dataFinalDemitidos);
		}
	}
}
