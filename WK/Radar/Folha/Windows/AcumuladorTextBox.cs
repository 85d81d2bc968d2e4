using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the code of one of the company's own totals (AcumuladorNovo).</summary>
	public class AcumuladorTextBox : CadastroCodigoTextBox<AcumuladorNovo>
	{
		/// <summary>The Id of the total in the box; 0 when none.</summary>
		public ushort IdAcumulador
		{
			get { return IdSelecionado; }
			set { IdSelecionado = value; }
		}

		public AcumuladorNovo AcumuladorSelecionado
		{
			get { return (AcumuladorNovo)Registro; }
		}

		protected override string NomeRegistro
		{
			get { return "Acumulador"; }
		}

		protected override AcumuladorNovo[] Registros()
		{
			return new AcumuladorBiz(RadarInstance.EmpresaAtual).Busca();
		}
	}
}
