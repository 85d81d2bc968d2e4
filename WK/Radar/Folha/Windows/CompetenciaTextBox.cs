using System.ComponentModel;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for a competência (MM/yyyy, the 13th month of a year taken too); blank is
	/// Competencia.MinValue.</summary>
	public class CompetenciaTextBox : DataTextBox
	{
		public CompetenciaTextBox()
		{
			Tipo = TipoDataTextBox.MesAno;
		}

		public Competencia Competencia
		{
			get { return DecimoTerceiro() ?? new Competencia(Data); }
			set
			{
				if (value.Mes == 13) Text = value.ToString();
				else Data = value.DataInicial;
			}
		}

		/// <summary>The 13th month of a year as typed ("13/2026", "132026"); null when the text is another.</summary>
		private Competencia DecimoTerceiro()
		{
			string digitos = Text.Replace("/", string.Empty).Trim();
			int ano;
			return digitos.Length == 6 && digitos.StartsWith("13") && int.TryParse(digitos.Substring(2), out ano) && ano > 0 ? new Competencia(13, ano) : null;
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			Competencia decimoTerceiro = DecimoTerceiro();
			if (decimoTerceiro != null) Text = decimoTerceiro.ToString();
			else base.OnValidating(e);
		}
	}
}
