/*
 * One stored line of the audit log, as RadarLog.Escreve fills it: when, by which user Id, in which
 * process (its description text), by which operation, on which record key and with what text.
 */
using System;

namespace WK.Radar.Integracao.Radar
{
	/// <summary>A line of the company's audit log (RadarLog).</summary>
	public class RegistroLog
	{
		private DateTime data;
		private int idUsuario;
		private string processo;
		private string operacao;
		private int chave;
		private string texto;

		public DateTime Data { get { return data; } set { data = value; } }
		public int IdUsuario { get { return idUsuario; } set { idUsuario = value; } }
		public string Processo { get { return processo; } set { processo = value; } }
		public string Operacao { get { return operacao; } set { operacao = value; } }
		public int Chave { get { return chave; } set { chave = value; } }
		public string Texto { get { return texto; } set { texto = value; } }
	}
}
