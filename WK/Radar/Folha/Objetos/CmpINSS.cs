using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Where the INSS to offset came from.</summary>
	public enum TipoOrigemCmpINSS
	{
		[Description("Pagamento indevido ou a maior")] PagamentoIndevido,
		[Description("Retenção sobre nota fiscal")] RetencaoNotaFiscal,
		[Description("Ajuste de saldo de compensação")] AjusteSaldoCompensacaoINSS
	}

	/// <summary>How the balance to offset is brought up to date (Nenhum: not chosen, the company's default applies).</summary>
	public enum TipoAtualizacaoCmpINSS
	{
		[Description("(Nenhum)")] Nenhum,
		[Description("Sem atualização")] SemAtualizacao,
		[Description("SELIC")] Selic
	}

	public enum TipoHistoricoCmpINSS
	{
		[Description("Bloqueio")] Bloqueio,
		[Description("Desbloqueio")] Desbloqueio
	}

	/// <summary>
	/// INSS paid over what was due, offset against the INSS of later months (Consumos). No month from
	/// BloqueadoDe up to the one before BloqueadoAte offsets anything; Bloquear and Desbloquear keep a
	/// history of each step.
	/// </summary>
	public class CmpINSS : IComparable
	{
		/// <summary>A month's offset: the limit typed (0: none), and, as worked out by CmpINSSBiz, the
		/// amount the balance allows, the balance updated to the month and the balance left after it.</summary>
		public class Consumo
		{
			private Competencia competenciaCompensacao = Competencia.MinValue;
			private decimal valorCompensacao, valorLimite, valorAtualizado, saldoDemonstracao;
			private string observacoes = string.Empty;

			public Competencia CompetenciaCompensacao { get { return competenciaCompensacao; } set { competenciaCompensacao = value; } }
			public decimal ValorCompensacao { get { return valorCompensacao; } set { valorCompensacao = value; } }
			public decimal ValorLimite { get { return valorLimite; } set { valorLimite = value; } }
			public decimal ValorAtualizado { get { return valorAtualizado; } set { valorAtualizado = value; } }
			public decimal SaldoDemonstracao { get { return saldoDemonstracao; } set { saldoDemonstracao = value; } }
			public string Observacoes { get { return observacoes; } set { observacoes = value; } }
		}

		/// <summary>A block or unblock: when it was recorded, from which month, by whom.</summary>
		public class Historico
		{
			private DateTime dataRegistro;
			private Competencia competencia = Competencia.MinValue;
			private TipoHistoricoCmpINSS tipoHistorico;
			private int idUsuario;

			public DateTime DataRegistro { get { return dataRegistro; } set { dataRegistro = value; } }
			public Competencia Competencia { get { return competencia; } set { competencia = value; } }
			public TipoHistoricoCmpINSS TipoHistorico { get { return tipoHistorico; } set { tipoHistorico = value; } }
			public int IdUsuario { get { return idUsuario; } set { idUsuario = value; } }
		}

		private uint id, idCentroDeCusto;
		private ushort idFilial;
		private Competencia competenciaOrigem = Competencia.MinValue, bloqueadoDe = Competencia.MinValue, bloqueadoAte = Competencia.MinValue;
		private TipoOrigemCmpINSS tipoOrigem;
		private TipoAtualizacaoCmpINSS tipoAtualizacaoCmpINSS;
		private decimal valorOriginal, saldoDemonstracao;
		private DateTime dataPagamento, restituicao;
		private string observacoes = string.Empty;
		private List<Consumo> consumos = new List<Consumo>();
		private List<Historico> bloqueios = new List<Historico>();

		public uint Id { get { return id; } set { id = value; } }
		public ushort IdFilial { get { return idFilial; } set { idFilial = value; } }
		public uint IdCentroDeCusto { get { return idCentroDeCusto; } set { idCentroDeCusto = value; } }
		public Competencia CompetenciaOrigem { get { return competenciaOrigem; } set { competenciaOrigem = value; } }
		public TipoOrigemCmpINSS TipoOrigem { get { return tipoOrigem; } set { tipoOrigem = value; } }
		public TipoAtualizacaoCmpINSS TipoAtualizacaoCmpINSS { get { return tipoAtualizacaoCmpINSS; } set { tipoAtualizacaoCmpINSS = value; } }
		public decimal ValorOriginal { get { return valorOriginal; } set { valorOriginal = value; } }
		/// <summary>The balance left after the last offset, as worked out by CmpINSSBiz.</summary>
		public decimal SaldoDemonstracao { get { return saldoDemonstracao; } set { saldoDemonstracao = value; } }
		public DateTime DataPagamento { get { return dataPagamento; } set { dataPagamento = value; } }
		public DateTime Restituicao { get { return restituicao; } set { restituicao = value; } }
		public string Observacoes { get { return observacoes; } set { observacoes = value; } }
		public Competencia BloqueadoDe { get { return bloqueadoDe; } set { bloqueadoDe = value; } }
		public Competencia BloqueadoAte { get { return bloqueadoAte; } set { bloqueadoAte = value; } }
		public List<Consumo> Consumos { get { return consumos; } set { consumos = value; } }
		public List<Historico> Bloqueios { get { return bloqueios; } set { bloqueios = value; } }

		/// <summary>Blocks the offsets from the month on.</summary>
		public void Bloquear(Competencia competencia, int idUsuario)
		{
			bloqueadoDe = competencia;
			bloqueadoAte = Competencia.MinValue;
			Registra(competencia, TipoHistoricoCmpINSS.Bloqueio, idUsuario);
		}

		/// <summary>Lets the offsets run again from the month on.</summary>
		public void Desbloquear(Competencia competencia, int idUsuario)
		{
			bloqueadoAte = competencia;
			Registra(competencia, TipoHistoricoCmpINSS.Desbloqueio, idUsuario);
		}

		private void Registra(Competencia competencia, TipoHistoricoCmpINSS tipo, int idUsuario)
		{
			Historico historico = new Historico();
			historico.DataRegistro = DateTimeHelper.Now;
			historico.Competencia = competencia;
			historico.TipoHistorico = tipo;
			historico.IdUsuario = idUsuario;
			bloqueios.Add(historico);
		}

		/// <summary>Whether the month is blocked.</summary>
		public bool EstaBloqueada(Competencia competencia)
		{
			return bloqueadoDe != Competencia.MinValue && competencia >= bloqueadoDe && (bloqueadoAte == Competencia.MinValue || competencia < bloqueadoAte);
		}

		/// <summary>By the month of origin, then by Id.</summary>
		public int CompareTo(object obj)
		{
			CmpINSS outra = (CmpINSS)obj;
			int ordem = competenciaOrigem.CompareTo(outra.competenciaOrigem);
			return ordem != 0 ? ordem : id.CompareTo(outra.id);
		}

		/// <summary>A record read again is the same compensation.</summary>
		public override bool Equals(object obj)
		{
			CmpINSS outra = obj as CmpINSS;
			return ReferenceEquals(this, obj) || (outra != null && id != 0 && outra.id == id);
		}

		public override int GetHashCode()
		{
			return id.GetHashCode();
		}
	}

	/// <summary>The compensations whose month of origin is in the range (a blank side: open); with
	/// ConsisteConsumos, their offsets and balances worked out.</summary>
	public class CmpINSSFiltro
	{
		private Competencia competenciaInicial = Competencia.MinValue, competenciaFinal = Competencia.MinValue;
		private bool consisteConsumos;

		public Competencia CompetenciaInicial { get { return competenciaInicial; } set { competenciaInicial = value; } }
		public Competencia CompetenciaFinal { get { return competenciaFinal; } set { competenciaFinal = value; } }
		public bool ConsisteConsumos { get { return consisteConsumos; } set { consisteConsumos = value; } }

		public bool Aceita(CmpINSS cmpINSS)
		{
			return (competenciaInicial == Competencia.MinValue || cmpINSS.CompetenciaOrigem >= competenciaInicial)
				&& (competenciaFinal == Competencia.MinValue || cmpINSS.CompetenciaOrigem <= competenciaFinal);
		}
	}

	/// <summary>A rate of a month.</summary>
	public class IndiceMensal
	{
		private Competencia competencia = Competencia.MinValue;
		private decimal percentual;

		public Competencia Competencia { get { return competencia; } set { competencia = value; } }
		public decimal Percentual { get { return percentual; } set { percentual = value; } }
	}

	/// <summary>The payroll's indices: how compensations of INSS are brought up to date by default, and
	/// the SELIC rate of each month.</summary>
	public class IndicesFolha
	{
		private TipoAtualizacaoCmpINSS tipoAtualizacaoCompensacaoINSS;
		private List<IndiceMensal> selic = new List<IndiceMensal>();

		public TipoAtualizacaoCmpINSS TipoAtualizacaoCompensacaoINSS { get { return tipoAtualizacaoCompensacaoINSS; } set { tipoAtualizacaoCompensacaoINSS = value; } }
		public List<IndiceMensal> Selic { get { return selic; } set { selic = value; } }
	}
}
