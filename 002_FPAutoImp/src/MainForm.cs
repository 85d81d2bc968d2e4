using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using FPCompVal;
using WK.Importacao;
using WK.Radar;
using WK.Radar.Biz;
using WK.Windows.Forms;
using WK.Windows.UI.SSO;

namespace FPAutoImp
{
	/// <summary>Importação automática: splits the multi-company file by each company of the store whose code of
	/// origin (its name in the store) has lines in it, and imports each company's lines with the import of
	/// the composition of values, showing what each company imported or why not. A file on the command line is
	/// imported at once.</summary>
	internal sealed class MainForm : BaseForm
	{
		private ArquivoTextBox arquivoTextBox = new ArquivoTextBox();
		private Button importarButton = new Button();
		private ListBox resultadoListBox = new ListBox();

		public MainForm()
		{
			Text = "Importação Automática";
			ClientSize = new Size(520, 300);
			Label arquivoLabel = new Label();
			arquivoLabel.Text = "Arquivo:";
			arquivoLabel.SetBounds(10, 13, 60, 16);
			arquivoTextBox.SetBounds(70, 10, 355, 20);
			arquivoTextBox.CheckFileExists = true;
			importarButton.Text = "Importar";
			importarButton.SetBounds(435, 9, 75, 23);
			importarButton.Click += delegate { Importa(); };
			resultadoListBox.SetBounds(10, 42, 500, 248);
			resultadoListBox.HorizontalScrollbar = true;
			Controls.AddRange(new Control[] { arquivoLabel, arquivoTextBox, importarButton, resultadoListBox });
			string[] argumentos = Environment.GetCommandLineArgs();
			if (argumentos.Length > 1)
			{
				arquivoTextBox.Text = argumentos[1];
				Shown += delegate { Importa(); };
			}
		}

		private void Importa()
		{
			if (!System.IO.File.Exists(arquivoTextBox.Text))
			{
				MessageBox("Arquivo " + arquivoTextBox.Text + " não encontrado.");
				return;
			}
			Sessao sessao = Autenticacao.Entra(WindowsIdentity.GetCurrent().Name);
			MultiEmpresaImportFile arquivo = new MultiEmpresaImportFile(arquivoTextBox.Text);
			string[] linhas = System.IO.File.ReadAllLines(arquivoTextBox.Text, System.Text.Encoding.Default);
			resultadoListBox.Items.Clear();
			Cursor = Cursors.WaitCursor;
			try
			{
				foreach (string empresa in Repositorio.Empresas())
				{
					string arquivoEmpresa = arquivo.GeraArquivoEmpresaIndividual(empresa);
					if (arquivoEmpresa == null)
					{
						resultadoListBox.Items.Add(empresa + ": nenhuma linha no arquivo.");
						continue;
					}
					RadarInstance.AbreEmpresa(empresa, sessao.IdUsuario, sessao.NumeroSessao);
					Leiaute leiaute = Repositorio.Le<Leiaute>(null).Find(delegate(Leiaute l) { return l.Nome == "CompVal"; });
					ImportacaoCompVal importacao = new ImportacaoCompVal(leiaute.Campos.ToArray(), leiaute.TipoObjeto, leiaute.TipoBiz);
					importacao.Separador = leiaute.Separador;
					importacao.NumerosLinhas = NumerosLinhas(linhas, empresa);
					resultadoListBox.Items.Add(empresa + ": " + importacao.Importa(arquivoEmpresa) + " registro(s) importado(s).");
					System.IO.File.Delete(arquivoEmpresa);
					foreach (string erro in importacao.Erros)
						resultadoListBox.Items.Add(empresa + ": " + erro);
					RadarInstance.FechaEmpresa();
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>The numbers of the lines of the file that MultiEmpresaImportFile gives to the company: those
		/// whose code between the opening quotes is the company's.</summary>
		private static int[] NumerosLinhas(string[] linhas, string empresa)
		{
			List<int> numeros = new List<int>();
			for (int i = 0; i < linhas.Length; i++)
				if (linhas[i].IndexOf(';') >= 2 && linhas[i].IndexOf('"', 1) - 1 == empresa.Length && string.Compare(linhas[i], 1, empresa, 0, empresa.Length) == 0)
					numeros.Add(i + 1);
			return numeros.ToArray();
		}
	}
}
