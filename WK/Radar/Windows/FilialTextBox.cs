using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of a branch of the open company.</summary>
	public class FilialTextBox : RegistroTextBox
	{
		private bool validaZero;

		public FilialTextBox()
		{
			GeneroMasculino = false;
		}

		/// <summary>Whether the code 0 is looked up (and refused) like any other, rather than meaning no branch.</summary>
		public bool ValidaZero
		{
			get { return validaZero; }
			set { validaZero = value; }
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			if (!validaZero && Text.Trim() == "0") Text = string.Empty;
			base.OnValidating(e);
		}

		public FilialBiz FilialBiz
		{
			get { return new FilialBiz(RadarInstance.EmpresaAtual); }
		}

		public Filial FilialSelecionada
		{
			get { return (Filial)Registro; }
		}

		/// <summary>The Id of the branch in the box; 0 when none.</summary>
		public ushort IdFilial
		{
			get { return Registro != null ? ((Filial)Registro).Id : (ushort)0; }
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : FilialBiz.Le(value); }
		}

		protected override string NomeRegistro
		{
			get { return "Filial"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			return FilialBiz.Le(Conversao.ParaUshort(codigo));
		}

		protected override string GetCodigo(object registro)
		{
			return ((Filial)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Filial)registro).Identificacao;
		}
	}
}
