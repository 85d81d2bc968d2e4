using System;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Windows
{
	/// <summary>A Windows Forms program: its name and title, its main form and its message loop.</summary>
	public class WinApp
	{
		private static WinApp current;
		private string titulo;
		private string nome;
		private Form mainForm;

		public WinApp()
		{
			current = this;
		}

		public static WinApp Current
		{
			get { return current; }
		}

		public string Titulo
		{
			get { return titulo != null ? titulo : nome; }
			set { titulo = value; }
		}

		public string Nome
		{
			get { return nome != null ? nome : titulo; }
			set { nome = value; }
		}

		public Form MainForm
		{
			get { return mainForm; }
		}

		/// <summary>Creates the main form of the given type and runs the message loop until it closes.</summary>
		public virtual void Run(Type tipoMainForm)
		{
			Application.EnableVisualStyles();
			Application.ThreadException += OnThreadException;
			mainForm = (Form)Activator.CreateInstance(tipoMainForm, true);
			mainForm.Text = Titulo;
			Prepara(mainForm);
			Application.Run(mainForm);
		}

		/// <summary>Runs once the main form is created, before it shows.</summary>
		protected virtual void Prepara(Form mainForm)
		{
		}

		/// <summary>A rule broken while handling the user's action is told to the user, and the program goes on.</summary>
		private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			Exception erro = e.Exception;
			while (erro is System.Reflection.TargetInvocationException && erro.InnerException != null)
				erro = erro.InnerException;
			Mensagem.Mostra(mainForm, erro is WKConsistenciaException ? erro.Message : erro.ToString(), MessageBoxButtons.OK);
		}
	}
}
