/*
 * Record editor for employees on the individual salary adjustment screen. Its list holds
 * FuncionarioSimplificado rows filled by BuscaTodos or BuscaFuncionariosDepartamento and exposed
 * as DataSource, and each access goes through ArrayList.Synchronized. When edits are saved,
 * OnGravaRegistros writes each employee and swaps the event's records for the saved ones.
 * OnRegistrosGravados then refreshes the matching rows in the list.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Radar.Windows;


namespace FPReaSal
{
	[RegistroTypeAttribute(typeof(Funcionario))]
	public class IndividualRegistroEditor : RadarRegistroEditor 
	{
		private FuncionarioFolhaBiz biz;
		private FuncionarioBiz funcionarioBiz;
		private ArrayList list = new ArrayList();


		public IndividualRegistroEditor()
		{		
			RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
			biz = new FuncionarioFolhaBiz();
			funcionarioBiz = new FuncionarioBiz();
			GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			ExcluiRegistros +=new RegistroEventHandler(OnExcluiRegistros);
			RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
		}

		public FuncionarioFolhaBiz Biz
		{
			get
			{
				return biz;
			}
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
		}


		public override object DataSource
		{
			get
			{
				return ArrayList.Synchronized(list);
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			
			// Edited and initial arrays are paired by index, so entry i of each must describe the
			// same employee.
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i=0; i<editados.Length; i++)
			{
				Funcionario funcionario = (Funcionario)editados[i];
				biz.Grava(ref funcionario,TipoConsistenciaFuncionario.SalvandoReajusteIndividual);
				registros.Add(new Registro(iniciais[i],funcionario));
			}

			// The event's records are replaced so that handlers run afterwards see the saved
			// objects rather than the pre-save edits.
			e.Registros.Clear();
			e.Registros.AddRange(registros);

		}

		public void BuscaFuncionariosDepartamento(Departamento[] deptos)
		{
			ArrayList data = ArrayList.Synchronized(list);
			data.Clear();

			FuncionarioFiltro filtro = new FuncionarioFiltro();
			for (int i=0; i<deptos.Length; i++)
			{
				filtro.AdicionaDepartamento(deptos[i].Id);
			}
			// Dismissed employees are listed too, across all given department ids.
			filtro.IncluirDemitidos = true;

			data.AddRange(funcionarioBiz.BuscaSimplificado(filtro));
		}

		public void BuscaTodos()
		{
			// Uses a payroll business object here, while the department search goes through the
			// general FuncionarioBiz field.
			FuncionarioFolhaBiz funcionarioBiz = new FuncionarioFolhaBiz();
			FuncionarioSimplificado[] funcionarios = funcionarioBiz.BuscaSimplificado();
			
			ArrayList data = ArrayList.Synchronized(list);
			data.Clear();
			data.AddRange(funcionarios);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
		
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
		
			IList data = ArrayList.Synchronized(list);
			foreach (Registro registro in e.Registros)
			{
				Funcionario funcionario = (Funcionario)registro.Inicial;
				int indice = data.IndexOf(funcionario);
				if (indice!=-1)
				{
					data.RemoveAt(indice);
				}
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			IList data = ArrayList.Synchronized(list);
			foreach (Registro registro in e.Registros)
			{
				Funcionario funcionario = registro.Editado as Funcionario;
				Funcionario original = (Funcionario)registro.Inicial;
				// The row is found with a FuncionarioSimplificado built from the original
				// employee, so matching relies on that type's equality. It is then replaced by one
				// built from the saved employee.
				int indice = data.IndexOf(new FuncionarioSimplificado(original));
				if (indice!=-1)
				{
					data[indice] = new FuncionarioSimplificado(funcionario);
				}
			}
		}

	}
}
