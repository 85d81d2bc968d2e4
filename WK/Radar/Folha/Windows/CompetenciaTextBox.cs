using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for a competência (MM/yyyy); blank is Competencia.MinValue.</summary>
	public class CompetenciaTextBox : DataTextBox
	{
		public CompetenciaTextBox()
		{
			Tipo = TipoDataTextBox.MesAno;
		}

		public Competencia Competencia
		{
			get { return new Competencia(Data); }
			set { Data = value.DataInicial; }
		}
	}
}
