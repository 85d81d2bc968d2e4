using System;
using System.Windows.Forms;
using WK.Importacao;

namespace WK.Radar.Windows
{
	/// <summary>Exports the open company's records of the function's layout to a text file.</summary>
	public class RadarExportacaoForm : LeiauteForm
	{
		private Type exportacaoType;

		/// <summary>The export of the function, when it is not the plain one (an ExportacaoReflection).</summary>
		public Type ExportacaoType
		{
			get { return exportacaoType; }
			set { exportacaoType = value; }
		}

		public RadarExportacaoForm() : base("Exportar")
		{
			Text = "Exportação";
		}

		protected override void EscolheArquivo(TextBox arquivo)
		{
			using (SaveFileDialog dialogo = new SaveFileDialog())
			{
				dialogo.Filter = "Arquivos texto (*.txt)|*.txt|Todos os arquivos (*.*)|*.*";
				if (dialogo.ShowDialog(this) == DialogResult.OK) arquivo.Text = dialogo.FileName;
			}
		}

		protected override string Executa(Leiaute leiaute, string arquivo)
		{
			CampoDisponivelReflection[] campos = leiaute.Campos.ToArray();
			ExportacaoReflection exportacao = exportacaoType == null
				? new ExportacaoReflection(campos, leiaute.TipoObjeto, leiaute.TipoBiz)
				: (ExportacaoReflection)Activator.CreateInstance(exportacaoType, campos, leiaute.TipoObjeto, leiaute.TipoBiz);
			exportacao.Separador = leiaute.Separador;
			return exportacao.Exporta(arquivo) + " registro(s) exportado(s) para " + arquivo + ".";
		}
	}
}
