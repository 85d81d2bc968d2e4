/*
 * Backs a record-editor grid of employee provisions with one shared list that the load methods
 * refill and the save events update. LoadGrid fills the list either from the provision calculation
 * of a competence period or from one employee's provisions. When records are saved, each edited
 * provision is written through the provision business object, and afterwards the saved record
 * replaces its match in the list. The business objects are created on first use for the current
 * company and dropped when another company is opened.
 */
using System;
using System.Collections;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using WK.Radar.Objetos;
using WK.Radar.Windows;

namespace FPProv
{
	[RegistroType(typeof(ProvisaoFuncionario))]
	internal sealed class ProvisoesRegistroEditor : RadarRegistroEditor
	{
		#region Variáveis

		/// <summary>Objeto de negócio da provisao</summary>
		private ProvisaoBiz bizProvisao;

		/// <summary>Gets BizProvisao</summary>
		internal ProvisaoBiz BizProvisao { get { if (bizProvisao == null) bizProvisao = new ProvisaoBiz(RadarInstance.EmpresaAtual); return bizProvisao; } }

		/// <summary>Objeto de negócio do cálculo</summary>
		private CalculoBiz bizCalculo;

		/// <summary>Gets BizCalculo</summary>
		internal CalculoBiz BizCalculo { get { if (bizCalculo == null) bizCalculo = new CalculoBiz(RadarInstance.EmpresaAtual); return bizCalculo; } }

		/// <summary>Objeto de negócio do funcionário</summary>
		private FuncionarioBiz bizFuncionario;

		/// <summary>Gets BizFuncionario</summary>
		internal FuncionarioBiz BizFuncionario { get { if (bizFuncionario == null) bizFuncionario = new FuncionarioBiz(RadarInstance.EmpresaAtual); return bizFuncionario; } }
		#endregion

		#region Construtor/Destrutor

		private ArrayList list = new ArrayList();

		public ProvisoesRegistroEditor()
		{
			base.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			base.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			// Clearing the cached business objects makes the next property access rebuild them for
			// the newly opened company.
			RadarInstance.AbriuEmpresa += delegate { bizProvisao = null; bizCalculo = null; bizFuncionario = null; };
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// Only the first saved record is looked up and replaced, and it keeps its position in
			// the list.
			object registro = e.Registros[0].Editado;
			IList listSynchronized = ArrayList.Synchronized(this.list);
			for(int i = 0; i < listSynchronized.Count; i++)
			{
				ProvisaoFuncionario provisao = listSynchronized[i] as ProvisaoFuncionario;
				// Matching uses the provision's Equals, and the loop stops at the first match.
				if(provisao.Equals((ProvisaoFuncionario)registro))
				{
					listSynchronized[i] = registro;
					return;
				}
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			object[] registros = e.Registros.GetEditados();

			for (int i = 0; i < registros.Length; i++)
			{
				ProvisaoFuncionario provisao = registros[i] as ProvisaoFuncionario;
				// The provision is passed by reference, so Grava may replace the local variable.
				BizProvisao.Grava(ref provisao);
			}
		}
		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}
		#endregion

		#region Métodos de Load

		/// <summary>
		/// Formata a grid
		/// </summary>
		/// <param name="competencia">Competência das provisões</param>
		public void LoadGrid(Competencia competencia)
		{
			// This local wraps the same field list, so clearing and adding here change what
			// DataSource exposes.
			ArrayList list = ArrayList.Synchronized(this.list);
			list.Clear();
			// When no calculation exists for the competence, the list stays empty.
			CalculoProvisao calculo = BizProvisao.ExisteCalculo(competencia);

			if (calculo != null)
			{
				ProvisaoFuncionario[] provisoes = BizProvisao.Busca(calculo);
				System.Collections.Generic.List<ProvisaoFuncionario> lstProvs = new System.Collections.Generic.List<ProvisaoFuncionario>();
				foreach (ProvisaoFuncionario prov in provisoes)
				{
					FuncionarioSimplificado func = BizFuncionario.LeSimplificado(prov.IdFuncionario);
					if (func == null)
					{
						continue;
					}
					// Provisions whose employee is missing or whose branch is not among the active
					// branches are left out.
					if (Array.IndexOf(RadarInstance.EmpresaAtual.FiliaisAtivas, func.IdFilial) == -1)
						continue;
					lstProvs.Add(prov);
				}
				list.AddRange(lstProvs);
			}
		}

		/// <summary>
		/// Formata a grid
		/// </summary>
		public void LoadGrid(uint idFuncionario)
		{
			ArrayList list = ArrayList.Synchronized(this.list);
			list.Clear();
			ProvisaoFuncionario[] provisoes = BizProvisao.Busca(idFuncionario);
			// The order comes from the provision type's own comparison.
			Array.Sort(provisoes);
			if (provisoes.Length > 0) list.AddRange(provisoes);
		}

		public void ClearGrid()
		{
			list.Clear();
		}
		#endregion

		#region DataSource

		public override object DataSource
		{
			// Each read returns a new synchronized wrapper over the same underlying list.
			get { return ArrayList.Synchronized(list); }
		}
		#endregion
	}
}
