using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the code of a third party of the open company, of the kinds its Filtro takes.</summary>
	public class TerceiroTextBox : RegistroTextBox
	{
		private TerceiroFiltro filtro = new TerceiroFiltro();

		public TerceiroFiltro Filtro
		{
			get { return filtro; }
			set { filtro = value ?? new TerceiroFiltro(); }
		}

		public TerceiroBiz TerceiroBiz
		{
			get { return new TerceiroBiz(RadarInstance.EmpresaAtual); }
		}

		public TerceiroBase TerceiroSelecionado
		{
			get { return (TerceiroBase)Registro; }
		}

		/// <summary>The Id of the third party in the box; 0 when none.</summary>
		public uint IdTerceiro
		{
			get { return Registro != null ? ((TerceiroBase)Registro).Id : 0; }
			set
			{
				TerceiroBase terceiro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : TerceiroBiz.Le(value);
				Registro = terceiro != null && filtro.Aceita(terceiro) ? terceiro : null;
			}
		}

		/// <summary>A form binds the third party's Id.</summary>
		protected internal override object ValorLigado
		{
			get { return IdTerceiro; }
			set { IdTerceiro = System.Convert.ToUInt32(value); }
		}

		protected override string NomeRegistro
		{
			get { return "Terceiro"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			TerceiroBase terceiro = TerceiroBiz.Existe(Conversao.ParaUshort(codigo));
			return terceiro != null && filtro.Aceita(terceiro) ? terceiro : null;
		}

		protected override string GetCodigo(object registro)
		{
			return ((TerceiroBase)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			Terceiro terceiro = registro as Terceiro;
			if (filtro.TipoDadosTerceiro == TipoDadosTerceiro.Nome || terceiro == null || terceiro.NumeroInscricao.Length == 0)
				return ((TerceiroBase)registro).Nome;
			return terceiro.Nome + " (" + terceiro.NumeroInscricao + ")";
		}
	}
}
