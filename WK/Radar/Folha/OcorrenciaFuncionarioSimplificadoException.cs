/*
 * Carries an employee with a message: the employee is handed to the base exception as its
 * additional information, and Funcionario casts it back.
 */
using WK.Radar.Objetos;

namespace WK.Radar.Folha
{
	/// <summary>A problem met with an employee.</summary>
	public class OcorrenciaFuncionarioSimplificadoException : OcorrenciaException
	{
		public OcorrenciaFuncionarioSimplificadoException(FuncionarioSimplificado funcionario, string mensagem) : base(mensagem, funcionario)
		{
		}

		public FuncionarioSimplificado Funcionario
		{
			get { return (FuncionarioSimplificado)InformacaoAdicional; }
		}
	}
}
