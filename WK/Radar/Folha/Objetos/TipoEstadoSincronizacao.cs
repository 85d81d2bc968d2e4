using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>How an event of the company's table stands against the system's table.</summary>
	public enum TipoEstadoSincronizacao
	{
		[Description("Idêntico")]
		Identico,
		[Description("Divergente")]
		Divergente,
		[Description("Incluído")]
		Incluido,
		[Description("Não Incluído")]
		NaoIncluido
	}
}
