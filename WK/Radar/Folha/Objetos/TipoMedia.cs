using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>How an average (média) of past values is taken.</summary>
	public enum TipoMedia
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Histórico de Cálculo")]
		HistoricoCalculo,
		[Description("Histórico de Férias")]
		HistoricoFerias,
		[Description("Histórico de Licenças")]
		HistoricoLicencas,
		[Description("Quantidade de Meses")]
		QuantidadeMeses,
		[Description("Assiduidade")]
		Assiduidade
	}
}
