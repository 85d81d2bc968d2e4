using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code (Id) of one of the banks through which the company pays.</summary>
	public class PortadoresTextBox : RegistroTextBox
	{
		public Portador PortadorSelecionado
		{
			get { return (Portador)Registro; }
		}

		protected override string NomeRegistro
		{
			get { return "Banco"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			return new PortadoresBiz().Le(Conversao.ParaUshort(codigo));
		}

		protected override string GetCodigo(object registro)
		{
			return ((Portador)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Portador)registro).Numero + " - " + ((Portador)registro).Nome;
		}
	}
}
