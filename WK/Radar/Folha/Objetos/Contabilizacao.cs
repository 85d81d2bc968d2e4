using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The posting to accounting of a calculation (Id is the calculation's): its entries, when it was
	/// posted (DataContabilizacao; none yet: MinValue) and whether it went to the accounting system
	/// (Integrada).
	/// </summary>
	public class Contabilizacao : IComparable
	{
		private uint id;
		private Competencia competencia = new Competencia();
		private TipoFolha tipoFolha;
		private ushort sequencia;
		private DateTime dataContabilizacao = DateTime.MinValue;
		private bool integrada;
		private List<LancamentoContabil> lancamentos = new List<LancamentoContabil>();

		public uint Id { get { return id; } set { id = value; } }
		public Competencia Competencia { get { return competencia; } set { competencia = value; } }
		public TipoFolha TipoFolha { get { return tipoFolha; } set { tipoFolha = value; } }
		public ushort Sequencia { get { return sequencia; } set { sequencia = value; } }
		public DateTime DataContabilizacao { get { return dataContabilizacao; } set { dataContabilizacao = value; } }
		public bool Integrada { get { return integrada; } set { integrada = value; } }
		public List<LancamentoContabil> Lancamentos { get { return lancamentos; } set { lancamentos = value; } }

		/// <summary>A record read again is the same posting.</summary>
		public override bool Equals(object obj)
		{
			Contabilizacao outra = obj as Contabilizacao;
			return ReferenceEquals(this, obj) || (outra != null && id != 0 && outra.id == id);
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}

		/// <summary>By competência, then calculation.</summary>
		public int CompareTo(object obj)
		{
			Contabilizacao outra = (Contabilizacao)obj;
			int ordem = competencia.CompareTo(outra.competencia);
			return ordem != 0 ? ordem : id.CompareTo(outra.id);
		}
	}

	/// <summary>An entry of a posting: the value of an event of an employee's sheet (of a cost centre),
	/// debited to one account and credited to another.</summary>
	public class LancamentoContabil
	{
		private uint idFuncionario, idCentroCusto, idContaDebito, idContaCredito;
		private ushort idEvento;
		private decimal valor;

		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public uint IdCentroCusto { get { return idCentroCusto; } set { idCentroCusto = value; } }
		public ushort IdEvento { get { return idEvento; } set { idEvento = value; } }
		public uint IdContaDebito { get { return idContaDebito; } set { idContaDebito = value; } }
		public uint IdContaCredito { get { return idContaCredito; } set { idContaCredito = value; } }
		public decimal Valor { get { return valor; } set { valor = value; } }
	}

	/// <summary>The postings of the kinds of sheet added (none: any) and of the months given.</summary>
	public class ContabilizacaoFiltro
	{
		private List<TipoFolha> tiposFolha = new List<TipoFolha>();
		private MesAno mesAnoInicial = MesAno.MinValue, mesAnoFinal = MesAno.MinValue;

		public MesAno MesAnoInicial { get { return mesAnoInicial; } set { mesAnoInicial = value; } }
		public MesAno MesAnoFinal { get { return mesAnoFinal; } set { mesAnoFinal = value; } }

		public void AdicionaTipoFolha(params TipoFolha[] tipos)
		{
			foreach (TipoFolha tipo in tipos)
				if (!tiposFolha.Contains(tipo)) tiposFolha.Add(tipo);
		}

		public bool Aceita(Calculo calculo)
		{
			MesAno mesAno = calculo.Competencia.ParaMesAno();
			return (tiposFolha.Count == 0 || tiposFolha.Contains(calculo.TipoFolha))
				&& (mesAnoInicial == MesAno.MinValue || mesAno >= mesAnoInicial)
				&& (mesAnoFinal == MesAno.MinValue || mesAno <= mesAnoFinal);
		}
	}
}
