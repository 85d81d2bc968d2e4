using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>What kind of termination: a real one (Normal; by the old indemnity, NormalIndenizacaoAntiga), one
	/// being simulated (Simula) or kept as a simulation for composing values (Simulada, also named RescisaoSimulada), a
	/// complement of an earlier one, or only the notice (AvisoPrevio, Cumprimento).</summary>
	public enum TipoRescisao
	{
		[Description("Normal")]
		Normal,
		[Description("Normal (indenização antiga)")]
		NormalIndenizacaoAntiga,
		[Description("Simulação")]
		Simula,
		[Description("Simulada")]
		Simulada,
		RescisaoSimulada = Simulada,
		[Description("Complementar")]
		Complementar,
		[Description("Aviso prévio")]
		AvisoPrevio,
		[Description("Cumprimento de aviso")]
		Cumprimento
	}

	public enum TipoMotivoComplementar
	{
		[Description("(Nenhum)")]
		Desconhecido,
		[Description("Complemento de GRRF")]
		ComplementoGRRF,
		[Description("Reajuste salarial")]
		ReajusteSalarial,
		[Description("Acordo ou convenção coletiva")]
		ConvencaoColetiva
	}

	public enum MotivoInternoRescisao
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Redução de quadro")]
		ReducaoQuadro,
		[Description("Desempenho")]
		Desempenho,
		[Description("Outra empresa")]
		OutraEmpresa,
		[Description("Aposentadoria")]
		Aposentadoria
	}

	/// <summary>
	/// The termination of an employee: the reason (CodigoMotivo, of MotivoRescisao), the dismissal, payment
	/// and (for a complement) complement dates, the notice, the FGTS figures, alimony, and the calculation
	/// (IdCalculo) that pays it; a complement points to the termination it completes.
	/// </summary>
	public class Rescisao
	{
		private uint id, idFuncionario, idCalculo, idRescisaoAnterior;
		// A new one is of the old kind until its form makes it Normal or Simulada by the composition mode.
		private TipoRescisao tipoRescisao = TipoRescisao.NormalIndenizacaoAntiga;
		private ushort codigoMotivo, diasAvisoPrevio;
		private MotivoInternoRescisao motivoInterno;
		private DateTime dataDemissao, dataPagamento, dataComplemento, inicioAvisoPrevio;
		private decimal fgtsSaldoRescisao, fgtsValorGRRF, fgtsMesAnterior, fgtsRemuneracao, valorPensaoAlimenticia;
		private TipoValor tipoPensaoAlimenticia;
		private bool reposicaoVaga;
		private TipoMotivoComplementar tipoMotivoComplementar;

		public uint Id { get { return id; } set { id = value; } }
		public uint IdFuncionario { get { return idFuncionario; } set { idFuncionario = value; } }
		public uint IdCalculo { get { return idCalculo; } set { idCalculo = value; } }
		public uint IdRescisaoAnterior { get { return idRescisaoAnterior; } set { idRescisaoAnterior = value; } }
		public TipoRescisao TipoRescisao { get { return tipoRescisao; } set { tipoRescisao = value; } }
		public ushort CodigoMotivo { get { return codigoMotivo; } set { codigoMotivo = value; } }
		public MotivoInternoRescisao MotivoInterno { get { return motivoInterno; } set { motivoInterno = value; } }
		public DateTime DataDemissao { get { return dataDemissao; } set { dataDemissao = value; } }
		public DateTime DataPagamento { get { return dataPagamento; } set { dataPagamento = value; } }
		public DateTime DataComplemento { get { return dataComplemento; } set { dataComplemento = value; } }
		public DateTime InicioAvisoPrevio { get { return inicioAvisoPrevio; } set { inicioAvisoPrevio = value; } }
		/// <summary>The days of notice the union's agreement gives (30 when none).</summary>
		public ushort DiasAvisoPrevio { get { return diasAvisoPrevio; } set { diasAvisoPrevio = value; } }
		/// <summary>The balance of the FGTS account for the fine.</summary>
		public decimal FGTSSaldoRescisao { get { return fgtsSaldoRescisao; } set { fgtsSaldoRescisao = value; } }
		/// <summary>What the GRRF collects: the termination's FGTS and the fine.</summary>
		public decimal FGTSValorGRRF { get { return fgtsValorGRRF; } set { fgtsValorGRRF = value; } }
		public decimal FGTSMesAnterior { get { return fgtsMesAnterior; } set { fgtsMesAnterior = value; } }
		public decimal FGTSRemuneracao { get { return fgtsRemuneracao; } set { fgtsRemuneracao = value; } }
		public decimal ValorPensaoAlimenticia { get { return valorPensaoAlimenticia; } set { valorPensaoAlimenticia = value; } }
		public TipoValor TipoPensaoAlimenticia { get { return tipoPensaoAlimenticia; } set { tipoPensaoAlimenticia = value; } }
		public bool ReposicaoVaga { get { return reposicaoVaga; } set { reposicaoVaga = value; } }
		public TipoMotivoComplementar TipoMotivoComplementar { get { return tipoMotivoComplementar; } set { tipoMotivoComplementar = value; } }

		/// <summary>Whether it completes an earlier termination.</summary>
		public bool Complementar
		{
			get { return tipoRescisao == TipoRescisao.Complementar; }
		}

		/// <summary>The days of notice still owed at the dismissal: those the agreement gives less those worked from
		/// the notice's start (all of them when it started on the dismissal).</summary>
		public static int GetQuantidadeDiasApuradosAvisoPrevio(DateTime dataDemissao, DateTime inicioAvisoPrevio, ushort diasClausula)
		{
			if (DateTimeHelper.EhDataZerada(inicioAvisoPrevio) || DateTimeHelper.EhDataZerada(dataDemissao) || inicioAvisoPrevio >= dataDemissao)
				return diasClausula;
			return Math.Max(0, diasClausula - (dataDemissao - inicioAvisoPrevio).Days);
		}

		/// <summary>A record read again is the same termination.</summary>
		public override bool Equals(object obj)
		{
			Rescisao outra = obj as Rescisao;
			return ReferenceEquals(this, obj) || (outra != null && id != 0 && outra.id == id);
		}

		public override int GetHashCode()
		{
			return (int)id;
		}
	}

	/// <summary>The terminations of the employees added (none: of all) dismissed between the dates (none: any);
	/// simulations only when asked, and employees of inactive branches only when asked.</summary>
	public class RescisaoFiltro
	{
		private List<uint> funcionarios = new List<uint>();
		private DateTime dataInicial, dataFinal;
		private bool incluirRescisaoSimulada, incluirFiliaisInativas;

		public DateTime DataInicial { get { return dataInicial; } set { dataInicial = value; } }
		public DateTime DataFinal { get { return dataFinal; } set { dataFinal = value; } }
		public bool IncluirRescisaoSimulada { get { return incluirRescisaoSimulada; } set { incluirRescisaoSimulada = value; } }
		public bool IncluirFiliaisInativas { get { return incluirFiliaisInativas; } set { incluirFiliaisInativas = value; } }

		public void AdicionaFuncionario(uint[] ids)
		{
			funcionarios.AddRange(ids);
		}

		public bool Aceita(Rescisao rescisao)
		{
			if (funcionarios.Count > 0 && !funcionarios.Contains(rescisao.IdFuncionario)) return false;
			if (!incluirRescisaoSimulada && (rescisao.TipoRescisao == TipoRescisao.Simula || rescisao.TipoRescisao == TipoRescisao.Simulada || rescisao.TipoRescisao == TipoRescisao.RescisaoSimulada)) return false;
			DateTime data = rescisao.Complementar ? rescisao.DataComplemento : rescisao.DataDemissao;
			return (DateTimeHelper.EhDataZerada(dataInicial) || data >= dataInicial) && (DateTimeHelper.EhDataZerada(dataFinal) || data <= dataFinal);
		}
	}

	/// <summary>A reason of termination (the government's code) and the FGTS fine it gives, in percent.</summary>
	public class MotivoRescisao
	{
		private ushort codigo;
		private string descricao = string.Empty;
		private decimal multaFGTS;

		public ushort Codigo { get { return codigo; } set { codigo = value; } }
		public string Descricao { get { return descricao; } set { descricao = value; } }
		public decimal MultaFGTS { get { return multaFGTS; } set { multaFGTS = value; } }
	}

	public enum TipoContrato
	{
		INVALIDO,
		INDETERMINADO,
		PRAZO_DETERMINADO,
		TEMPORARIO,
		EXPERIENCIA,
		APRENDIZ,
		SAFRA
	}

	/// <summary>What a reason of termination gives, by the kind of contract (INVALIDO: any): whether the notice
	/// is paid by the employer (indenizado) or discounted from the employee (reavido).</summary>
	public class VerbaRescisoria
	{
		private ushort codigoMotivo;
		private TipoContrato tipoContrato;
		private bool avisoPrevioIndenizado, avisoPrevioReavido;

		public ushort CodigoMotivo { get { return codigoMotivo; } set { codigoMotivo = value; } }
		public TipoContrato TipoContrato { get { return tipoContrato; } set { tipoContrato = value; } }
		public bool AvisoPrevioIndenizado { get { return avisoPrevioIndenizado; } set { avisoPrevioIndenizado = value; } }
		public bool AvisoPrevioReavido { get { return avisoPrevioReavido; } set { avisoPrevioReavido = value; } }
	}

	public class VerbaRescisoriaFiltro
	{
		private ushort codigoMotivo;
		private TipoContrato tipoContrato;
		private DateTime dataAdmissao, dataDemissao;

		public ushort CodigoMotivo { get { return codigoMotivo; } set { codigoMotivo = value; } }
		public TipoContrato TipoContrato { get { return tipoContrato; } set { tipoContrato = value; } }
		public DateTime DataAdmissao { get { return dataAdmissao; } set { dataAdmissao = value; } }
		public DateTime DataDemissao { get { return dataDemissao; } set { dataDemissao = value; } }
	}
}
