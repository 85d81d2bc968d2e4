using System;

namespace WK
{
	/// <summary>How a job shows its progress: whether it runs in another process.</summary>
	[Serializable]
	public class ParametrosProgressBar
	{
		private bool execucaoRemota;

		public bool ExecucaoRemota { get { return execucaoRemota; } set { execucaoRemota = value; } }
	}

	/// <summary>The progress of a job of Total steps: the step it is on (Atual), and whether the user may
	/// abort it and has.</summary>
	[Serializable]
	public class ProgressBarEventArgs : EventArgs
	{
		private int total, atual;
		private bool podeAbortar = true, abortado;
		private string empresa = string.Empty;
		private ParametrosProgressBar parametrosProgressBar = new ParametrosProgressBar();

		public ProgressBarEventArgs(int total)
		{
			this.total = total;
		}

		public int Total { get { return total; } }
		public int Atual { get { return atual; } set { atual = value; } }
		public bool PodeAbortar { get { return podeAbortar; } set { podeAbortar = value; } }
		public bool Abortado { get { return abortado; } }
		public string Empresa { get { return empresa; } }
		public ParametrosProgressBar ParametrosProgressBar { get { return parametrosProgressBar; } set { parametrosProgressBar = value; } }

		/// <summary>Starts the count over, for the job on the company.</summary>
		public void InternalInicializa(string empresa)
		{
			this.empresa = empresa;
			atual = 0;
			abortado = false;
		}

		/// <summary>Stops the job, where the user may.</summary>
		public void Aborta()
		{
			if (podeAbortar) abortado = true;
		}
	}
}
