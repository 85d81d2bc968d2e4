using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>A box for the code of an employee of the open company (a dismissed one only when
	/// ExibirDemitidos); a form binds the employee's Id.</summary>
	public class FuncionarioTextBox : RegistroTextBox
	{
		private FilialTextBox filialTextBox;
		private bool exibirDemitidos;

		public bool ExibirDemitidos
		{
			get { return exibirDemitidos; }
			set { exibirDemitidos = value; }
		}

		/// <summary>The box of the branch the form works on, if any.</summary>
		public FilialTextBox FilialTextBox
		{
			get { return filialTextBox; }
			set { filialTextBox = value; }
		}

		private FuncionarioBiz FuncionarioBiz
		{
			get { return new FuncionarioBiz(RadarInstance.EmpresaAtual); }
		}

		public Funcionario FuncionarioSelecionado
		{
			get { return (Funcionario)Registro; }
		}

		/// <summary>The employee in the box; setting one puts in the box the employee of its Id.</summary>
		public FuncionarioSimplificado FuncionarioSimplificadoSelecionado
		{
			get { return (FuncionarioSimplificado)Registro; }
			set { IdFuncionario = value != null ? value.Id : 0; }
		}

		/// <summary>The Id of the employee in the box; 0 when none.</summary>
		public uint IdFuncionario
		{
			get { return Registro != null ? ((Funcionario)Registro).Id : 0; }
			set { Registro = value == 0 || !RadarInstance.TemEmpresaAberta ? null : System.Array.Find(FuncionarioBiz.Busca(), delegate(Funcionario f) { return f.Id == value; }); }
		}

		protected internal override object ValorLigado
		{
			get { return IdFuncionario; }
			set { IdFuncionario = System.Convert.ToUInt32(value); }
		}

		protected override string NomeRegistro
		{
			get { return "Empregado"; }
		}

		protected override object BuscaPorCodigo(string codigo)
		{
			uint valor = Conversao.ParaUint(codigo);
			return System.Array.Find(FuncionarioBiz.Busca(), delegate(Funcionario f) { return f.Codigo == valor && (exibirDemitidos || DateTimeHelper.EhDataZerada(f.DataDemissao)); });
		}

		protected override string GetCodigo(object registro)
		{
			return ((Funcionario)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Funcionario)registro).Nome;
		}
	}
}
