using System;
using System.Windows.Forms;
using WK.Remoting;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Shows the progress of a job, which tells it through the handler of GetRemoteEventHandler (from any
	/// thread), and closes itself when the job reaches its end; shown after the end, it closes at once.
	/// Cancelar aborts the job where FormPodeAbortar.
	/// </summary>
	public class ProgressBarForm : BaseForm
	{
		private ProgressBar progressBar = new ProgressBar();
		private Label situacaoLabel = new Label();
		private Button cancelarButton = new Button();
		private ParametrosProgressBar parametrosProgressBar = new ParametrosProgressBar();
		private ProgressBarEventArgs ultimo;
		private bool formPodeAbortar = true;
		private bool concluido;

		public ProgressBarForm()
		{
			Text = "Processando";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(360, 90);
			situacaoLabel.SetBounds(10, 8, 340, 16);
			progressBar.SetBounds(10, 28, 340, 20);
			cancelarButton.SetBounds(275, 58, 75, 23);
			cancelarButton.Text = "Cancelar";
			cancelarButton.Click += delegate { if (ultimo != null) ultimo.Aborta(); };
			Controls.AddRange(new Control[] { situacaoLabel, progressBar, cancelarButton });
			Shown += delegate { Mostra(); };
		}

		public bool FormPodeAbortar
		{
			get { return formPodeAbortar; }
			set
			{
				formPodeAbortar = value;
				cancelarButton.Enabled = value;
			}
		}

		public ParametrosProgressBar ParametrosProgressBar
		{
			get { return parametrosProgressBar; }
			set { parametrosProgressBar = value; }
		}

		public RemoteEventHandler GetRemoteEventHandler()
		{
			return new RemoteEventHandler(OnProgresso);
		}

		private void OnProgresso(object sender, EventArgs e)
		{
			ProgressBarEventArgs progresso = e as ProgressBarEventArgs;
			if (progresso == null) return;
			progresso.PodeAbortar = formPodeAbortar;
			progresso.ParametrosProgressBar = parametrosProgressBar;
			lock (this)
			{
				ultimo = progresso;
				concluido = progresso.Atual >= progresso.Total;
			}
			// The form may close on the UI thread between the check and the call; then there is nothing to show.
			try { if (IsHandleCreated) BeginInvoke(new MethodInvoker(Mostra)); }
			catch (InvalidOperationException) { }
		}

		/// <summary>Shows the last step told; at the end, closes.</summary>
		private void Mostra()
		{
			if (ultimo == null || !Visible) return;
			progressBar.Maximum = Math.Max(ultimo.Total, 1);
			progressBar.Value = Math.Min(ultimo.Atual, progressBar.Maximum);
			situacaoLabel.Text = string.Format("Processando {0} de {1}...", ultimo.Atual, ultimo.Total);
			if (concluido) Close();
		}
	}
}
