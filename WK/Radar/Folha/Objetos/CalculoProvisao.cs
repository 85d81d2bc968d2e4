using System;
using System.Collections.Generic;
using WK.Remoting;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The provisions of a month, made from its monthly payroll calculation (IdCalculo): the
	/// employees provided for, when they were calculated (DataCalculo; none yet: MinValue), whether values
	/// changed by hand were kept, and the situation of the payroll calculation.</summary>
	public class CalculoProvisao : IComparable
	{
		private uint idCalculo;
		private Competencia competencia = new Competencia();
		private List<uint> funcionarios = new List<uint>();
		private bool temValoresAlterados;
		private TipoSituacaoCalculo situacao;
		private DateTime dataCalculo = DateTime.MinValue;

		public uint IdCalculo { get { return idCalculo; } set { idCalculo = value; } }
		public Competencia Competencia { get { return competencia; } set { competencia = value; } }
		public List<uint> Funcionarios { get { return funcionarios; } set { funcionarios = value; } }
		public bool TemValoresAlterados { get { return temValoresAlterados; } set { temValoresAlterados = value; } }
		public TipoSituacaoCalculo Situacao { get { return situacao; } set { situacao = value; } }
		public DateTime DataCalculo { get { return dataCalculo; } set { dataCalculo = value; } }

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}

		/// <summary>Adds the employees not yet listed.</summary>
		public void AdicionaFuncionario(uint[] ids)
		{
			foreach (uint id in ids)
				if (!funcionarios.Contains(id)) funcionarios.Add(id);
		}

		/// <summary>Takes the situation of the payroll calculation it was made from.</summary>
		public void VerificaSituacao(Calculo calculo)
		{
			situacao = calculo.TipoSituacaoCalculo;
		}

		/// <summary>By competência, then calculation.</summary>
		public int CompareTo(object obj)
		{
			CalculoProvisao outro = (CalculoProvisao)obj;
			int ordem = competencia.CompareTo(outro.competencia);
			return ordem != 0 ? ordem : idCalculo.CompareTo(outro.idCalculo);
		}
	}

	/// <summary>The months whose provisions are searched.</summary>
	public class CalculoProvisaoFiltro
	{
		private MesAno mesAnoInicial = MesAno.MinValue, mesAnoFinal = MesAno.MinValue;

		public MesAno MesAnoInicial { get { return mesAnoInicial; } set { mesAnoInicial = value; } }
		public MesAno MesAnoFinal { get { return mesAnoFinal; } set { mesAnoFinal = value; } }
	}

	/// <summary>What a calculation of provisions takes: the calculation, where it tells its progress, and
	/// whether values changed by hand are kept (afterwards: whether any was).</summary>
	public class ParametrosCalculoProvisao
	{
		private CalculoProvisao calculoProvisao;
		private RemoteEventHandler remoteEventHandler;
		private bool manterValoresAlterados;

		public ParametrosCalculoProvisao(CalculoProvisao calculoProvisao, RemoteEventHandler remoteEventHandler)
		{
			this.calculoProvisao = calculoProvisao;
			this.remoteEventHandler = remoteEventHandler;
		}

		public CalculoProvisao CalculoProvisao { get { return calculoProvisao; } }
		public RemoteEventHandler RemoteEventHandler { get { return remoteEventHandler; } }
		public bool ManterValoresAlterados { get { return manterValoresAlterados; } set { manterValoresAlterados = value; } }
	}
}
