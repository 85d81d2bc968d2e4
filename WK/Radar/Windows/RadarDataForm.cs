using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>A DataForm of a payroll program: its data controls take input only while a company is open.</summary>
	public class RadarDataForm : DataForm
	{
		private int funcao;
		private bool geraLogProdutividade;

		/// <summary>The number of the program's function, under which its productivity is logged.</summary>
		public int Funcao
		{
			get { return funcao; }
			set { funcao = value; }
		}

		/// <summary>Whether closing the form logs what its editor did (RadarDataFormRegistroEditor).</summary>
		public bool GeraLogProdutividade
		{
			get { return geraLogProdutividade; }
			set { geraLogProdutividade = value; }
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			RadarRegistroEditor editor = Editor as RadarRegistroEditor;
			if (geraLogProdutividade && editor != null && RadarInstance.TemEmpresaAberta)
			{
				RadarDataFormRegistroEditor contagem = editor.RadarDataFormRegistroEditor;
				if (contagem.QtdInclusoes + contagem.QtdAlteracoes + contagem.QtdExclusoes > 0)
				{
					System.Collections.Generic.List<LogProdutividade> logs = WK.Radar.Biz.Repositorio.Le<LogProdutividade>(RadarInstance.EmpresaAtual.Empresa);
					LogProdutividade log = new LogProdutividade();
					log.Funcao = funcao;
					log.Inclusoes = contagem.QtdInclusoes;
					log.Alteracoes = contagem.QtdAlteracoes;
					log.Exclusoes = contagem.QtdExclusoes;
					log.DataInicialProcesso = contagem.DataInicialProcesso;
					log.Data = System.DateTime.Now;
					log.IdUsuario = RadarInstance.EmpresaAtual.IdUsuario;
					logs.Add(log);
					WK.Radar.Biz.Repositorio.Grava(RadarInstance.EmpresaAtual.Empresa, logs);
				}
			}
			base.OnFormClosed(e);
		}

		public RadarDataForm()
		{
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
			RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
			Load += delegate { OnEmpresa(this, null); };
		}

		/// <summary>Lets the user change the control, or not.</summary>
		protected virtual void HabilitaControle(Control controle, bool habilitar)
		{
			controle.Enabled = habilitar;
		}

		/// <summary>Clears the form's data (the Limpar command), control by control.</summary>
		public virtual void LimpaCampos()
		{
			foreach (Control c in Controls) LimpaCampoControle(c);
		}

		/// <summary>Clears a control: a panel clears its own lists.</summary>
		protected virtual void LimpaCampoControle(Control controle)
		{
			if (controle is DataUserControl) ((DataUserControl)controle).LimpaCampos();
			else foreach (Control c in controle.Controls) LimpaCampoControle(c);
		}

		/// <summary>The key of the user's registry where the program keeps what it remembers of the company.</summary>
		private static Microsoft.Win32.RegistryKey ChaveRegistro(string empresa)
		{
			return Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\WK\Radar\" + WK.Windows.WinApp.Current.Nome + @"\" + empresa);
		}

		/// <summary>The folder last used for the company; empty when none.</summary>
		protected string GetPathOnRegistry(string empresa)
		{
			return GetValueOnRegistry(empresa, "Path");
		}

		protected void WritePathOnRegistry(string empresa, string path)
		{
			WriteValueOnRegistry(empresa, path, "Path");
		}

		/// <summary>The value of the name kept for the company; empty when none.</summary>
		protected string GetValueOnRegistry(string empresa, string nome)
		{
			using (Microsoft.Win32.RegistryKey chave = ChaveRegistro(empresa))
				return System.Convert.ToString(chave.GetValue(nome, string.Empty));
		}

		protected void WriteValueOnRegistry(string empresa, string valor, string nome)
		{
			using (Microsoft.Win32.RegistryKey chave = ChaveRegistro(empresa))
				chave.SetValue(nome, valor);
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			if (DataControlsParent != null) DataControlsParent.Enabled = RadarInstance.TemEmpresaAberta;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnEmpresa);
				RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnEmpresa);
			}
			base.Dispose(disposing);
		}
	}
}
