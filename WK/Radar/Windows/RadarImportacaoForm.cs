/*
 * Imports a chosen text file of the function's layout. The import is a RadarImportacaoReflection
 * built from the layout's fields, object type and business type, or a subclass named by
 * ImportacaoType. Executa returns a message with the count saved and any errors, and records
 * whether anything was saved.
 */
using System;
using System.Windows.Forms;
using WK.Importacao;
using WK.Radar.Importacao;

namespace WK.Radar.Windows
{
	/// <summary>Imports a text file of the function's layout into the open company.</summary>
	public class RadarImportacaoForm : LeiauteForm
	{
		private bool importouRegistros;
		private Type importacaoType;

		public RadarImportacaoForm() : base("Importar")
		{
			Text = "Importação";
		}

		/// <summary>The import of the function, when it is not the plain one (a RadarImportacaoReflection).</summary>
		public Type ImportacaoType
		{
			get { return importacaoType; }
			set { importacaoType = value; }
		}

		/// <summary>Whether the last import saved any record.</summary>
		public bool ImportouRegistros
		{
			get { return importouRegistros; }
		}

		/// <summary>
		/// An OpenFileDialog, unlike the export's save dialog, so only a file that exists can be
		/// picked; a cancel leaves the box as it was.
		/// </summary>
		protected override void EscolheArquivo(TextBox arquivo)
		{
			using (OpenFileDialog dialogo = new OpenFileDialog())
			{
				dialogo.Filter = "Arquivos texto (*.txt)|*.txt|Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(this) == DialogResult.OK) arquivo.Text = dialogo.FileName;
			}
		}

		protected override string Executa(Leiaute leiaute, string arquivo)
		{
			// A missing file returns before any import is built, leaving ImportouRegistros as the
			// previous run left it.
			if (!System.IO.File.Exists(arquivo)) return "Arquivo " + arquivo + " não encontrado.";
			CampoDisponivelReflection[] campos = leiaute.Campos.ToArray();
			// A type set in ImportacaoType needs a constructor taking these three values and must
			// be a RadarImportacaoReflection, or Activator or the cast throws.
			RadarImportacaoReflection importacao = importacaoType == null
				? new RadarImportacaoReflection(campos, leiaute.TipoObjeto, leiaute.TipoBiz)
				: (RadarImportacaoReflection)Activator.CreateInstance(importacaoType, campos, leiaute.TipoObjeto, leiaute.TipoBiz);
			importacao.Separador = leiaute.Separador;
			int gravados = importacao.Importa(arquivo);
			// Reset on every run that reaches here, so zero saved turns a previous true back to
			// false.
			importouRegistros = gravados > 0;
			string mensagem = gravados + " registro(s) importado(s).";
			// Each error goes on its own line under the count.
			if (importacao.Erros.Length > 0)
				mensagem += Environment.NewLine + string.Join(Environment.NewLine, importacao.Erros);
			return mensagem;
		}
	}
}
