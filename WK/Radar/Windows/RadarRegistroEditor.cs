using WK.Radar.Integracao.Radar;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A RegistroEditor of a payroll program: its records are those of the open company.</summary>
	public class RadarRegistroEditor : RegistroEditor
	{
		/// <summary>Logs the inclusion of a record, in the open company's log.</summary>
		protected void LogInclusao(int chave, RadarLog.TipoProcessoLog processo, string texto)
		{
			new RadarLog(RadarInstance.EmpresaAtual).Inclusao(chave, processo, texto);
		}

		/// <summary>Logs what a record held before a change.</summary>
		protected void AlteracaoDe(int chave, RadarLog.TipoProcessoLog processo, string texto)
		{
			new RadarLog(RadarInstance.EmpresaAtual).AlteracaoDe(chave, processo, texto);
		}

		/// <summary>Logs what a record holds after a change.</summary>
		protected void AlteracaoPara(int chave, RadarLog.TipoProcessoLog processo, string texto)
		{
			new RadarLog(RadarInstance.EmpresaAtual).AlteracaoPara(chave, processo, texto);
		}
	}
}
