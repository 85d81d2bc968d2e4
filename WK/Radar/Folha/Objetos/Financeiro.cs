using System;
using System.ComponentModel;
using System.Xml.Serialization;
using WK.Radar.Integracao.Financeiro;

namespace WK.Radar.Folha.Objetos
{
	public enum SituacaoFinanceiro
	{
		[Description("Pendente")]
		Pendente,
		[Description("Integrado")]
		Integrado
	}

	public enum TipoMovimento
	{
		[Description("Débito")]
		Debito,
		[Description("Crédito")]
		Credito
	}

	/// <summary>
	/// An entry the payroll hands to the financial system: what a calculation (IdReferencia) pays the
	/// employees of a branch, due on DataVencimento; once integrated (Situacao) its titles are in the
	/// financial system. Codigo is its number within its competência.
	/// </summary>
	public class Financeiro : IComparable
	{
		private uint id, idReferencia;
		private ushort idFilial;
		private Competencia competencia = new Competencia();
		private DateTime dataEmissao, dataVencimento;
		private decimal valorTitulo;
		private bool previsao, agruparLancamentos;
		private SituacaoFinanceiro situacao;
		private TipoMovimento tipoMovimento;
		private TipoLancamento tipoLancamento;

		public uint Id { get { return id; } set { id = value; } }

		[XmlIgnore]
		public ChaveComposta Codigo
		{
			get { return new ChaveComposta(competencia.ParaMesAno(), (int)id); }
			set
			{
				competencia = new Competencia(value.MesAno);
				id = (uint)value.Posicao;
			}
		}

		public ushort IdFilial { get { return idFilial; } set { idFilial = value; } }
		public uint IdReferencia { get { return idReferencia; } set { idReferencia = value; } }
		public Competencia Competencia { get { return competencia; } set { competencia = value; } }
		public DateTime DataEmissao { get { return dataEmissao; } set { dataEmissao = value; } }
		public DateTime DataVencimento { get { return dataVencimento; } set { dataVencimento = value; } }
		public decimal ValorTitulo { get { return valorTitulo; } set { valorTitulo = value; } }
		public bool Previsao { get { return previsao; } set { previsao = value; } }
		/// <summary>Whether the integration makes one title of the entry rather than one per employee.</summary>
		public bool AgruparLancamentos { get { return agruparLancamentos; } set { agruparLancamentos = value; } }
		public SituacaoFinanceiro Situacao { get { return situacao; } set { situacao = value; } }
		public TipoMovimento TipoMovimento { get { return tipoMovimento; } set { tipoMovimento = value; } }
		public TipoLancamento TipoLancamento { get { return tipoLancamento; } set { tipoLancamento = value; } }

		/// <summary>Whether the entry comes from a payroll calculation (IdReferencia is its Id).</summary>
		public bool EhTipoFolha()
		{
			return idReferencia != 0;
		}

		/// <summary>A record read again is the same entry.</summary>
		public override bool Equals(object obj)
		{
			Financeiro outro = obj as Financeiro;
			return ReferenceEquals(this, obj) || (outro != null && id != 0 && outro.id == id);
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}

		/// <summary>By competência, then number.</summary>
		public int CompareTo(object obj)
		{
			Financeiro outro = (Financeiro)obj;
			int ordem = competencia.CompareTo(outro.competencia);
			return ordem != 0 ? ordem : id.CompareTo(outro.id);
		}
	}

	/// <summary>The months whose entries are searched.</summary>
	public class FinanceiroFiltro
	{
		private MesAno mesAnoInicial = MesAno.MinValue, mesAnoFinal = MesAno.MinValue;

		public MesAno MesAnoInicial { get { return mesAnoInicial; } set { mesAnoInicial = value; } }
		public MesAno MesAnoFinal { get { return mesAnoFinal; } set { mesAnoFinal = value; } }
	}
}
