using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of a cost centre of the open company (of the kinds added, when any is).</summary>
	public class CentroCustoTextBox : RegistroTextBox
	{
		private WK.Radar.Folha.Objetos.TipoTerceiro tipos;

		public void AdicionaTipoCentroCusto(WK.Radar.Folha.Objetos.TipoTerceiro tipo)
		{
			tipos |= tipo;
		}

		private CentroCusto Aceita(CentroCusto centro)
		{
			return centro != null && (tipos == 0 || (centro.TipoCentroCusto & tipos) != 0) ? centro : null;
		}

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
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : Aceita(CentroCustoBiz.Le(value)); }
		}

		protected override string NomeRegistro
		{
			get { return "Centro de custo"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			uint id;
			return uint.TryParse(codigo, out id) ? Aceita(CentroCustoBiz.Le(id)) : null;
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
