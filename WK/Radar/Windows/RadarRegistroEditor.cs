using WK.Radar.Integracao.Radar;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A RegistroEditor of a payroll program: its records are those of the open company.</summary>
	public class RadarRegistroEditor : RegistroEditor
	{
		private RadarDataFormRegistroEditor radarDataFormRegistroEditor = new RadarDataFormRegistroEditor();

		/// <summary>A save that ended, well or not, turns the status bar's light back to green.</summary>
		public RadarRegistroEditor()
		{
			RegistrosGravados += delegate { Semaforo(); };
			ErroNaGravacao += delegate { Semaforo(); };
		}

		private void Semaforo()
		{
			if (StatusBar != null) StatusBar.CorSemaforo = CorSemaforo.Verde;
		}

		/// <summary>The counts of what the editor did, for the form's productivity log.</summary>
		public RadarDataFormRegistroEditor RadarDataFormRegistroEditor
		{
			get { return radarDataFormRegistroEditor; }
		}

		/// <summary>The payroll's status bar, with its light.</summary>
		public new RadarStatusBar StatusBar
		{
			get { return base.StatusBar as RadarStatusBar; }
			set { base.StatusBar = value; }
		}

		/// <summary>Logs the deletion of a record, in the open company's log.</summary>
		protected void LogExclusao(int chave, RadarLog.TipoProcessoLog processo, string texto)
		{
			new RadarLog(RadarInstance.EmpresaAtual).Exclusao(chave, processo, texto);
		}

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
