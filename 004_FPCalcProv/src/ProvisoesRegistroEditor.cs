/*
 * Registro editor for CalculoProvisao records. It loads calculations into an internal list and
 * exposes that list as a synchronized DataSource. On save, it runs the provision calculation for
 * each edited record, writes the resulting provisions and cost-center provisions, retires
 * employees the new calculation no longer covers, and stores the calculation. Biz objects are
 * built lazily for the current company and discarded when a company opens. After the save,
 * OnRegistrosGravados swaps the saved record into the list by IdCalculo.
 */
using System;
using System.Collections;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Remoting;
using WK.Windows.Forms;

namespace FPCalcProv
{
	/// <summary>
	/// Summary description for ProvisoesRegistroEditor.
	/// </summary>
	[RegistroType(typeof(CalculoProvisao))]
	internal sealed class ProvisoesRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Built on first access from RadarInstance.EmpresaAtual. The constructor nulls this and
		/// the other Biz fields on AbriuEmpresa, so the next access binds to the newly opened
		/// company.
		/// </summary>
		private WK.Radar.Folha.Biz.ProvisaoBiz biz;
		internal WK.Radar.Folha.Biz.ProvisaoBiz BizProvisao {
			get {
				if (biz == null)
					biz = new ProvisaoBiz(RadarInstance.EmpresaAtual);
				return biz;
			}
		}
		private WK.Radar.Folha.Biz.CalculoBiz bizCalculo;
		internal WK.Radar.Folha.Biz.CalculoBiz BizCalculo {
			get {
				if (bizCalculo == null)
					bizCalculo = new CalculoBiz(RadarInstance.EmpresaAtual);
				return bizCalculo;
			}
		}
		private WK.Radar.Biz.FuncionarioBiz bizFuncionario;
		internal WK.Radar.Biz.FuncionarioBiz BizFuncionario {
			get {
				if (bizFuncionario == null)
					bizFuncionario = new FuncionarioBiz(RadarInstance.EmpresaAtual);
				return bizFuncionario;
			}
		}
		private WK.Radar.Folha.Biz.TransferenciaSemOnusBiz bizTransferenciaSemOnus;
		internal WK.Radar.Folha.Biz.TransferenciaSemOnusBiz BizTransferenciaSemOnus {
			get {
				if (bizTransferenciaSemOnus == null)
					bizTransferenciaSemOnus = new TransferenciaSemOnusBiz(RadarInstance.EmpresaAtual);

				return bizTransferenciaSemOnus;
			}
		}
		private ArrayList list = new ArrayList();

		public ProvisoesRegistroEditor() : base()
		{
			this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			this.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			// Dropping the cached Biz objects here stops them from serving the previously opened
			// company.
			RadarInstance.AbriuEmpresa += delegate { biz = null; bizCalculo = null; bizFuncionario = null; bizTransferenciaSemOnus = null; };
		}


		protected  override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public void LoadGrid(Competencia competencia)
		{
			// The synchronized wrapper shares this.list, so clearing it clears the grid.
			// Afterwards the grid holds either the existing calculation for the competency or
			// nothing.
			IList tmpList = ArrayList.Synchronized(this.list);
			tmpList.Clear();
			WK.Radar.Folha.Objetos.CalculoProvisao e = this.BizProvisao.ExisteCalculo(competencia);
			if (e != null)
				tmpList.Add(e);
		}
		public void LoadGrid(int ano)
		{
			ArrayList tmpList = ArrayList.Synchronized(this.list);
			tmpList.Clear();

			// With ano of zero or less, the filter keeps the whole visualization window of the
			// blocking period.
			WK.Radar.Folha.Objetos.PeriodoMovimentacaoBloqueio b = this.BizProvisao.LePeriodoMovimentacaoBloqueio();
			CalculoProvisaoFiltro f = new CalculoProvisaoFiltro();
			f.MesAnoInicial = b.InicioVisualizacao;
			f.MesAnoFinal = b.TerminoVisualizacao;
			// A positive year narrows the filter to January through December of that year, clipped
			// to the window. For a window of 03/2023–08/2024, ano 2024 gives 01/2024–08/2024, and
			// ano 2023 gives 03/2023–12/2023.
			if (ano > 0)
			{
				f.MesAnoInicial = new WK.MesAno(1, (ushort)ano);
				f.MesAnoFinal = new WK.MesAno(12, (ushort)ano);
				if (b.InicioVisualizacao.Ano == ano && b.InicioVisualizacao > f.MesAnoInicial)
				{
					f.MesAnoInicial = b.InicioVisualizacao;
				}
				if (b.TerminoVisualizacao.Ano == ano && b.TerminoVisualizacao < f.MesAnoFinal)
				{
					f.MesAnoFinal = b.TerminoVisualizacao;
				}
			}
			WK.Radar.Folha.Objetos.CalculoProvisao[] arrayProvisao = this.BizProvisao.BuscaCalculos(f);
			// The sort order comes from CalculoProvisao's own comparison.
			Array.Sort(arrayProvisao);
			tmpList.AddRange(arrayProvisao);
		}



