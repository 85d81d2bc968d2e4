using System;
using System.Windows.Forms;
using WK.Windows;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// A program of the payroll: reads the command line (-E"&lt;empresa&gt;" -U&lt;usuário&gt;
	/// -L&lt;sessão&gt;; the first -E names the company, as a program's own options may begin with it), creates the main form, opens the named company when the form is made (before it loads), and
	/// runs the message loop. Without -E the user opens a company through Arquivo &gt; Abrir Empresa.
	/// </summary>
	public class RadarWinApp : WinApp
	{
		private string empresaInicial;
		private int idUsuario;
		private int numeroSessao;

		public RadarWinApp()
		{
			foreach (string arg in Environment.GetCommandLineArgs())
			{
				if (arg.Length < 2 || arg[0] != '-') continue;
				string valor = arg.Substring(2).Trim('"', ' ');
				switch (char.ToUpper(arg[1]))
				{
					case 'E': if (empresaInicial == null) empresaInicial = valor; break;
					case 'U': int.TryParse(valor, out idUsuario); break;
					case 'L': int.TryParse(valor, out numeroSessao); break;
				}
			}
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
		}

		public static new RadarWinApp Current
		{
			get { return WinApp.Current as RadarWinApp; }
		}

		protected override void Prepara(Form mainForm)
		{
			if (string.IsNullOrEmpty(empresaInicial)) return;
			bool aberta = false;
			mainForm.HandleCreated += delegate
			{
				if (aberta) return;
				aberta = true;
				AbreEmpresa(empresaInicial);
			};
		}

		/// <summary>Opens the company; one that the store does not hold is told to the user.</summary>
		public bool AbreEmpresa(string empresa)
		{
			try
			{
				RadarInstance.AbreEmpresa(empresa, idUsuario, numeroSessao);
				return true;
			}
			catch (WKConsistenciaException ex)
			{
				Mensagem.Mostra(MainForm, ex.Message, MessageBoxButtons.OK);
				return false;
			}
		}

		/// <summary>Asks the user which company of the store to open.</summary>
		public void AbreEmpresa()
		{
			using (AbreEmpresaForm form = new AbreEmpresaForm())
			{
				if (form.ShowDialog(MainForm) == DialogResult.OK && form.EmpresaSelecionada != null)
					AbreEmpresa(form.EmpresaSelecionada);
			}
		}

		public void FechaEmpresa()
		{
			RadarInstance.FechaEmpresa();
		}

		/// <summary>Has every part read the open company's records again.</summary>
		public void Atualiza()
		{
			RadarInstance.Atualiza();
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			if (MainForm != null)
				MainForm.Text = RadarInstance.TemEmpresaAberta ? Titulo + " - " + RadarInstance.EmpresaAtual.Empresa : Titulo;
		}

		/// <summary>What the user chose for the report in the configurator (the report engine's).</summary>
		public static WK.Radar.RadarInterop.ExibeConfiguradorResult ConfiguraRelatorio(Modulo modulo, string funcao, string titulo, WK.Radar.RadarInterop.TipoDataRelatorio tipoData)
		{
			return new WK.Radar.RadarInterop.ExibeConfiguradorResult(titulo);
		}

		/// <summary>Renders the averages report, as configured, with the report engine.</summary>
		public static void ExibeRelatoriosWKRel(AbreEmpresaResult empresa, WK.Radar.Folha.Biz.Relatorio.DocumentoMedias documento, WK.Radar.RadarInterop.ExibeConfiguradorResult configurador, object parametros)
		{
			documento.Gera(empresa, new WK.Radar.Interop.GeradorDocumentos(Modulo.Folha, "MED", configurador.Titulo), configurador.Titulo);
		}
	}
}
