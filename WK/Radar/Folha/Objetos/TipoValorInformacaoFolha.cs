/*
 * Numbers the payroll value kinds from 0 (Nenhum) to 11 (Referencia) and adds aliases at the end.
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A kind of value of the payroll that a memory (DefinicaoMemoria) gathers.</summary>
	public enum TipoValorInformacaoFolha
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Proventos")]
		Proventos,
		[Description("Descontos")]
		Descontos,
		[Description("Vantagens")]
		Vantagens,
		[Description("Horas")]
		Horas,
		[Description("Horas Noturnas")]
		HorasNoturnas,
		[Description("Valor Acumulado")]
		ValorAcumulado,
		[Description("Outros")]
		Outros,
		[Description("Percentual")]
		Percentual,
		[Description("Valor Base")]
		ValorBase,
		[Description("Valor Calculado")]
		ValorCalculado,
		[Description("Referência")]
		Referencia,
		/// <summary>
		/// Each alias comes after every role and equals an earlier one, so no value shifts;
		/// HorasDiurnas and HorasDiurnasTrabalhadas both equal Horas (4).
		/// </summary>
		NaoDefinido = Nenhum,
		PercentualAdicional = Percentual,
		ValotAcumulado = ValorAcumulado,
		HorasDiurnas = Horas,
		HorasDiurnasTrabalhadas = Horas,
		HorasNoturnasTrabalhadas = HorasNoturnas
	}
}
