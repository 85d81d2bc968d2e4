/*
 * Finds accounts of the company now open by code, and takes only those whose Caracteristica holds
 * every flag set in Filtro; IdConta finds by Id instead and does not apply the filter.
 */
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of an account of the company's chart of accounts, of the kinds Filtro allows.</summary>
	public class PlanoContabilTextBox : RegistroTextBox
	{
		private ContaFiltro filtro = new ContaFiltro();

		public PlanoContabilTextBox()
		{
			GeneroMasculino = false;
			Numerico = false;
		}

		public ContaFiltro Filtro
		{
			get { return filtro; }
		}

		public Conta ContaSelecionada
		{
			get { return (Conta)Registro; }
		}

		public uint IdConta
		{
			get { return Registro != null ? ((Conta)Registro).Id : 0; }
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : Repositorio.Le<Conta>(RadarInstance.EmpresaAtual.Empresa).Find(delegate(Conta c) { return c.Id == value; }); }
		}

		protected override string NomeRegistro
		{
			get { return "Conta"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			return Repositorio.Le<Conta>(RadarInstance.EmpresaAtual.Empresa).Find(delegate(Conta c)
			{
				// A flag check: with CaracteristicaConta 0 every account with the code matches;
				// with flags 0110, an account with 0111 matches and one with 0100 does not.
				return c.Codigo == codigo && (c.Caracteristica & filtro.CaracteristicaConta) == filtro.CaracteristicaConta;
			});
		}

		protected override string GetCodigo(object registro)
		{
			return ((Conta)registro).Codigo;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Conta)registro).Descricao;
		}
	}
}
