using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A period in which the employee may not be dismissed, of a kind of stability (Codigo).</summary>
	public class EstabilidadeEmpregado
	{
		private ushort codigo;
		private DateTime inicioPeriodo, finalPeriodo;

		public ushort Codigo { get { return codigo; } set { codigo = value; } }
		public DateTime InicioPeriodo { get { return inicioPeriodo; } set { inicioPeriodo = value; } }
		public DateTime FinalPeriodo { get { return finalPeriodo; } set { finalPeriodo = value; } }
	}

	/// <summary>A kind of stability: the absence (IdSituacao) after whose end it lasts so many months.</summary>
	public class TipoEstabilidade
	{
		private ushort codigo, idSituacao;
		private string descricao = string.Empty;
		private int meses;

		public ushort Codigo { get { return codigo; } set { codigo = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
		public ushort IdSituacao { get { return idSituacao; } set { idSituacao = value; } }
		public int Meses { get { return meses; } set { meses = value; } }
	}

	/// <summary>A transfer of an employee to another company of the group, without charge to him, on the date.</summary>
	public class TransferenciaSemOnus
	{
		private uint idFuncionario;
		private DateTime data;

		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public DateTime Data { get { return data; } set { data = value; } }
	}

	/// <summary>What the licence of the payroll allows: the number of employees.</summary>
	public class RadarPersonalizacaoFolhaInfo
	{
		private uint quantidadeFuncionarios;

		public uint QuantidadeFuncionarios { get { return quantidadeFuncionarios; } set { quantidadeFuncionarios = value; } }
	}

	/// <summary>A holiday of the company (of a branch; 0: of all), every year on its day and month when Anual.</summary>
	public class Feriado
	{
		private DateTime data;
		private ushort idFilial;
		private bool anual;
		private string descricao = string.Empty;

		public DateTime Data { get { return data; } set { data = value; } }
		public ushort IdFilial { get { return idFilial; } set { idFilial = value; } }
		public bool Anual { get { return anual; } set { anual = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
	}
}
