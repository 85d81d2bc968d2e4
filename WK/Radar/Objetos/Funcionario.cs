using WK.Radar.Folha.Objetos;

namespace WK.Radar.Objetos
{
	/// <summary>An employee of the company, with the payroll's data of it (its salary history).</summary>
	public class Funcionario : FuncionarioSimplificado
	{
		private FuncionarioFolhaInformacaoAdicional informacaoFolha;

		/// <summary>How the screens name an employee.</summary>
		public static string DescricaoTela
		{
			get { return "empregado"; }
		}

		public static string DescricaoTelaPlural
		{
			get { return "empregados"; }
		}

		public FuncionarioFolhaInformacaoAdicional InformacaoFolha { get { return informacaoFolha; } set { informacaoFolha = value; } }

		/// <summary>The data a module keeps of the employee (the payroll's, under either of its names); null when none.</summary>
		public object GetInformacaoAdicional(Modulo modulo)
		{
			return EhFolha(modulo) ? informacaoFolha : null;
		}

		public void SetInformacaoAdicional(Modulo modulo, object informacao)
		{
			if (EhFolha(modulo)) informacaoFolha = (FuncionarioFolhaInformacaoAdicional)informacao;
		}

		private static bool EhFolha(Modulo modulo)
		{
			return modulo == Modulo.Folha || modulo == Modulo.FolhaPagamento;
		}
	}
}
