/*
 * Lets the user browse the employee payroll sheets of a calculation and correct the reference and
 * value of their calculated events. VisualizaFolhasControl fills its FolhasGrid through
 * ExibeFolhas, and the grid wraps each chosen sheet with its cost-centre sheets in a
 * FolhasRegistro. The RegistroEditor's MostraRegistros and RecuperaRegistros events route that
 * record to EdicaoFolhaControl.Mostra and Recupera. Edits are written into the shown sheet and
 * parked in FolhasAlteradas until OK recovers, saves and drops them. Editor must be set before OK
 * does anything.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	/// <summary>What a viewer of sheets edits: an employee's sheet of a calculation, and the sheets that
	/// split it among cost centres.</summary>
	public class FolhasRegistro : ICloneable
	{
		private FolhaFuncionario folha;
		private FolhaFuncionario[] folhasCentroCusto;

		/// <summary>
		/// Gives an empty sheet and an empty cost-centre array, so neither field starts null on
		/// this path.
		/// </summary>
		private FolhasRegistro() : this(new FolhaFuncionario(), new FolhaFuncionario[0])
		{
		}

		public FolhasRegistro(FolhaFuncionario folha, FolhaFuncionario[] folhasCentroCusto)
		{
			this.folha = folha;
			this.folhasCentroCusto = folhasCentroCusto;
		}

		public FolhaFuncionario Folha { get { return folha; } }
		public FolhaFuncionario[] FolhasCentroCusto { get { return folhasCentroCusto; } }

		public object Clone()
		{
			FolhaFuncionario[] copias = new FolhaFuncionario[folhasCentroCusto.Length];
			// Clones each cost-centre sheet into a new array and clones the main sheet, so the
			// copy shares no array with the original.
			for (int i = 0; i < copias.Length; i++) copias[i] = folhasCentroCusto[i].Clone();
			return new FolhasRegistro(folha.Clone(), copias);
		}
	}

	/// <summary>
	/// The events of the sheet shown, whose reference and value the user corrects (Alterar); the sheets
	/// corrected and not yet saved are kept in FolhasAlteradas, and shown as they were left when chosen
	/// again. OK and Cancelar are for the form that holds it.
	/// </summary>
	public class EdicaoFolhaControl : UserControl
	{
		private WKGrid eventosGrid = new WKGrid();
		private WKGridColumn codigoColumn = new WKGridColumn("Código", 60, GridHorizontalAlignment.Right);
		private WKGridColumn eventoColumn = new WKGridColumn("Evento", 220, GridHorizontalAlignment.Left);
		private WKGridColumn referenciaColumn = new WKGridColumn("Referência", 90, GridHorizontalAlignment.Right);
		private WKGridColumn valorColumn = new WKGridColumn("Valor", 100, GridHorizontalAlignment.Right);
		private Label eventoLabel = new Label();
		private WKValorTextBox referenciaTextBox = new WKValorTextBox();
		private WKValorTextBox valorTextBox = new WKValorTextBox();
		private Button alterarButton = new Button();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();
		private ItensEditor itensEditor = new ItensEditor();
		private FolhaFuncionario folha = new FolhaFuncionario();
		/// <summary>
		/// Null until the first event is edited; afterwards it holds sheets of one calculation
		/// only, one per employee.
		/// </summary>
		private FolhaFuncionarioCollection folhasAlteradas;

		public EdicaoFolhaControl()
		{
			eventosGrid.Columns.AddRange(new WKGridColumn[] { codigoColumn, eventoColumn, referenciaColumn, valorColumn });
			eventosGrid.Dock = DockStyle.Fill;
			// Cell text is set in eventosGrid_LoadCellStyle from the EventoCalculado of each row.
			eventosGrid.LoadCellStyle += new LoadCellStyleEventHandler(eventosGrid_LoadCellStyle);

			Panel edicaoPanel = new Panel();
			edicaoPanel.Dock = DockStyle.Bottom;
			edicaoPanel.Height = 64;
			eventoLabel.SetBounds(4, 8, 300, 16);
			Label referenciaLabel = new Label();
			referenciaLabel.Text = "Referência:";
			referenciaLabel.SetBounds(4, 36, 70, 16);
			referenciaTextBox.SetBounds(76, 33, 80, 20);
			Label valorLabel = new Label();
			valorLabel.Text = "Valor:";
			valorLabel.SetBounds(164, 36, 40, 16);
			valorTextBox.SetBounds(206, 33, 90, 20);
			alterarButton.Text = "Alterar";
			alterarButton.SetBounds(304, 32, 75, 23);
			okButton.Text = "OK";
			okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			cancelarButton.Text = "Cancelar";
			cancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			edicaoPanel.Controls.AddRange(new Control[] { eventoLabel, referenciaLabel, referenciaTextBox, valorLabel, valorTextBox, alterarButton, okButton, cancelarButton });
			// Keeps OK and Cancelar pinned to the right: with a 500-pixel panel, Cancelar starts
			// at x 420 and OK at x 340.
			edicaoPanel.Layout += delegate
			{
				cancelarButton.SetBounds(edicaoPanel.Width - 80, 32, 75, 23);
				okButton.SetBounds(edicaoPanel.Width - 160, 32, 75, 23);
			};
			Controls.Add(eventosGrid);
			// The panel is added after the grid so it docks to the bottom first; the Fill grid
			// then takes the space left above it.
			Controls.Add(edicaoPanel);

			itensEditor.Grid = eventosGrid;
			itensEditor.AlterarButton = alterarButton;
			itensEditor.TipoDadoEdicao = typeof(EventoCalculado);
			itensEditor.Acao += new ItensEditorEventHandler(itensEditor_Acao);
			// The ItensEditor edits grid rows through the Alterar button and reports each step to
			// itensEditor_Acao; OnInclusao is called again after every show and every saved edit.
			itensEditor.OnInclusao();
		}

		public Button OKButton { get { return okButton; } }
		public Button CancelarButton { get { return cancelarButton; } }

		/// <summary>The sheets corrected and not saved (of one calculation); null when none.</summary>
		public FolhaFuncionarioCollection FolhasAlteradas
		{
			get { return folhasAlteradas; }
			set { folhasAlteradas = value; }
		}

		/// <summary>The sheet shown: the employee's sheet as corrected and not saved, else the record's.</summary>
		internal FolhaFuncionario Folha
		{
			get { return folha; }
		}

		/// <summary>Shows the record's sheet (as it was left, where it was corrected and not saved).</summary>
		public void Mostra(FolhasRegistro registro)
		{
			FolhaFuncionario alterada = folhasAlteradas != null ? folhasAlteradas.GetFolhaFuncionario(registro.Folha.IdFuncionario) : null;
			// A parked sheet is used only when it equals the record's sheet under
			// FolhaFuncionario.Equals, so reopening that employee shows the unsaved corrections;
			// otherwise the record's own sheet is shown.
			folha = alterada != null && alterada.Equals(registro.Folha) ? alterada : registro.Folha;
			eventosGrid.DataSource = folha.EventosCalculados;
			eventosGrid.Reload();
			// OK is disabled for an empty sheet (IdFuncionario 0), such as the one the control
			// starts with.
			okButton.Enabled = folha.IdFuncionario != 0;
			itensEditor.OnInclusao();
		}

		/// <summary>Puts the sheet shown, as corrected, in the record.</summary>
		public void Recupera(FolhasRegistro registro)
		{
			registro.Folha.EventosCalculados = folha.EventosCalculados;
			// The |= keeps Alterada true once set, so recovering an unchanged sheet never clears
			// an earlier change.
			registro.Folha.Alterada |= folha.Alterada;
		}

		/// <summary>The sheet was saved: it is no longer waiting.</summary>
		internal void Gravou(FolhaFuncionario gravada)
		{
			if (folhasAlteradas != null) folhasAlteradas.RemoveFolhaFuncionario(gravada.IdFuncionario);
			// When the last parked sheet is removed, the collection goes back to null, as
			// FolhasAlteradas promises.
			if (folhasAlteradas != null && folhasAlteradas.Count == 0) folhasAlteradas = null;
		}

		private void itensEditor_Acao(object sender, ItensEditorEventArgs e)
		{
			EventoCalculado evento = e.ObjetoEmEdicao as EventoCalculado;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.ItemEmEdicao:
					// The event definition is read only for a real event id; otherwise the label
					// is cleared and both boxes are zeroed.
					EventoSistema eventoSistema = evento != null && evento.IdEvento != 0 ? Evento(evento) : null;
					eventoLabel.Text = eventoSistema != null ? eventoSistema.Codigo + " - " + eventoSistema.Descricao : string.Empty;
					referenciaTextBox.Valor = evento != null ? evento.Referencia : 0;
					valorTextBox.Valor = evento != null ? evento.ValorCalculado : 0;
					break;
				case TipoAcaoItensEditor.ItemEditado:
					// Writes the edited reference and value into the event object under edit.
					evento.Referencia = referenciaTextBox.Valor;
					evento.ValorCalculado = valorTextBox.Valor;
					break;
				case TipoAcaoItensEditor.NovoItemEditado:
					// Puts the edited object back at its row and marks the sheet changed, then
					// parks the sheet.
					folha.EventosCalculados[e.ItemIndex] = evento;
					folha.Alterada = true;
					// A collection from another calculation is discarded, and any earlier entry
					// for this employee is removed before adding, so each employee appears once.
					if (folhasAlteradas == null || folhasAlteradas.IdCalculo != folha.IdCalculo) folhasAlteradas = new FolhaFuncionarioCollection();
					folhasAlteradas.RemoveFolhaFuncionario(folha.IdFuncionario);
					folhasAlteradas.Add(folha);
					eventosGrid.Reload();
					itensEditor.OnInclusao();
					break;
			}
		}

		private static EventoSistema Evento(EventoCalculado evento)
		{
			// Reads the event definition for the current company; the second argument tells
			// whether the event belongs to the system table.
			return new EventoBiz(RadarInstance.EmpresaAtual).Le(evento.IdEvento, evento.IdTabelaEventos == TabelaEventoBiz.IdTabelaSistema);
		}

		private void eventosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			EventoCalculado evento = e.DataSource as EventoCalculado;
			if (evento == null) return;
			// Reference and value come straight from the row; code and description need a lookup
			// through Evento for each cell, and a failed lookup leaves the cell's default text.
			if (e.Column == referenciaColumn) e.Style.Text = evento.Referencia.FormatDecimalToString();
			else if (e.Column == valorColumn) e.Style.Text = evento.ValorCalculado.FormatDecimalToString();
			else
			{
				EventoSistema eventoSistema = Evento(evento);
				if (eventoSistema != null) e.Style.Text = e.Column == codigoColumn ? eventoSistema.Codigo.ToString() : eventoSistema.Descricao;
			}
		}
	}

	/// <summary>
	/// A list (the grid CreateGrid makes) over a panel (DataControlPanel) with the sheet chosen in it, to
	/// correct (EdicaoFolhaControl). It shows and reads the records of the Editor it is given; OK saves.
	/// </summary>
	public class VisualizaFolhasControlBase : UserControl
	{
		private WKGrid grid;
		private Panel dataControlPanel = new Panel();
		private EdicaoFolhaControl edicaoFolhaControl = new EdicaoFolhaControl();
		private RegistroEditor editor;

		public VisualizaFolhasControlBase()
		{
			// CreateGrid is virtual and runs from this constructor, before a derived class's
			// constructor body; VisualizaFolhasControl sets folhasGrid inside its override for
			// that reason.
			grid = CreateGrid();
			grid.Dock = DockStyle.Top;
			grid.Height = 200;
			Splitter splitter = new Splitter();
			splitter.Dock = DockStyle.Top;
			dataControlPanel.Dock = DockStyle.Fill;
			dataControlPanel.AutoScroll = true;
			edicaoFolhaControl.Dock = DockStyle.Fill;
			dataControlPanel.Controls.Add(edicaoFolhaControl);
			Controls.Add(dataControlPanel);
			Controls.Add(splitter);
			// Added last, the grid docks to the top first, then the splitter below it, and the
			// panel fills the rest.
			Controls.Add(grid);
			// Only OK is wired here; Cancelar is left to the hosting form.
			edicaoFolhaControl.OKButton.Click += new EventHandler(OnOK);
		}

		/// <summary>The list above; a viewer of other records makes its own.</summary>
		protected virtual WKGrid CreateGrid()
		{
			return new WKGrid();
		}

		public WKGrid Grid { get { return grid; } }
		public Panel DataControlPanel { get { return dataControlPanel; } }
		public EdicaoFolhaControl EdicaoFolhaControl { get { return edicaoFolhaControl; } }

		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				// Unsubscribes from the previous editor first, so switching editors never leaves
				// two editors routing records here.
				if (editor != null)
				{
					editor.MostraRegistros -= new RegistroEventHandler(MostraRegistros);
					editor.RecuperaRegistros -= new RegistroEventHandler(RecuperaRegistros);
				}
				editor = value;
				if (editor != null)
				{
					editor.MostraRegistros += new RegistroEventHandler(MostraRegistros);
					editor.RecuperaRegistros += new RegistroEventHandler(RecuperaRegistros);
				}
			}
		}

		private void MostraRegistros(object sender, RegistroEventArgs e)
		{
			OnMostraRegistros(e);
		}

		private void RecuperaRegistros(object sender, RegistroEventArgs e)
		{
			OnRecuperaRegistros(e);
		}

		public virtual void OnMostraRegistros(RegistroEventArgs e)
		{
			// Only the first record is used; e.Registros must hold at least one entry whose
			// Editado is a FolhasRegistro.
			edicaoFolhaControl.Mostra((FolhasRegistro)e.Registros[0].Editado);
		}

		public virtual void OnRecuperaRegistros(RegistroEventArgs e)
		{
			edicaoFolhaControl.Recupera((FolhasRegistro)e.Registros[0].Editado);
		}

		/// <summary>The sheet was saved.</summary>
		protected virtual void OnGravou(FolhaFuncionario folha)
		{
		}

		private void OnOK(object sender, EventArgs e)
		{
			// Does nothing without an editor or while the control is disabled.
			if (editor == null || !Enabled) return;
			Cursor = Cursors.WaitCursor;
			try
			{
				// Order matters. Recupera pulls the corrections into the record before Grava
				// saves. Only after a save that does not throw is the sheet dropped from
				// FolhasAlteradas and OnGravou called.
				editor.Recupera();
				editor.Grava();
				FolhaFuncionario gravada = ((FolhasRegistro)editor.Selecionados[0].Editado).Folha;
				edicaoFolhaControl.Gravou(gravada);
				OnGravou(gravada);
			}
			catch (WKConsistenciaException erro)
			{
				// A consistency error is shown to the user and leaves the parked edits in place;
				// other exceptions propagate.
				Mensagem.Mostra(FindForm(), erro.Message, MessageBoxButtons.OK);
			}
			finally
			{
				// Restores the cursor even when saving throws.
				Cursor = Cursors.Default;
			}
		}
	}

	/// <summary>The sheets of a calculation (ExibeFolhas): each employee with his pay items, deductions and
	/// net pay; choosing one shows it to correct.</summary>
	public class VisualizaFolhasControl : VisualizaFolhasControlBase
	{
		private FolhasGrid folhasGrid;

		private class FolhasGrid : WKGrid
		{
			private WKGridColumn codigoColumn = new WKGridColumn("Código", 60, GridHorizontalAlignment.Right);
			private WKGridColumn nomeColumn = new WKGridColumn("Empregado", 220, GridHorizontalAlignment.Left);
			private WKGridColumn proventosColumn = new WKGridColumn("Proventos", 100, GridHorizontalAlignment.Right);
			private WKGridColumn descontosColumn = new WKGridColumn("Descontos", 100, GridHorizontalAlignment.Right);
			private WKGridColumn liquidoColumn = new WKGridColumn("Líquido", 100, GridHorizontalAlignment.Right);
			/// <summary>
			/// Cost-centre sheets of all employees of the calculation, replaced by ExibeFolhas;
			/// GetRegistroParaEdicao picks one employee's sheets from it.
			/// </summary>
			internal FolhaFuncionarioCollection folhasCentroCusto = new FolhaFuncionarioCollection();

			public FolhasGrid()
			{
				Columns.AddRange(new WKGridColumn[] { codigoColumn, nomeColumn, proventosColumn, descontosColumn, liquidoColumn });
			}

			protected override void GetCellStyle(WKGridColumn column, object source, int rowIndex, GridStyleInfo style)
			{
				FolhaFuncionario folha = source as FolhaFuncionario;
				if (folha != null && (column == codigoColumn || column == nomeColumn))
				{
					// Code and name come from an employee read for each cell; if none is found,
					// the cell keeps its default text.
					Funcionario funcionario = new FuncionarioBiz(RadarInstance.EmpresaAtual).Le(folha.IdFuncionario);
					if (funcionario != null) style.Text = column == codigoColumn ? funcionario.Codigo.ToString() : funcionario.Nome;
				}
				else if (folha != null)
				{
					// Totals are recomputed for each cell. GetValoresEventosCalculados fills the
					// TotalizadorFolha from the sheet's events, type and competence, then the
					// column picks proventos, descontos or net pay.
					TotalizadorFolha totais = new TotalizadorFolha(folha);
					new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual).GetValoresEventosCalculados(RadarInstance.EmpresaAtual, folha.GetEventosCalculados(), folha.TipoFolha, folha.Competencia, ref totais);
					style.Text = (column == proventosColumn ? totais.TotalProventos : column == descontosColumn ? totais.TotalDescontos : totais.SalarioLiquido).FormatDecimalToString();
				}
				base.GetCellStyle(column, source, rowIndex, style);
			}

			/// <summary>The employee's sheet with those of his cost centres.</summary>
			protected override object GetRegistroParaEdicao(object registro)
			{
				FolhaFuncionario folha = (FolhaFuncionario)registro;
				ArrayList centros = new ArrayList();
				// Matching is by employee id; an employee with no cost-centre sheet gets an empty
				// array.
				foreach (FolhaFuncionario f in folhasCentroCusto)
					if (f.IdFuncionario == folha.IdFuncionario) centros.Add(f);
				return new FolhasRegistro(folha, (FolhaFuncionario[])centros.ToArray(typeof(FolhaFuncionario)));
			}
		}

		protected override WKGrid CreateGrid()
		{
			// Set here because the base constructor calls CreateGrid before this class's
			// constructor body runs.
			folhasGrid = new FolhasGrid();
			return folhasGrid;
		}

		public Button AcceptButton { get { return EdicaoFolhaControl.OKButton; } }
		public Button CancelButton { get { return EdicaoFolhaControl.CancelarButton; } }

		/// <summary>Lists the sheets of the calculation.</summary>
		public void ExibeFolhas(Calculo calculo, FolhaFuncionarioCollection folhas, FolhaFuncionarioCollection folhasCentroCusto)
		{
			// A null cost-centre collection becomes an empty one, so GetRegistroParaEdicao can
			// always loop over it.
			folhasGrid.folhasCentroCusto = folhasCentroCusto ?? new FolhaFuncionarioCollection();
			// The sheets are copied into an ArrayList, which OnGravou casts back to replace a row
			// in place.
			folhasGrid.DataSource = new ArrayList(folhas);
			folhasGrid.Reload();
		}

		/// <summary>The list shows the sheet as saved.</summary>
		protected override void OnGravou(FolhaFuncionario folha)
		{
			ArrayList lista = folhasGrid.DataSource as ArrayList;
			// IndexOf matches by FolhaFuncionario equality; a saved sheet not found in the list
			// leaves the grid as it is.
			int indice = lista != null ? lista.IndexOf(folha) : -1;
			if (indice < 0) return;
			lista[indice] = folha;
			folhasGrid.Reload();
		}
	}
}