		public void ClearGrid()
		{
			this.list.Clear();
		}

		public override object DataSource {
			get {
				return ArrayList.Synchronized(this.list);
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			// Only the first saved record is used. It replaces the list entry with the same
			// IdCalculo; if no entry matches, the list stays unchanged.
			object registroGravado = e.Registros[0].Editado;
			IList lista = ArrayList.Synchronized(this.list);
			for(int i = 0; i < lista.Count; i++)
			{
				WK.Radar.Folha.Objetos.CalculoProvisao c;

				c = lista[i] as WK.Radar.Folha.Objetos.CalculoProvisao;

				if (c.IdCalculo == ((WK.Radar.Folha.Objetos.CalculoProvisao)registroGravado).IdCalculo)
				{
					lista[i] = registroGravado; // WK.Radar.Folha.Objetos.CalculoProvisao

					break;
				}
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			// The edited and initial arrays are paired by index, and e.Tag must be a
			// CalculoProvisaoTag or the cast throws.
			object[] arrayEditado = e.Registros.GetEditados();
			object[] arrayInicial = e.Registros.GetIniciais();

			for (int i = 0; i < arrayEditado.Length; i++)
			{
				WK.Radar.Folha.Objetos.CalculoProvisao calculoEditado;
				WK.Radar.Folha.Objetos.CalculoProvisao calculoInicial;

				calculoEditado = arrayEditado[i] as WK.Radar.Folha.Objetos.CalculoProvisao;

				calculoInicial = arrayInicial[i] as WK.Radar.Folha.Objetos.CalculoProvisao;

				CalculoProvisaoTag tag = (CalculoProvisaoTag) e.Tag;
				// A new listener for each record forwards remote events to the tag's handler, and
				// its local handler is passed into the calculation parameters.
				WK.Remoting.RemoteEventListener listener = new RemoteEventListener();
				listener.RemoteEvent += tag.RemoteEventHandler;

				ParametrosCalculoProvisao parametros = new ParametrosCalculoProvisao(calculoEditado, listener.GetLocalRemoteEventHandler());
				parametros.ManterValoresAlterados = tag.ManterValores;
				ProvisaoCollection colecaoProvisoes = new ProvisaoCollection();
				ProvisaoCollection centroCusto = new ProvisaoCollection();
				this.BizProvisao.FazCalculo(RadarInstance.EmpresaAtual, parametros, out colecaoProvisoes, out centroCusto);

				// Employees recorded on the calculation but missing from the new provisions are
				// retired in both writes. For example, usados {1,2,3} with new provisions for
				// {1,3} gives aposentar {2}.
				System.Collections.Generic.List<uint> aposentar = new System.Collections.Generic.List<uint>();

				System.Collections.Generic.List<uint> funcionariosParaGravar = new System.Collections.Generic.List<uint>(colecaoProvisoes.GetFuncionarios());
				uint[] usados = calculoEditado.GetFuncionarios();
				foreach(uint id in usados)
				{
					if (funcionariosParaGravar.Contains(id))
						continue;

					aposentar.Add(id);
				}


				BizProvisao.Grava(ref colecaoProvisoes, aposentar.ToArray());
				BizProvisao.GravaCentroCusto(ref centroCusto, aposentar.ToArray());
				// The initial record's employee ids are added back to the edited calculation
				// before it is stored.
				calculoEditado.AdicionaFuncionario(calculoInicial.GetFuncionarios());

				// Retornar parametro Manter Voalores
				calculoEditado.TemValoresAlterados = parametros.ManterValoresAlterados;
				// The situation is checked against the base Calculo with the same IdCalculo before
				// GravaCalculo persists the edited record.
				WK.Radar.Folha.Objetos.Calculo calculoBase = this.BizCalculo.Le(calculoEditado.IdCalculo);

				calculoEditado.VerificaSituacao(calculoBase);
				this.BizProvisao.GravaCalculo(ref calculoEditado);
	
			}

		}
	}
}
