using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of a cost centre of the open company.</summary>
	public class CentroCustoTextBox : RegistroTextBox
	{
		public CentroCustoBiz CentroCustoBiz
		{
			get { return new CentroCustoBiz(RadarInstance.EmpresaAtual); }
		}

		public CentroCusto CentroSelecionado
		{
			get { return (CentroCusto)Registro; }
		}

		/// <summary>The Id of the cost centre in the box; 0 when none.</summary>
		public uint IdCentro
		{
			get { return Registro != null ? ((CentroCusto)Registro).Id : 0; }
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : CentroCustoBiz.Le(value); }
		}

		protected override string NomeRegistro
		{
			get { return "Centro de custo"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			uint id;
			return uint.TryParse(codigo, out id) ? CentroCustoBiz.Le(id) : null;
		}

		protected override string GetCodigo(object registro)
		{
			return ((CentroCusto)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((CentroCusto)registro).Nome;
		}
	}
}
