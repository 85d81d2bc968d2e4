using System.ComponentModel;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>What a branch's activity is, for the contributions retained on what it receives.</summary>
	public enum TipoCaracteristica
	{
		[Description("Comercial")] Comercial,
		[Description("Industrial")] Industrial,
		[Description("Rural")] Rural
	}

	public enum TipoPessoa
	{
		[Description("Pessoa física")] Pessoa,
		[Description("Pessoa jurídica")] Empresa
	}

	/// <summary>A branch with what the payroll needs of it; stored with the branches (Filial.xml).</summary>
	public class FilialFolha : Filial
	{
		private TipoCaracteristica tipoCaracteristica;
		private TipoPessoa tipoPessoa;
		private ushort idTabelaEventos = 2;
		private ushort bancoFGTS, agenciaFGTS, codigoFPAS;
		private ulong contaFGTS;

		/// <summary>The table of events of the branch's sheets (TabelaEventoBiz: 1 the system's, 2 the company's).</summary>
		public ushort IdTabelaEventos { get { return idTabelaEventos; } set { idTabelaEventos = value; } }

		/// <summary>The bank (its number), agency and account where the branch deposits the FGTS, and from which it pays.</summary>
		/// <summary>The branch's code of the INSS's FPAS table (868: domestic employer).</summary>
		public ushort CodigoFPAS { get { return codigoFPAS; } set { codigoFPAS = value; } }
		public ushort BancoFGTS { get { return bancoFGTS; } set { bancoFGTS = value; } }
		public ushort AgenciaFGTS { get { return agenciaFGTS; } set { agenciaFGTS = value; } }
		public ulong ContaFGTS { get { return contaFGTS; } set { contaFGTS = value; } }

		public TipoCaracteristica TipoCaracteristica { get { return tipoCaracteristica; } set { tipoCaracteristica = value; } }
		public TipoPessoa TipoPessoa { get { return tipoPessoa; } set { tipoPessoa = value; } }
	}

	/// <summary>The contribution rates (%) the government sets: the retention on labour assigned
	/// (cessão de mão-de-obra), and those of what rural producers sell, individual or company.</summary>
	public class PropriedadesGoverno
	{
		private decimal percentualGPSMaoObra;
		private decimal prodRuralFisGPSEmpresa, prodRuralFisAliqRAT, prodRuralFisAliqOutrasEnt;
		private decimal prodRuralJurGPSEmpresa, prodRuralJurAliqRAT, prodRuralJurAliqOutrasEnt;

		public decimal PercentualGPSMaoObra { get { return percentualGPSMaoObra; } set { percentualGPSMaoObra = value; } }
		public decimal ProdRuralFisGPSEmpresa { get { return prodRuralFisGPSEmpresa; } set { prodRuralFisGPSEmpresa = value; } }
		public decimal ProdRuralFisAliqRAT { get { return prodRuralFisAliqRAT; } set { prodRuralFisAliqRAT = value; } }
		public decimal ProdRuralFisAliqOutrasEnt { get { return prodRuralFisAliqOutrasEnt; } set { prodRuralFisAliqOutrasEnt = value; } }
		public decimal ProdRuralJurGPSEmpresa { get { return prodRuralJurGPSEmpresa; } set { prodRuralJurGPSEmpresa = value; } }
		public decimal ProdRuralJurAliqRAT { get { return prodRuralJurAliqRAT; } set { prodRuralJurAliqRAT = value; } }
		public decimal ProdRuralJurAliqOutrasEnt { get { return prodRuralJurAliqOutrasEnt; } set { prodRuralJurAliqOutrasEnt = value; } }

		/// <summary>The rates of the system's table (all 0 when it has none).</summary>
		public static PropriedadesGoverno Le()
		{
			System.Collections.Generic.List<PropriedadesGoverno> propriedades = WK.Radar.Biz.Repositorio.Le<PropriedadesGoverno>(null);
			return propriedades.Count > 0 ? propriedades[0] : new PropriedadesGoverno();
		}
	}
}
