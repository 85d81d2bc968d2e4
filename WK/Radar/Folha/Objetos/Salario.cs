using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>An entry of an employee's salary history: the salary from DataAlteracao on, its kind,
	/// the new position (cargo) if it changed, the history text, and the collective adjustment that
	/// made it, if one did.</summary>
	public class Salario
	{
		private DateTime dataAlteracao;
		private decimal valorSalario;
		private TipoSalario tipoSalario;
		private uint idCargo;
		private ushort idHistorico;
		private string complementoHistorico = string.Empty;
		private uint idReajuste;

		public Salario()
		{
		}

		public Salario(Salario salario)
		{
			dataAlteracao = salario.dataAlteracao;
			valorSalario = salario.valorSalario;
			tipoSalario = salario.tipoSalario;
			idCargo = salario.idCargo;
			idHistorico = salario.idHistorico;
			complementoHistorico = salario.complementoHistorico;
			idReajuste = salario.idReajuste;
		}

		public DateTime DataAlteracao { get { return dataAlteracao; } set { dataAlteracao = value; } }
		public decimal ValorSalario { get { return valorSalario; } set { valorSalario = value; } }
		public TipoSalario TipoSalario { get { return tipoSalario; } set { tipoSalario = value; } }
		public uint IdCargo { get { return idCargo; } set { idCargo = value; } }
		public ushort IdHistorico { get { return idHistorico; } set { idHistorico = value; } }
		public string ComplementoHistorico { get { return complementoHistorico; } set { complementoHistorico = value; } }
		/// <summary>The collective adjustment (ReajusteSalarial.Id) that made the entry; 0 when none.</summary>
		public uint IdReajuste { get { return idReajuste; } set { idReajuste = value; } }
	}
}
