/*
 * Keeps an in-memory list of payroll accounting records behind the editor's DataSource and runs
 * the accounting when edited records are saved. Opening a company, or a search by year or by
 * month, rebuilds the list through ContabilizacaoBiz for a fixed set of thirteen payroll types. On
 * save, each edited record is sent through FazContabilizacao with a listener that forwards remote
 * progress events. The after-save and after-delete handlers then patch the list so it matches what
 * was written.
 */
namespace FPContab
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using WK;
	using WK.Windows.Forms;
	using WK.Radar;
	using WK.Radar.Folha.Objetos;
	using WK.Radar.Folha.Biz;
	using WK.Radar.Windows;
	using WK.Remoting;

	[RegistroType(typeof(Contabilizacao))]
	public class ContabilizacaoRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Used for every search, every accounting run and for reading the period-blocking settings
		/// in MostraAno.
		/// </summary>
		private WK.Radar.Folha.Biz.ContabilizacaoBiz contabilizacaoBiz;

		/// <summary>
		/// Backing store for DataSource. The handlers change it through ArrayList.Synchronized
		/// wrappers, which all lock on this list's SyncRoot.
		/// </summary>
		private ArrayList list = new ArrayList();

		public ContabilizacaoRegistroEditor()
		{
			// Dispose unsubscribes this handler. Without that, the event would keep a reference to
			// the editor.
			RadarInstance.AbriuEmpresa += new WK.Radar.EmpresaEventHandler(OnAbriuEmpresa);

			contabilizacaoBiz = new ContabilizacaoBiz();
			
			// OnGravaRegistros performs the accounting and rewrites e.Registros. RegistrosGravados
			// and RegistrosExcluidos then bring the list in line with the result.
			GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
			RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
		}

		private void OnAbriuEmpresa(object sender, WK.Radar.EmpresaEventArgs e)
		{
			// Clearing and refilling happen through the wrapper, so each step takes the list's
			// lock.
			ArrayList arrayList = ArrayList.Synchronized(list);
			arrayList.Clear();

			// No month range is set on this filter, so the search is limited only by the thirteen
			// payroll types.
			ContabilizacaoFiltro f = new ContabilizacaoFiltro();
			f.AdicionaTipoFolha(
					 TipoFolha.FolhaCompleta,
                     TipoFolha.Rescisao,
                     TipoFolha.FeriasCompletas,
                     TipoFolha.Ferias,
					 TipoFolha.Adiantamento,
					 TipoFolha.Autonomo,
					 TipoFolha.AutonomoQuitado,
					 TipoFolha.EventosIFPPF,
                     TipoFolha.FolhaMensal,
                     TipoFolha.FolhaSemanal,
                     TipoFolha.FolhaSuplementar,
                     TipoFolha.Precatorio,
                     TipoFolha.Pensionista);

			Contabilizacao[] contabilizacoes = contabilizacaoBiz.Busca(f);

			// Relies on Contabilizacao implementing IComparable. Busca does not sort, so its list
			// order can differ from this one.
			Array.Sort(contabilizacoes);
			arrayList.AddRange(contabilizacoes);
		}

		/// <summary>
		/// Copies the element references from arrayList into the existing list, so DataSource
		/// wrappers already handed out see the new contents.
		/// </summary>
		public void SetDataSource(ArrayList arrayList)
		{
			list.Clear();
			list.AddRange(arrayList);
		}

		public override object DataSource {
			get {
				// Each call builds a new wrapper over the same list, so callers always see later
				// reloads.
				return ArrayList.Synchronized(list);
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();

			// e.Tag must be a GravacaoContabilizacaoTag, or the cast throws InvalidCastException.
			GravacaoContabilizacaoTag tag = (GravacaoContabilizacaoTag) e.Tag;
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			Contabilizacao contabilizacao;
			RemoteEventListener remoteEventListener;

			ParametrosContabilizacaoFolha parametrosContabilizacaoFolha;
			ResultadoContabilizacao resultado;
			
			// The edited and initial arrays are read in parallel, so index i pairs each edited
			// record with its initial version.
			for(int i = 0; i < editados.Length; i++) {
				contabilizacao = (Contabilizacao) editados[i];
				// Each record gets a new listener, and that listener forwards remote events to the
				// tag's handler.
				remoteEventListener = new RemoteEventListener();
				remoteEventListener.RemoteEvent += tag.RemoteEventHandler;
				parametrosContabilizacaoFolha = new ParametrosContabilizacaoFolha(
					contabilizacao,
					remoteEventListener.GetLocalRemoteEventHandler(),
					tag.EfetuarIntegracao);
				resultado = contabilizacaoBiz.FazContabilizacao(parametrosContabilizacaoFolha);
				
				if(resultado.OcorreuErro) {
					// The first failure throws, so the remaining records are not processed and
					// e.Registros is left unchanged.
					throw resultado.ContabilizacaoException;
				}

				// Overwritten on every iteration, so afterwards the tag holds the result of the
				// last record processed.
				tag.Resultado = resultado;
				
				registros.Add(new Registro(iniciais[i], contabilizacao));
				WK.Radar.RadarInstance.GeAutoBaixar(1021u);

			}

			// Replaces the collection so the handlers that run next see pairs holding the
			// accounted objects.
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList arrayList = ArrayList.Synchronized(list);

			Contabilizacao contabilizacao;
			int index;
			foreach(Registro registro in e.Registros) {
				contabilizacao = (Contabilizacao) registro.Inicial;
				// IndexOf matches with Equals. A record not found in the list is skipped silently.
				index = arrayList.IndexOf(contabilizacao);
				if(index != -1) {
					arrayList.RemoveAt(index);
				}				
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList arrayList = ArrayList.Synchronized(list);

			Contabilizacao contabilizacao;
			int index;
			foreach(Registro registro in e.Registros) {
				contabilizacao = (Contabilizacao) registro.Inicial;
				// Só efetua a alteração se não for novo
				if(contabilizacao.Id != 0) {
					index = arrayList.IndexOf(registro.Inicial);
					if(index != -1) {
						// Replaces the entry in place, so its position in the list is kept.
						arrayList[index] = registro.Editado;
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing) {
				WK.Radar.RadarInstance.AbriuEmpresa -= new WK.Radar.EmpresaEventHandler(OnAbriuEmpresa);
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// The year is clamped to the visible window. For example, if InicioVisualizacao is month 3
		/// of ano and TerminoVisualizacao falls in a later year, the search covers 3/ano to 12/ano.
		/// </summary>
		public void MostraAno(ushort ano)
		{
			PeriodoMovimentacaoBloqueio pmb = contabilizacaoBiz.LePeriodoMovimentacaoBloqueio();

			ContabilizacaoFiltro filtro = new ContabilizacaoFiltro();

			filtro.MesAnoInicial = new MesAno(
				(byte) 1,
				ano);

			filtro.MesAnoFinal = new MesAno(
				(byte) 12,
				ano);
			
			// The bound is applied only when it falls in the same year. A start in another year
			// leaves January as the first month.
			if( (pmb.InicioVisualizacao.Ano == ano) &&
				(pmb.InicioVisualizacao > filtro.MesAnoInicial) ) {
				filtro.MesAnoInicial = pmb.InicioVisualizacao;
			}

			if( (pmb.TerminoVisualizacao.Ano == ano) &&
				(pmb.TerminoVisualizacao < filtro.MesAnoFinal) ) {
				filtro.MesAnoFinal = pmb.TerminoVisualizacao;
			}

			Busca(filtro);
		}

		/// <summary>
		/// The start and end are both set to the same month, so the search covers one month.
		/// </summary>
		public void MostraMesAno(ushort ano, byte mes)
		{
			ContabilizacaoFiltro filtro = new ContabilizacaoFiltro();

			filtro.MesAnoInicial = new MesAno(
				mes,
				ano);

			filtro.MesAnoFinal = new MesAno(
				mes,
				ano);

			Busca(filtro);
		}

		/// <summary>
		/// Adds the thirteen payroll types to the caller's filter object, changing it, then
		/// replaces the list contents with the unsorted results.
		/// </summary>
		public void Busca(WK.Radar.Folha.Objetos.ContabilizacaoFiltro filtro)
		{
			filtro.AdicionaTipoFolha(
				TipoFolha.FolhaCompleta,
                TipoFolha.Rescisao,
                TipoFolha.FeriasCompletas,
                TipoFolha.Ferias,
				TipoFolha.Adiantamento,
				TipoFolha.Autonomo,
				TipoFolha.AutonomoQuitado,
				TipoFolha.EventosIFPPF,
                TipoFolha.FolhaMensal,
                TipoFolha.FolhaSemanal,
                TipoFolha.FolhaSuplementar,
                TipoFolha.Precatorio,
                TipoFolha.Pensionista);

			ArrayList arrayList = ArrayList.Synchronized(list);
			arrayList.Clear();

			arrayList.AddRange(contabilizacaoBiz.Busca(filtro));
		}
	}
}
