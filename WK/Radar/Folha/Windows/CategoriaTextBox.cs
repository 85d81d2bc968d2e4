using WK.Radar.Objetos;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	public class CategoriaTextBox : CodigoTextBox<Categoria>
	{
		private bool somenteDomestico;
		private bool consideraTratamentoDomestico = true;

		public CategoriaTextBox()
		{
			GeneroMasculino = false;
		}

		/// <summary>Whether the box takes the categories of domestic workers only.</summary>
		public bool SomenteDomestico
		{
			get { return somenteDomestico; }
			set { somenteDomestico = value; }
		}

		/// <summary>Whether the box takes the categories of domestic workers among the others.</summary>
		public bool ConsideraTratamentoDomestico
		{
			get { return consideraTratamentoDomestico; }
			set { consideraTratamentoDomestico = value; }
		}

		protected override Categoria[] Registros()
		{
			return System.Array.FindAll(base.Registros(), delegate(Categoria c)
			{
				return somenteDomestico ? c.Domestico : consideraTratamentoDomestico || !c.Domestico;
			});
		}

		public Categoria CategoriaSelecionada
		{
			get { return Selecionado; }
			set { Selecionado = value; }
		}

		protected override string NomeRegistro
		{
			get { return "Categoria"; }
		}
	}
}
