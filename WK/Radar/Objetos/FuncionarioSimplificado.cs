using System;

namespace WK.Radar.Objetos
{
	/// <summary>What the lists show of an employee; one is equal to another of the same Id.</summary>
	public class FuncionarioSimplificado
	{
		private uint id;
		private uint codigo;
		private string nome = string.Empty;
		private uint idCargo;
		private uint idDepartamento;
		private ushort idFilial;
		private DateTime dataAdmissao;
		private DateTime dataDemissao;
		private uint idEscala;

		public FuncionarioSimplificado()
		{
		}

		public FuncionarioSimplificado(FuncionarioSimplificado funcionario)
		{
			id = funcionario.Id;
			codigo = funcionario.Codigo;
			nome = funcionario.Nome;
			idCargo = funcionario.IdCargo;
			idDepartamento = funcionario.IdDepartamento;
			idFilial = funcionario.IdFilial;
			dataAdmissao = funcionario.DataAdmissao;
			dataDemissao = funcionario.DataDemissao;
			idEscala = funcionario.IdEscala;
		}

		public uint Id { get { return id; } set { id = value; } }
		public uint Codigo { get { return codigo; } set { codigo = value; } }
		public string Nome { get { return nome; } set { nome = value; } }
		public uint IdCargo { get { return idCargo; } set { idCargo = value; } }
		public uint IdDepartamento { get { return idDepartamento; } set { idDepartamento = value; } }
		public ushort IdFilial { get { return idFilial; } set { idFilial = value; } }
		public DateTime DataAdmissao { get { return dataAdmissao; } set { dataAdmissao = value; } }
		/// <summary>DateTime.MinValue while employed.</summary>
		public DateTime DataDemissao { get { return dataDemissao; } set { dataDemissao = value; } }
		/// <summary>The employee's working schedule.</summary>
		public uint IdEscala { get { return idEscala; } set { idEscala = value; } }

		/// <summary>Whether the employee left by a transfer to another company of the group by the date
		/// (TransferenciaSemOnus of the open company).</summary>
		public bool FoiTransferido(DateTime data)
		{
			uint id = this.id;
			return WK.Radar.Biz.Repositorio.Le<WK.Radar.Folha.Objetos.TransferenciaSemOnus>(RadarInstance.EmpresaAtual.Empresa).Exists(delegate(WK.Radar.Folha.Objetos.TransferenciaSemOnus t) { return t.IdFuncionario == id && t.Data <= data; });
		}

		public bool EstaDemitido()
		{
			return dataDemissao != DateTime.MinValue;
		}

		/// <summary>Whether the employee was dismissed by the date.</summary>
		public bool EstaDemitido(DateTime data)
		{
			return dataDemissao != DateTime.MinValue && dataDemissao <= data;
		}

		/// <summary>Orders employees by code.</summary>
		public class CodigoComparer : System.Collections.IComparer
		{
			public static CodigoComparer CreateInstance()
			{
				return new CodigoComparer();
			}

			public int Compare(object x, object y)
			{
				return ((FuncionarioSimplificado)x).Codigo.CompareTo(((FuncionarioSimplificado)y).Codigo);
			}
		}

		public override bool Equals(object obj)
		{
			FuncionarioSimplificado outro = obj as FuncionarioSimplificado;
			return outro != null && outro.id == id;
		}

		public override int GetHashCode()
		{
			return (int)id;
		}
	}
}
