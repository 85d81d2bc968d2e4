/*
 * The program either opens a table-picker form and returns the chosen table id as its exit code,
 * or starts the event registration application. EventoGrid decides which rows to show and how to
 * colour them from each event's history entry for today, and stores the chosen display mode in the
 * registry. EventoRegistroEditor keeps the in-memory list of events. When records are saved it
 * first persists the edited events through EventoBiz in GravaRegistros, then in RegistrosGravados
 * updates the list and writes audit entries for each tab whose text summary changed. Its business
 * objects are created lazily and follow the company currently open.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Radar.Integracao.Radar;
using WK.Windows;
using WK.Windows.Forms;
using WK.Radar.Objetos;

namespace FPEvento
{
	public class EntryPoint
	{
		[STAThread]
		public static int Main()
		{
			// Environment.GetCommandLineArgs includes the executable path as its first element, so
			// that is tested as well. The first argument whose first two characters, uppercased,
			// are "-C" decides the mode, and no later argument is examined.
			foreach(string comando in Environment.GetCommandLineArgs())
				if(comando.ToUpper().Substring(0, 2).Equals("-C"))
				{
					CriaTabEvUnicaForm form = new CriaTabEvUnicaForm();
					Application.Run(form);

					// This is read after Application.Run returns, once the form has closed, so the
					// selected table id becomes the process exit code that a calling program can
					// inspect.
					return form.IdTabelaEventosSelecionada;
				}

			RadarWinApp app = new RadarWinApp();
			app.Nome = "Cadastro de Eventos";

			// The module is set before app.Run creates the main form.
			RadarInstance.Modulo = Modulo.Funcionarios;
			app.Run(typeof(MainForm));

			// Normal mode always ends with exit code 0.
			return 0;
		}
	}

	[ToolboxBitmap(typeof(WKGrid))]
	public class EventoGrid : WKGrid
	{
		/// <summary>
		/// ExibirSemFiltro turns the inactive filter off entirely: no context menu toggle, no
		/// registry read or write, and AtualizaGridInativos unhides every row.
		/// </summary>
		public enum TipoExibicao
		{
			ExibirSemFiltro,
			ExibirInativos,
			NaoExibirInativos
		}

		private const string EXIBIR_INATIVOS_NAME = "exibirInativos";

		/// <summary>
		/// By default inactive events stay visible and are only coloured red by GetCellStyle.
		/// </summary>
		private TipoExibicao tipoExibicao = TipoExibicao.ExibirInativos;

		public EventoGrid() : base() {}

		[Description("Indica a maneira com que os funcionário demitidos serão tratados na Grid"), DefaultValue(TipoExibicao.ExibirInativos)]
		public TipoExibicao Exibicao
		{
			get { return this.tipoExibicao; }
			// The setter does work only on a real change: it recomputes the hidden rows first and
			// then refreshes, so the grid is redrawn with the new visibility.
			set
			{
				if(value != this.tipoExibicao)
				{
					this.tipoExibicao = value;

					this.AtualizaGridInativos();
					this.GridControl.Refresh();
				}
			}
		}

		protected override void OnContextMenu(ContextMenu menu)
		{
			// The toggle and a separator are added before the base items, and the check mark is on
			// only in ExibirInativos mode.
			if(this.Exibicao != TipoExibicao.ExibirSemFiltro)
				menu.MenuItems.AddRange(
					new MenuItem[] {
						new MenuItem("Exibir Inativos", new EventHandler(this.exibirInativosMenuItem_Click)){
							Checked = (this.Exibicao == TipoExibicao.ExibirInativos)},
						new MenuItem("-")});

			base.OnContextMenu(menu);
		}

		protected override void OnReload()
		{
			AtualizaGridInativos();
		}

		/// <summary>
		/// In NaoExibirInativos mode a row is hidden when its event has a history entry for today
		/// with Ativar false; an event with no entry for today stays visible. Rows are visited from
		/// RowCount down to 1. Any other mode resets the hidden flags from 0 to RowCount, showing
		/// every row again.
		/// </summary>
		private void AtualizaGridInativos()
		{
			if(this.Exibicao == TipoExibicao.NaoExibirInativos)
			{
				for(int i=this.RowCount; i >= 1; i--)
				{
					Evento evento = this.GridControl.GetDataSourceFromRow(i) as Evento;
					Evento.HistoricoEvento historico = evento.GetHistoricoData(DateTime.Today);
					this.GridControl.HideRows[i] = historico != null && !historico.Ativar;
				}
			}
			else
				this.GridControl.HideRows.ResetRange(0, this.RowCount);
		}

		private void exibirInativosMenuItem_Click(object sender, EventArgs e)
		{
			// This switches between the two filtered modes only; in ExibirSemFiltro the click
			// changes nothing.
			if(this.Exibicao == TipoExibicao.ExibirInativos)
				this.Exibicao = TipoExibicao.NaoExibirInativos;
			else if(this.Exibicao == TipoExibicao.NaoExibirInativos)
				this.Exibicao = TipoExibicao.ExibirInativos;
		}

		protected override void SaveSettings()
		{
			base.SaveSettings ();

			// The mode is stored by its enum name under the "exibirInativos" value. Registry
			// errors are swallowed, and the key is closed in finally even if SetValue fails.
			if(this.Exibicao != TipoExibicao.ExibirSemFiltro)
			{
				Microsoft.Win32.RegistryKey registryKey = null;
				try
				{
					registryKey = ControlHelper.GetControlRegistryKey(this);
					registryKey.SetValue(EXIBIR_INATIVOS_NAME, this.Exibicao.ToString());
				}
				catch{}
				finally
				{
					if(registryKey != null)
						registryKey.Close();
				}

			}
		}

		protected override void RestoreSettings()
		{
			base.RestoreSettings ();
			// The stored value is applied only when the grid is not unfiltered, so a grid set to
			// ExibirSemFiltro keeps that mode. A stored name that Enum.Parse rejects throws inside
			// the try, and the current mode stays unchanged.
			if(this.Exibicao != TipoExibicao.ExibirSemFiltro)
			{
				Microsoft.Win32.RegistryKey registryKey = null;
				try
				{
					registryKey = ControlHelper.GetControlRegistryKey(this);
					object temp = registryKey.GetValue(EXIBIR_INATIVOS_NAME);
					// Assigning Exibicao goes through the setter, so the hidden rows are
					// recomputed right away when the restored mode differs.
					if(temp != null)
						this.Exibicao = (TipoExibicao)Enum.Parse(
							typeof(TipoExibicao), temp.ToString());
				}
				catch{}
				finally
				{
					if(registryKey != null)
						registryKey.Close();
				}
			}
		}

		/// <summary>
		/// Every cell of an event that is inactive today gets red text. This is set before
		/// base.GetCellStyle runs on the same style object.
		/// </summary>
		protected override void GetCellStyle(WKGridColumn column, object source, int rowIndex, Syncfusion.Windows.Forms.Grid.GridStyleInfo style)
		{
			Evento evento = source as Evento;
			if(evento != null) 
			{
				Evento.HistoricoEvento historico = evento.GetHistoricoData(DateTime.Today);
				if(historico != null && !historico.Ativar)
				{
					style.TextColor = Color.Red;
				}
			}

			base.GetCellStyle(column, source, rowIndex, style);
		}
	}

	[RegistroType(typeof(Evento))]
	internal sealed class EventoRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// This is the one backing list for the editor. DataSource, Atualiza and
		/// OnRegistrosGravados each wrap it with ArrayList.Synchronized, and every wrapper reads
		/// and writes this same list.
		/// </summary>
		private ArrayList list = new ArrayList();
		private TabelaEventoBiz tabEventoBiz = null;
		private AcumuladorBiz acumuladorBiz = null;
		private VinculoBiz vinculoBiz = null;
		private AdicionalBiz adicionalBiz = null;
		private MediaEventoBiz mediaEvtoBiz = null;

		/// <summary>
		/// The business objects are built on first access with the company current at that moment.
		/// OnAbriuEmpresa retargets only the ones that have already been created.
		/// </summary>
		private EventoBiz eventoBiz;
		private RegraBiz regraBiz;

		internal EventoBiz EventoBiz
		{
			get
			{
				if(this.eventoBiz == null) this.eventoBiz = new EventoBiz(RadarInstance.EmpresaAtual);
				return this.eventoBiz;
			}
		}

		public RegraBiz RegraBiz
		{
			get
			{
				if(this.regraBiz == null) this.regraBiz = new RegraBiz(RadarInstance.EmpresaAtual);
				return this.regraBiz;
			}
		}
		
		public TabelaEventoBiz TabelaEventoBiz
		{
			get
			{
				if(this.tabEventoBiz == null) this.tabEventoBiz = new TabelaEventoBiz(RadarInstance.EmpresaAtual);
				return this.tabEventoBiz;
			}
		}
		
		public AcumuladorBiz AcumuladorBiz
		{
			get
			{
				if(this.acumuladorBiz == null) this.acumuladorBiz = new AcumuladorBiz(RadarInstance.EmpresaAtual);
				return this.acumuladorBiz;
			}
		}

		public VinculoBiz VinculoBiz
		{
			get
			{
				if(this.vinculoBiz == null) this.vinculoBiz = new VinculoBiz(RadarInstance.EmpresaAtual);
				return this.vinculoBiz;
			}
		}

		private AdicionalBiz AdicionalBiz
		{
			get
			{
				if(this.adicionalBiz == null) this.adicionalBiz = new AdicionalBiz(RadarInstance.EmpresaAtual);
				return this.adicionalBiz;
			}
		}

		
		private MediaEventoBiz MediaEvtoBiz
		{
			get
			{
				if(this.mediaEvtoBiz == null) this.mediaEvtoBiz = new MediaEventoBiz(RadarInstance.EmpresaAtual);
				return this.mediaEvtoBiz;
			}
		}

		/// <summary>
		/// This is true when any command-line argument equals "-S", ignoring case. It is
		/// re-evaluated on each read and passed to EventoBiz.Busca, so it decides which events are
		/// loaded.
		/// </summary>
		public bool TabelaEditar
		{
			get
			{
				foreach(string comando in Environment.GetCommandLineArgs())
					if(comando.ToUpper().Equals("-S"))
						return true;

				return false;
			}
		}

		public EventoRegistroEditor()
		{
			// Handlers are attached only at run time. Dispose removes them with new delegates for
			// the same target and method, which compare equal, so the subscriptions are really
			// detached.
			if(!this.DesignMode)
			{
				RadarInstance.AbriuEmpresa+=new EmpresaEventHandler(this.OnAbriuEmpresa);
				this.GravaRegistros+=new RegistroEventHandler(this.OnGravaRegistros);
				this.RegistrosGravados+=new RegistroEventHandler(this.OnRegistrosGravados);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				RadarInstance.AbriuEmpresa-=new EmpresaEventHandler(this.OnAbriuEmpresa);
				this.GravaRegistros-=new RegistroEventHandler(this.OnGravaRegistros);
				this.RegistrosGravados-=new RegistroEventHandler(this.OnRegistrosGravados);
			}
			base.Dispose (disposing);
		}

		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			if(this.eventoBiz != null) this.eventoBiz.Empresa = e.Empresa;
			if(this.regraBiz != null) this.regraBiz.Empresa = e.Empresa;
			if(this.tabEventoBiz != null) this.tabEventoBiz.Empresa = e.Empresa;
			if(this.acumuladorBiz != null) this.acumuladorBiz.Empresa = e.Empresa;
			if(this.adicionalBiz != null) this.adicionalBiz.Empresa = e.Empresa;
			if(this.mediaEvtoBiz != null) this.mediaEvtoBiz.Empresa = e.Empresa;

			// Once the retained business objects point to the new company, the event list is
			// reloaded for it.
			this.Atualiza();
		}

		public void Atualiza()
		{
			// The list is cleared and refilled in place rather than replaced, so the object
			// returned by DataSource keeps seeing the current contents.
			ArrayList paraAtualizar = ArrayList.Synchronized(this.list);
			paraAtualizar.Clear();
			paraAtualizar.AddRange(this.EventoBiz.Busca(this.TabelaEditar));
		}

		public override object DataSource
		{
			get { return ArrayList.Synchronized(this.list); }
		}

		/// <summary>
		/// Each edited Evento is saved with Grava by reference, so the instance may be replaced by
		/// the saved one. Initial and edited records are paired by index, which requires
		/// GetEditados and GetIniciais to be parallel arrays of equal length.
		/// </summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection newCollection = new RegistroCollection();

			object[] registrosEditados = e.Registros.GetEditados();
			object[] registrosIniciais = e.Registros.GetIniciais();
			
			for(int index=0; index < registrosEditados.Length ; index++)
			{
				Evento evento = (Evento)registrosEditados[index];

				this.EventoBiz.Grava(ref evento);

				newCollection.Add(new Registro(registrosIniciais[index], evento));
			}

			// Atribui a nova collection
			e.Registros.Clear();
			e.Registros.AddRange(newCollection);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList paraAtualizar = ArrayList.Synchronized(this.list);
			foreach(Registro registro in e.Registros)
			{
				Evento inicial = (Evento)registro.Inicial;
				// An initial Id of 0 marks a new event: the event is appended and an inclusion is
				// logged.
				if(inicial.Id == 0)
				{
					paraAtualizar.Add(registro.Editado);
					this.GeraLogInclusao(registro.Editado as Evento);
				}
				else
				{
					// An existing event is found by IndexOf on the initial object, which relies on
					// Evento's equality. If it is not found, the list is left as it is and no
					// change is logged.
					int index = paraAtualizar.IndexOf(registro.Inicial);
					if(index != -1)
					{
						paraAtualizar[index] = registro.Editado;
						this.GeraLogAlteracao(registro.Inicial as Evento, registro.Editado as Evento);
					}
				}
			}
		}

		/// <summary>
		/// This writes four inclusion entries, one per tab, all keyed by the event's hash code.
		/// </summary>
		private void GeraLogInclusao(Evento evento)
		{
			this.LogInclusao(evento.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Principal: {0}", TextoPastaPrincipal(evento)));
			this.LogInclusao(evento.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Acumuladores: {0}", TextoPastaAcumuladores(evento)));
			this.LogInclusao(evento.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Bases: {0}", TextoPastaBases(evento)));
			this.LogInclusao(evento.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Filtro: {0}", TextoPastaFiltro(evento)));
		}

		/// <summary>
		/// Each tab is compared through its summary text, and only tabs whose text differs get a
		/// before/after pair. Every summary contains Codigo and Descricao, so changing only the
		/// description logs all four tabs.
		/// </summary>
		private void GeraLogAlteracao(Evento eventoDe, Evento eventoPara)
		{
			string textoAtualDe = string.Empty;
			string textoAtualPara = string.Empty;
			
			textoAtualDe = TextoPastaPrincipal(eventoDe);
			textoAtualPara = TextoPastaPrincipal(eventoPara);
			
			if(textoAtualDe != textoAtualPara)
			{
				this.AlteracaoDe(eventoDe.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Principal: {0}", textoAtualDe));
				this.AlteracaoPara(eventoPara.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Principal: {0}", textoAtualPara));
			}

			textoAtualDe = TextoPastaAcumuladores(eventoDe);
			textoAtualPara = TextoPastaAcumuladores(eventoPara);

			if(textoAtualDe != textoAtualPara)
			{
				this.AlteracaoDe(eventoDe.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Acumuladores: {0}", textoAtualDe));
				this.AlteracaoPara(eventoPara.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Acumuladores: {0}", textoAtualPara));
			}

			textoAtualDe = TextoPastaBases(eventoDe);
			textoAtualPara = TextoPastaBases(eventoPara);

			if(textoAtualDe != textoAtualPara)
			{
				this.AlteracaoDe(eventoDe.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Bases: {0}", textoAtualDe));
				this.AlteracaoPara(eventoPara.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Bases: {0}", textoAtualPara));
			}

			textoAtualDe = TextoPastaFiltro(eventoDe);
			textoAtualPara = TextoPastaFiltro(eventoPara);

			if(textoAtualDe != textoAtualPara)
			{
				this.AlteracaoDe(eventoDe.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Filtro: {0}", textoAtualDe));
				this.AlteracaoPara(eventoPara.GetHashCode(), RadarLog.TipoProcessoLog.CadastroDeEventos_CadastroDeEventos, string.Format("Pasta Filtro: {0}", textoAtualPara));
			}
		}

		/// <summary>
		/// A null event gives an empty summary. The rule description is read from RegraBiz and
		/// drives both the rule name and the value/percentage part.
		/// </summary>
		private string TextoPastaPrincipal(Evento evento)
		{
			string textoHistorico = string.Empty;
			if(evento != null)
			{
				RegraDescricao regraDescricao = this.RegraBiz.LeDescricao(evento);

				textoHistorico = string.Format(
					"Código: {0} - {1} - Tipo: {2} - Regra: {3} - {4} - {5} - Provisão: {6} - Inativo Desde: {7} - Reativar a partir de: {8}",
					evento.Codigo,
					evento.Descricao,
					EnumHelper.GetDescricao(evento.Tipo),
					this.FormataNomeRegra(regraDescricao),
					this.FormataValorPercentual(regraDescricao, evento.ValorParaCalculo),
					this.FormataValoresAdicionalMedia(evento),
					EnumHelper.GetDescricao(evento.TipoProvisao),
					StringHelper.FormatDateTimeToString(evento.InativoDesde),
					this.FormataDataReativo(evento));
			}

			return textoHistorico;
		}

		private string TextoPastaAcumuladores(Evento evento)
		{
			string textoHistorico = string.Empty;
			if(evento != null)
			{
				textoHistorico = string.Format(
					"Código: {0} - {1} - {2}",
					evento.Codigo,
					evento.Descricao,
					this.FormataGrupoAcumuladores(evento)
					);
			}

			return textoHistorico;
		}

		private string TextoPastaBases(Evento evento)
		{
			string textoHistorico = string.Empty;
			if(evento != null)
			{
				textoHistorico = string.Format(
					"Código: {0} - {1} - {2}",
					evento.Codigo,
					evento.Descricao,
					this.FormataBases(evento)
					);
			}

			return textoHistorico;
		}


		private string TextoPastaFiltro(Evento evento)
		{
			string textoHistorico = string.Empty;
			if(evento != null)
			{
				textoHistorico = string.Format(
					"Código: {0} - {1} - Vínculos selecionados: {2} - Desconsiderar Selecionados: {3} - Situações selecionadas: {4} - Desconsiderar Selecionados: {5} - Folhas selecionadas: {6} - Desconsiderar Selecionadas: {7} - Salários Selecionados: {8} - Desconsiderar Selecionados: {9}",
					evento.Codigo,
					evento.Descricao,
					this.FormataCodigosVinculos(evento),
					evento.DesconsideraVinculo ? "Marcado" : "Desmarcado",
					this.FormataDescricaoSituacoes(evento),
					evento.DesconsideraSituacao ? "Marcado" : "Desmarcado",
					this.FormataDescricaoFolhas(evento),
					evento.DesconsideraTipoFolha ? "Marcado" : "Desmarcado",
					this.FormataDescricaoSalarios(evento),
					evento.DesconsideraTipoSalario ? "Marcado" : "Desmarcado");
			}

			return textoHistorico;
		}

		/// <summary>
		/// Only the Percentual and Valor rule types produce text, formatted with two decimals. Any
		/// other type, or a null description, gives an empty string.
		/// </summary>
		private string FormataValorPercentual(RegraDescricao regraDescricao, decimal valorParaCalculo)
		{
			string valor = string.Empty;

			if(regraDescricao != null)
			{
				switch(regraDescricao.TipoValorCalculado)
				{
					case TipoValorRegra.Percentual:
						valor = string.Format("Percentual: {0}", StringHelper.FormatDecimalToString(valorParaCalculo, 2));
						break;
					case TipoValorRegra.Valor:
						valor = string.Format("Valor: {0}", StringHelper.FormatDecimalToString(valorParaCalculo, 2));
						break;
				}
			}

			return valor;
		}

		private string FormataNomeRegra(RegraDescricao regraDescricao)
		{
			return regraDescricao != null ? regraDescricao.Nome : string.Empty;
		}
		
		/// <summary>
		/// When there is no history entry for today, DateTime.MinValue is formatted in its place; a
		/// null event gives an empty string.
		/// </summary>
		private string FormataDataReativo(Evento evento)
		{
			if(evento != null)
				if(evento.GetHistoricoData(DateTime.Today) != null)
					return StringHelper.FormatDateTimeToString(evento.GetHistoricoData(DateTime.Today).DataHistorico);
				else return StringHelper.FormatDateTimeToString(DateTime.MinValue);
			else return string.Empty;
		}

		/// <summary>
		/// The average takes precedence: when IdMediaEvento is non-zero, only its code is shown (0
		/// if the lookup returns null) and the additionals are ignored.
		/// </summary>
		private string FormataValoresAdicionalMedia(Evento evento)
		{
			string caption = "Adicionais/Média: (Nenhum)";

			if(evento == null) return caption; 
			
			if(evento.IdMediaEvento != 0)
			{
				MediaEvento mediaEvento = this.MediaEvtoBiz.Le(evento.IdMediaEvento);
				caption = string.Format(
					"Média: {0}",
					mediaEvento != null ? mediaEvento.Codigo : (ushort)0);

				return caption;
			}
			
			if(evento.IdsAdicionais.Length > 0)
			{
				string temp = string.Empty;
				foreach(ushort idEvento in evento.IdsAdicionais)
				{
					// For example, ids {0, 3, 5} skip the 0 and list the codes of additionals 3
					// and 5. If every id is 0, temp stays empty and the text becomes "Adicionais:
					// (Nenhum)".
					if(idEvento == 0) continue; // Primeiro item do combo é vazio com IdEvento = 0;
					Adicional adicional = this.AdicionalBiz.Le(idEvento);
					temp += adicional.Codigo + ", ";
				}
				// This removes the trailing ", " left by the loop.
				if(temp.Length > 2) temp = temp.Substring(0, temp.Length - 2);
				caption = string.Format("Adicionais: {0}", temp != string.Empty ? temp : "(Nenhum)");

				return caption;
			}

			return caption;
		}

		/// <summary>
		/// Each accumulator is shown as its type description followed by (+) for Soma or (-)
		/// otherwise. With no accumulators the text is "(Nenhum)" without the prefix.
		/// </summary>
		private string FormataGrupoAcumuladores(Evento evento)
		{
			string caption = "(Nenhum)";

			if(evento != null)
			{
				string temp = string.Empty;
				if(evento.GetAcumuladores().Length > 0)
				{
					foreach(Acumulador acumulador in evento.GetAcumuladores())
					{
						temp += string.Format(
							"{0} ({1}), ",
							EnumHelper.GetDescricao(acumulador.Tipo),
							acumulador.Operacao == TipoOperacao.Soma ? "+": "-");
					}
					if(temp.Length > 2) temp = temp.Substring(0, temp.Length - 2);
					caption = string.Format("Acumulador(es): {0}", temp);
				}
			}

			return caption;
		}

		private string FormataBases(Evento evento)
		{
			string caption = "(Nenhum)";

			if(evento != null)
			{
				string temp = string.Empty;
				if(evento.GetBasesCalculo().Length > 0)
				{
					foreach(BaseCalculoEvento baseCalculoEvento in evento.GetBasesCalculo())
					{
						// Bases that reference another event show that event's code, looked up
						// through EventoBiz, or "-" when the lookup returns null. Other base kinds
						// show only their type description.
						if(baseCalculoEvento.TipoBaseEvento == TipoBaseEvento.Evento){
							EventoSistema eventoSistema = this.EventoBiz.Le(baseCalculoEvento.IdEvento);
							temp += string.Format(
								"Evento {0} - {1} ({2}), ",
								(eventoSistema != null ? eventoSistema.Codigo.ToString() : "-"),
								EnumHelper.GetDescricao(baseCalculoEvento.TipoValorEvento),
								baseCalculoEvento.TipoOperacao == TipoOperacao.Soma ? "+": "-");
						}
						else{
							temp += string.Format(
								"{0} ({1}), ",
								EnumHelper.GetDescricao(baseCalculoEvento.TipoBaseEvento),
								baseCalculoEvento.TipoOperacao == TipoOperacao.Soma ? "+": "-");
						}
					}
					if(temp.Length > 2) temp = temp.Substring(0, temp.Length - 2);
					caption = string.Format("Base(s): {0}", temp);
				}
			}

			return caption;
		}

		/// <summary>
		/// Unlike the accumulator and base texts, this returns the bare comma-separated codes with
		/// no prefix, and "(Nenhum)" only when the event has no links or is null.
		/// </summary>
		private string FormataCodigosVinculos(Evento evento)
		{
			string caption = "(Nenhum)";

			if(evento != null)
			{
				if(evento.GetVinculos().Length > 0)
				{
					string temp = string.Empty;
					foreach(ushort codigo in evento.GetVinculos())
					{
						Vinculo vinculo = this.VinculoBiz.Le(codigo);
						temp += vinculo.Codigo + ", ";
					}
					if(temp.Length > 2) temp = temp.Substring(0, temp.Length - 2);
					return temp;
				}
			}

			return caption;
		}

		/// <summary>
		/// Each situation's enum description is joined with ", "; an empty set or a null event
		/// gives "(Nenhum)".
		/// </summary>
		private string FormataDescricaoSituacoes(Evento evento)
		{
			string caption = "(Nenhum)";

			if(evento != null)
			{
				if(evento.GetSituacoes().Length > 0)
				{
					string temp = string.Empty;					
					foreach(TipoSituacao tipoSituacao in evento.GetSituacoes())
					{
						temp += EnumHelper.GetDescricao(tipoSituacao) + ", ";
					}
					if(temp.Length > 2) temp = temp.Substring(0, temp.Length - 2);
					return temp;
				}
			}

			return caption;
		}

		/// <summary>
		/// This uses the same join-and-trim pattern over the payroll types.
		/// </summary>
		private string FormataDescricaoFolhas(Evento evento)
		{
			string caption = "(Nenhum)";

			if(evento != null)
			{
				if(evento.GetTiposFolhas().Length > 0)
				{
					string temp = string.Empty;					
					foreach(TipoFolha tipoFolha in evento.GetTiposFolhas())
					{
						temp += EnumHelper.GetDescricao(tipoFolha) + ", ";
					}
					if(temp.Length > 2) temp = temp.Substring(0, temp.Length - 2);
					return temp;
				}
			}

			return caption;
		}

		/// <summary>
		/// This uses the same join-and-trim pattern over the salary types.
		/// </summary>
		private string FormataDescricaoSalarios(Evento evento)
		{
			string caption = "(Nenhum)";

			if(evento != null)
			{
				if(evento.GetTiposSalarios().Length > 0)
				{
					string temp = string.Empty;					
					foreach(TipoSalario tipoSalario in evento.GetTiposSalarios())
					{
						temp += EnumHelper.GetDescricao(tipoSalario) + ", ";
					}
					if(temp.Length > 2) temp = temp.Substring(0, temp.Length - 2);
					return temp;
				}
			}

			return caption;
		}
	}
}
