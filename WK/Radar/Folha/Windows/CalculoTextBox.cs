using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the number (Id) of a calculation of the open company that the Filtro takes; the
	/// description tells its competência, kind and sequence.</summary>
	public class CalculoTextBox : RegistroTextBox
	{
		private CalculoFiltro filtro = new CalculoFiltro();

		public CalculoFiltro Filtro
		{
			get { return filtro; }
			set { filtro = value != null ? value : new CalculoFiltro(); }
		}

		public Calculo CalculoSelecionado
		{
			get { return (Calculo)Registro; }
		}

		protected override string NomeRegistro
		{
			get { return "Cálculo"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			uint id;
			Calculo calculo = uint.TryParse(codigo, out id) ? new CalculoBiz(RadarInstance.EmpresaAtual).Le(id) : null;
			return calculo != null && filtro.Aceita(calculo) ? calculo : null;
		}

		protected override string GetCodigo(object registro)
		{
			return ((Calculo)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			Calculo calculo = (Calculo)registro;
			return string.Format("{0} {1} ({2})", calculo.Competencia, EnumHelper.GetDescricao(calculo.TipoFolha), calculo.Sequencia);
		}
	}
}
