/*
 * A CodigoTextBox of Ocorrencia: OcorrenciaSelecionada reads and writes the base's Selecionado,
 * and the constructor turns GeneroMasculino off.
 */
using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	public class OcorrenciaF4TextBox : CodigoTextBox<Ocorrencia>
	{
		public OcorrenciaF4TextBox()
		{
			GeneroMasculino = false;
		}

		public Ocorrencia OcorrenciaSelecionada
		{
			get { return Selecionado; }
			set { Selecionado = value; }
		}

		protected override string NomeRegistro
		{
			get { return "Ocorrência"; }
		}
	}
}
