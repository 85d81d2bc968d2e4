using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;

namespace WK.Radar.Folha.Windows
{
	/// <summary>A box for the identifier of a calculation rule of the system.</summary>
	public class RegraTextBox : RegistroTextBox
	{
		public RegraTextBox()
		{
			Numerico = false;
			CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		}

		/// <summary>The rule in the box, or null.</summary>
		public RegraDescricao RegraSelecionada
		{
			get { return (RegraDescricao)Registro; }
		}

		protected override string NomeRegistro
		{
			get { return "Regra"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			return new RegraBiz(RadarInstance.EmpresaAtual).Le(codigo);
		}

		protected override string GetCodigo(object registro)
		{
			return ((Regra)registro).Identificador;
		}

		protected override string GetDescricao(object registro)
		{
			return ((Regra)registro).Nome;
		}
	}
}
