using System;

namespace WK.Radar.Objetos
{
	/// <summary>What an account of the chart of accounts is: its group, and whether it takes entries (Analitica).</summary>
	[Flags]
	public enum TipoCaracteristicaConta
	{
		Nenhuma = 0,
		Analitica = 1,
		AtivoCirculante = 2,
		PassivoCirculante = 4,
		Resultado = 8
	}
}
