/*
 * Gathers, for one opened company, the readers an employee list needs: one FuncionarioBiz built
 * with the source and reused, and a new DepartamentoBiz, FilialBiz, CargoBiz or EscalaBiz on each
 * call that reads one record by its Id.
 */
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows.Internal
{
	/// <summary>What the lists of employees of a company read of them: the employees, and their
	/// departments, branches, positions and schedules.</summary>
	public class InternalFuncionarioSimplificadoDataSource
	{
		private AbreEmpresaResult empresa;
		private FuncionarioBiz funcionarioBiz;

		/// <summary>
		/// Private, so GetDataSource is the only way to get a source, and each call there gives a
		/// new one.
		/// </summary>
		private InternalFuncionarioSimplificadoDataSource(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
			funcionarioBiz = new FuncionarioBiz(empresa);
		}

		public static InternalFuncionarioSimplificadoDataSource GetDataSource(AbreEmpresaResult empresa)
		{
			return new InternalFuncionarioSimplificadoDataSource(empresa);
		}

		public FuncionarioBiz FuncionarioBiz { get { return funcionarioBiz; } }

		public Departamento LeDepartamento(uint id)
		{
			return new DepartamentoBiz(empresa).Le(id);
		}

		public Filial LeFilial(ushort id)
		{
			return new FilialBiz(empresa).Le(id);
		}

		public Cargo LeCargo(uint id)
		{
			return new CargoBiz(empresa).Le(id);
		}

		public Escala LeEscala(uint id)
		{
			return new EscalaBiz(empresa).Le(id);
		}
	}
}
