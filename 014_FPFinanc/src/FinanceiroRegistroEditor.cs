/*
 * Keeps a list of Financeiro records for the open company and turns the editor's save and delete
 * events into integration and undo calls on a FinanceiroBiz. Opening a company creates that
 * FinanceiroBiz and reloads the list, so AbriuEmpresa must fire before any search, save or delete.
 * After a save or delete, list entries equal to a record's initial value are swapped for its
 * edited value.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Remoting;
using WK.Windows.Forms;
using WK.Radar;
using System.Collections;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Windows;

namespace FPFinanc
{
	/// <summary>
	/// Rotina para fazer a importação de alguns dados do Radar para o financeiro
	/// </summary>
	[RegistroType( typeof(Financeiro) )]
	public class FinanceiroRegistroEditor : WK.Radar.Windows.RadarRegistroEditor
	{
		private FinanceiroBiz financeiroBiz;

		public FinanceiroRegistroEditor()
		{
			// AbriuEmpresa is a static event, so this subscription holds the editor until Dispose
			// removes it.
			WK.Radar.RadarInstance.AbriuEmpresa += new EmpresaEventHandler( OnAbriuEmpresa );

			GravaRegistros			+= new RegistroEventHandler( OnGravaRegistros );
			RegistrosGravados		+= new RegistroEventHandler( OnRegistrosGravados );
			ExcluiRegistros			+= new RegistroEventHandler( OnExcluiRegistros );
			RegistrosExcluidos		+= new RegistroEventHandler( OnRegistrosExcluidos );
		}

		private void OnAbriuEmpresa( object sender, EmpresaEventArgs e )
		{
			// Clear and AddRange are each locked on the root shared with DataSource's wrapper, but
			// not together as one step.
			ArrayList list = ArrayList.Synchronized( this.list );
			list.Clear();

			this.financeiroBiz = new FinanceiroBiz( RadarInstance.EmpresaAtual );
			Financeiro[] registros = this.financeiroBiz.Busca();
			Array.Sort( registros );
			list.AddRange( registros );
		}

		ArrayList list = new ArrayList();

		/// <summary>
		/// Refills the existing list instead of replacing it, so wrappers already returned by
		/// DataSource see the new items.
		/// </summary>
		public void SetDataSource( ArrayList arrayList )
		{
			this.list.Clear();
			this.list.AddRange( arrayList );
		}

		public override object DataSource
		{
			get
			{
				return ArrayList.Synchronized( this.list );
			}
		}

		public event OcorrenciasEventHandler MostraOcorrencias;

		#region Eventos
		private void OnGravaRegistros( object sender, RegistroEventArgs e )
		{
			RegistroCollection editados = new RegistroCollection();

			// The caller must pass a GravacaoFinanceiroTag as the tag, or this cast throws.
			GravacaoFinanceiroTag tag = (GravacaoFinanceiroTag)e.Tag;

			object[] ed = e.Registros.GetEditados();
			object[] ini = e.Registros.GetIniciais();

			try
			{
				for ( int i = 0 ; i < ed.Length ; i++ )
				{
					Financeiro item = (Financeiro)ed[i];
					RemoteEventListener listener = new RemoteEventListener();
					// Each record gets its own listener, which forwards remote progress events to
					// the tag's handler.
					listener.RemoteEvent += tag.RemoteEventHandler;
					ParametrosIntegracaoFinanceiro parametros = new ParametrosIntegracaoFinanceiro( item, listener.GetLocalRemoteEventHandler() );
					ResultadoIntegracao resultados = this.financeiroBiz.FazIntegracao( parametros );
					// Throwing here stops the loop, and only a WKConsistenciaException is caught
					// below.
					if ( resultados.OcorreuErro ) 
						throw resultados.IntegracaoException;
					// When several records are saved, the tag keeps only the last result.
					tag.Resultado = resultados;

					// ini and ed are paired by index, so they must match in length and order.
					editados.Add( new Registro( ini[i], item ) );
				}
			}
			catch ( WKConsistenciaException ex )
			{
				OcorrenciaException oc = new OcorrenciaException( ex.Message, ex.InformacaoAdicional );
				MostraOcorrencias( new OcorrenciasEventArgs( new OcorrenciaCollection( new OcorrenciaException[] { oc } ) ) );
			}

			((System.Collections.CollectionBase)e.Registros).Clear();
			// Registros keeps only the records integrated before a failure: if three are edited
			// and the second fails, only the first remains.
			e.Registros.AddRange( editados );
		}

		private void OnExcluiRegistros( object sender, RegistroEventArgs e )
		{
			// Only the first record is undone, however many Registros holds.
			Financeiro financeiro = e.Registros[0].Editado as Financeiro;

			if ( MessageBox.Show( "Tem certeza que deseja desfazer a integração selecionada?",
				"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
			{
				try
				{
					this.financeiroBiz.DesfazIntegracao( financeiro, true );
				}
				catch ( WKConsistenciaException ex )
				{
					OcorrenciaException oc = new OcorrenciaException( ex.Message, ex.InformacaoAdicional );
					MostraOcorrencias( new OcorrenciasEventArgs( new OcorrenciaCollection( new OcorrenciaException[] { oc } ) ) );
				}
			}
		}

		private void OnRegistrosExcluidos( object sender, RegistroEventArgs e )
		{
			ArrayList list = ArrayList.Synchronized( this.list );

			foreach ( Registro registro in e.Registros )
			{
				// IndexOf matches by Financeiro's Equals, so a record not in the list is skipped.
				Financeiro financeiro = (Financeiro)registro.Inicial;
				int current = list.IndexOf( financeiro );
				if ( current != -1 )
					list[current] = registro.Editado;
			}
		}

		private void OnRegistrosGravados( object sender, RegistroEventArgs e )
		{
			ArrayList list = ArrayList.Synchronized( this.list );

			foreach ( Registro registro in e.Registros )
			{
				Financeiro financeiro = (Financeiro)registro.Inicial;
				// Only records whose initial Id is nonzero are swapped into the list.
				if ( financeiro.Id != 0 )
				{
					int current = list.IndexOf( registro.Inicial );
					if ( current != -1 )
					{
						list[current] = registro.Editado;
					}
				}
			}
		}
		#endregion

		#region Eventos
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// A new delegate with the same target and method removes the handler added in the
				// constructor.
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler( OnAbriuEmpresa );
			}

			base.Dispose( disposing );
		}
		#endregion

		public void MostraAno( ushort ano )
		{
			PeriodoMovimentacaoBloqueio periodo = this.financeiroBiz.LePeriodoMovimentacaoBloqueio();
			FinanceiroFiltro filtro = new FinanceiroFiltro();
			filtro.MesAnoInicial = new MesAno( 1, ano );
			filtro.MesAnoFinal = new MesAno( 12, ano );
			// Narrows the year to the viewing period when that period starts or ends inside it: an
			// InicioVisualizacao in month 4 of ano moves the start from month 1 to month 4.
			if ( periodo.InicioVisualizacao.Ano == ano && periodo.InicioVisualizacao > filtro.MesAnoInicial )
				filtro.MesAnoInicial = new MesAno( periodo.InicioVisualizacao );
			if ( periodo.TerminoVisualizacao.Ano == ano && periodo.TerminoVisualizacao < filtro.MesAnoFinal )
				filtro.MesAnoFinal = new MesAno( periodo.TerminoVisualizacao );

			Busca( filtro );
		}

		public void MostraMesAno( ushort ano, byte mes )
		{
			FinanceiroFiltro filtro = new FinanceiroFiltro();
			filtro.MesAnoInicial = new MesAno( mes, ano );
			filtro.MesAnoFinal = new MesAno( mes, ano );
			Busca( filtro );
		}

		public void Busca( FinanceiroFiltro filtro )
		{
			// Unlike OnAbriuEmpresa, this loads the filtered results without sorting.
			ArrayList list = ArrayList.Synchronized( this.list );
			list.Clear();
			list.AddRange( this.financeiroBiz.Busca( filtro ) );
		}
	}
}
