/*
 * Edits the cost allocations of the open company. The top grid lists them, and the panel below
 * edits one allocation's description, branch and cost-centre items. The record editor raises
 * MostraRegistros to fill the panel and RecuperaRegistros to copy the panel back into the record.
 * Cost-centre items are edited in the form's own list, itens, which the centre grid and item
 * editor show and which reaches the record only on Recupera. OK validates, recovers, saves and
 * starts a new inclusion, as does opening a company.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPRat
{
	/// <summary>Cadastro de Rateios: the grid lists the company's allocations; the panel edits one,
	/// its branch and the share of each cost centre.</summary>
	internal sealed class MainForm : RadarDataForm
	{
		private RadarToolBar radarToolBar = new RadarToolBar();
		private RadarCommandList radarCommandList = new RadarCommandList();
		private RadarStatusBar radarStatusBar = new RadarStatusBar();
		private WKGrid wkGrid = new WKGrid();
		private WKGridColumn descricaoGridColumn = new WKGridColumn();
		private WKGridColumn filialGridColumn = new WKGridColumn();
		private WKSplitter horzSplitter = new WKSplitter();
		private Panel dataPanel = new Panel();
		private Label acaoLabel = new Label();
		private WKTextBox descricaoTextBox = new WKTextBox();
		private FilialTextBox filialTextBox = new FilialTextBox();
		private Label filialDescricaoLabel = new Label();
		private GroupBox centrosGroupBox = new GroupBox();
		private WKGrid centrosGrid = new WKGrid();
		private WKGridColumn centroGridColumn = new WKGridColumn();
		private WKGridColumn nomeCentroGridColumn = new WKGridColumn();
		private WKGridColumn percentualGridColumn = new WKGridColumn();
		private CentroCustoTextBox centroCustoTextBox = new CentroCustoTextBox();
		private Label centroDescricaoLabel = new Label();
		private WKValorTextBox percentualTextBox = new WKValorTextBox();
		private Button adicionarButton = new Button();
		private Button alterarButton = new Button();
		private Button removerButton = new Button();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();
		/// <summary>
		/// Drives the Adicionar/Alterar/Remover buttons over centrosGrid and reports each step
		/// through Acao, where the form commits to itens.
		/// </summary>
		private ItensEditor centrosItensEditor = new ItensEditor(typeof(ItemRateioCC));
		private FormDataBinder formDataBinder = new FormDataBinder();
		private FormValidator formValidator = new FormValidator();
		/// <summary>
		/// Checks only the item fields, apart from formValidator, so an item can be added without
		/// the record's description and branch being filled.
		/// </summary>
		private FormValidator centrosFormValidator = new FormValidator();
		private CustomValidator centroCustomValidator = new CustomValidator();

		/// <summary>
		/// Working copy of the items shown in centrosGrid; it replaces the record's list only when
		/// RecuperaRegistros runs.
		/// </summary>
		private List<ItemRateioCC> itens = new List<ItemRateioCC>();
		/// <summary>
		/// Index in itens of the item being altered, or -1 for a new one; the duplicate check skips
		/// this index.
		/// </summary>
		private int indiceEmEdicao = -1;

		internal RateioCCRegistroEditor Editor
		{
			get { return base.Editor as RateioCCRegistroEditor; }
		}

		public MainForm()
		{
			base.Editor = new RateioCCRegistroEditor();
			InitializeComponent();

			// Editor is dereferenced from here on, so base.Editor must already be set.
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

		private void InitializeComponent()
		{
			radarCommandList.StatusBar = radarStatusBar;
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.Grid = wkGrid;
			radarToolBar.RadarCommandList = radarCommandList;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;
			radarToolBar.AcoesSeparatorToolBarButton.Visible = false;
			radarToolBar.Appearance = ToolBarAppearance.Flat;

			Menu = new MainMenu(new MenuItem[] {
				new MenuItem("&Arquivo", new MenuItem[] {
					radarCommandList.Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					radarCommandList.Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					radarCommandList.Item("&Sair", radarCommandList.SairCommand) }),
				new MenuItem("&Editar", new MenuItem[] {
					radarCommandList.Item("&Incluir", radarCommandList.IncluirCommand),
					radarCommandList.Item("&Excluir", radarCommandList.ExcluirCommand),
					radarCommandList.Item("&Limpar", radarCommandList.LimparCommand) }),
				new MenuItem("E&xibir", new MenuItem[] {
					radarCommandList.Item("Barra de &Ferramentas", radarCommandList.ExibirBarraFerramentasCommand),
					radarCommandList.Item("Barra de &Status", radarCommandList.ExibirBarraStatusCommand),
					new MenuItem("-"),
					radarCommandList.Item("&Atualizar", radarCommandList.AtualizarCommand) }),
				new MenuItem("Aj&uda", new MenuItem[] {
					radarCommandList.Item("&Sobre " + WK.Windows.WinApp.Current.Nome, radarCommandList.SobreCommand) }) });

			descricaoGridColumn.Text = "Descrição";
			descricaoGridColumn.MappingName = "Descricao";
			descricaoGridColumn.DefaultWidth = 300;
			filialGridColumn.Text = "Filial";
			filialGridColumn.DefaultWidth = 200;
			wkGrid.Columns.AddRange(new WKGridColumn[] { descricaoGridColumn, filialGridColumn });
			wkGrid.Dock = DockStyle.Top;
			wkGrid.Height = 140;
			wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(wkGrid_LoadCellStyle);
			horzSplitter.Dock = DockStyle.Top;

			acaoLabel.SetBounds(12, 8, 200, 16);
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			descricaoTextBox.SetBounds(90, 32, 400, 20);
			descricaoTextBox.MaxLength = 60;
			formDataBinder.SetBindProperty(descricaoTextBox, "Descricao");
			filialTextBox.SetBounds(90, 58, 60, 20);
			filialTextBox.DescricaoLabel = filialDescricaoLabel;
			filialDescricaoLabel.SetBounds(156, 61, 330, 16);

			centroGridColumn.Text = "Centro";
			centroGridColumn.MappingName = "IdCentroCusto";
			centroGridColumn.DefaultWidth = 70;
			nomeCentroGridColumn.Text = "Nome";
			nomeCentroGridColumn.DefaultWidth = 280;
			percentualGridColumn.Text = "Percentual";
			percentualGridColumn.DefaultWidth = 90;
			percentualGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			centrosGrid.Columns.AddRange(new WKGridColumn[] { centroGridColumn, nomeCentroGridColumn, percentualGridColumn });
			centrosGrid.SetBounds(8, 18, 580, 110);
			centrosGrid.LoadCellStyle += new LoadCellStyleEventHandler(centrosGrid_LoadCellStyle);
			centroCustoTextBox.SetBounds(60, 136, 60, 20);
			centroCustoTextBox.DescricaoLabel = centroDescricaoLabel;
			centroDescricaoLabel.SetBounds(126, 139, 250, 16);
			percentualTextBox.SetBounds(460, 136, 80, 20);
			adicionarButton.SetBounds(350, 164, 75, 23);
			adicionarButton.Text = "&Adicionar";
			alterarButton.SetBounds(431, 164, 75, 23);
			alterarButton.Text = "A&lterar";
			removerButton.SetBounds(512, 164, 75, 23);
			removerButton.Text = "&Remover";
			centrosItensEditor.Grid = centrosGrid;
			centrosItensEditor.AdicionarButton = adicionarButton;
			centrosItensEditor.AlterarButton = alterarButton;
			centrosItensEditor.RemoverButton = removerButton;
			centrosItensEditor.Acao += new ItensEditorEventHandler(centrosItensEditor_Acao);
			centrosGroupBox.Text = "Centros de Custo";
			centrosGroupBox.SetBounds(10, 86, 596, 196);
			centrosGroupBox.Controls.AddRange(new Control[] {
				centrosGrid, Rotulo("Centro:", 8, 139), centroCustoTextBox, centroDescricaoLabel,
				Rotulo("Percentual:", 390, 139), percentualTextBox, adicionarButton, alterarButton, removerButton });

			okButton.SetBounds(450, 292, 75, 23);
			okButton.Text = "OK";
			okButton.Click += new EventHandler(okButton_Click);
			cancelarButton.SetBounds(531, 292, 75, 23);
			cancelarButton.Text = "Cancelar";
			cancelarButton.CausesValidation = false;
			cancelarButton.Click += new EventHandler(OnSair);

			formValidator.Validators.AddRange(new BaseValidator[] {
				Requerido(descricaoTextBox, "Descrição deve ser informada."),
				Requerido(filialTextBox, "Filial deve ser informada.") });
			centroCustomValidator.ControlToValidate = centroCustoTextBox;
			centroCustomValidator.ErrorMessage = "Centro de custo já existe na lista.";
			centroCustomValidator.CustomValidation += new CustomValidationEventHandler(centroCustomValidator_CustomValidation);
			centrosFormValidator.Validators.AddRange(new BaseValidator[] {
				Requerido(centroCustoTextBox, "Centro de custo deve ser informado."),
				Requerido(percentualTextBox, "Percentual deve ser informado."),
				centroCustomValidator });

			dataPanel.Dock = DockStyle.Fill;
			dataPanel.BorderStyle = BorderStyle.Fixed3D;
			dataPanel.Controls.AddRange(new Control[] {
				acaoLabel, Rotulo("Descrição:", 12, 35), descricaoTextBox, Rotulo("Filial:", 12, 61),
				filialTextBox, filialDescricaoLabel, centrosGroupBox, okButton, cancelarButton });
			for (int i = 0; i < dataPanel.Controls.Count; i++) dataPanel.Controls[i].TabIndex = i;

			Controls.AddRange(new Control[] { dataPanel, horzSplitter, wkGrid, radarStatusBar, radarToolBar });
			DataControlsParent = dataPanel;
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(620, 570);
			KeyPreview = true;
		}

		private static Label Rotulo(string texto, int x, int y)
		{
			Label rotulo = new Label();
			rotulo.Text = texto;
			rotulo.AutoSize = true;
			rotulo.Location = new Point(x, y);
			return rotulo;
		}

		private static RequiredFieldValidator Requerido(Control control, string mensagem)
		{
			RequiredFieldValidator validator = new RequiredFieldValidator();
			validator.ControlToValidate = control;
			validator.ErrorMessage = mensagem;
			return validator;
		}

		/// <summary>
		/// Quits the whole application; the Cancelar button has CausesValidation off, so it works
		/// even while a field is invalid.
		/// </summary>
		private void OnSair(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			Editor.OnInclusao();
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record is read; its items are cloned, so panel edits leave the record
			// untouched until it is recovered.
			formDataBinder.Mostra(e.Registros);
			RateioCC rateio = (RateioCC)e.Registros[0].Editado;
			filialTextBox.IdFilial = rateio.IdFilial;
			itens = WK.CollectionHelper.CloneGenericList<ItemRateioCC>(rateio.Itens);
			OnListaCentrosAlterada();
			// In inclusion no grid row should look selected, and focus goes to the first data
			// control.
			if (Editor.EmInclusao)
			{
				wkGrid.Selections.Clear();
				SetFocusInPrimeiroControle();
			}
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);
			RateioCC rateio = (RateioCC)e.Registros[0].Editado;
			rateio.IdFilial = filialTextBox.IdFilial;
			// A new list, so the record does not share the form's working list and later panel
			// edits don't change it.
			rateio.Itens = new List<ItemRateioCC>(itens);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Only the record validator runs here; the item fields were checked when each item was
			// committed. Recupera must come before Grava so the saved record holds the panel
			// values.
			if (!formValidator.IsValid) return;
			Cursor = Cursors.WaitCursor;
			try
			{
				Editor.Recupera();
				Editor.Grava();
				Editor.OnInclusao();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void centrosItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			ItemRateioCC item = (ItemRateioCC)e.ObjetoEmEdicao;
			// Set on every action, so the duplicate check always knows which row to ignore; a new
			// item compares against all rows.
			indiceEmEdicao = e.Acao == TipoAcaoItensEditor.NovoItem ? -1 : e.ItemIndex;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.ItemEmEdicao:
					centroCustoTextBox.IdCentro = item.IdCentroCusto;
					// Zero shows as blank; otherwise two decimals, e.g. 12.5 shows as "12.50" with
					// the current culture's separator.
					percentualTextBox.Text = item.Percentual == 0 ? string.Empty : item.Percentual.ToString("N2");
					if (e.ControleOrigem is Button) SetFocusIn(centroCustoTextBox);
					break;
				case TipoAcaoItensEditor.ItemEditado:
					item.IdCentroCusto = centroCustoTextBox.IdCentro;
					item.Percentual = percentualTextBox.Valor;
					break;
				case TipoAcaoItensEditor.NovoItem:
				case TipoAcaoItensEditor.NovoItemEditado:
					// An invalid item leaves itens unchanged and the grid is not reloaded.
					if (!centrosFormValidator.IsValid) break;
					if (e.Acao == TipoAcaoItensEditor.NovoItem) itens.Add(item);
					else itens[e.ItemIndex] = item;
					OnListaCentrosAlterada();
					break;
				case TipoAcaoItensEditor.ItemExcluido:
					itens.RemoveAt(e.ItemIndex);
					OnListaCentrosAlterada();
					break;
			}
		}

		private void OnListaCentrosAlterada()
		{
			// The grid gets an array snapshot, so every change to itens must reset DataSource and
			// reload; the item editor then returns to adding.
			centrosGrid.DataSource = itens.ToArray();
			centrosGrid.Reload();
			centrosItensEditor.OnInclusao();
		}

		/// <summary>A cost centre may be in the list once; the item being altered does not count.</summary>
		private void centroCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// The validator only ever clears IsValid. With ids [5, 7] and row 1 being altered, id
			// 7 matches only row 1, which is skipped, so it passes; id 5 matches row 0 and fails.
			uint id = centroCustoTextBox.IdCentro;
			for (int i = 0; i < itens.Count; i++)
				if (itens[i].IdCentroCusto == id && i != indiceEmEdicao) e.IsValid = false;
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// The branch column has no mapping name, so its text is looked up per row, and only
			// while a company is open.
			if (!RadarInstance.TemEmpresaAberta || e.Column != filialGridColumn) return;
			Filial filial = Editor.FilialBiz.Le(((RateioCC)e.DataSource).IdFilial);
			e.Style.Text = filial != null ? filial.Identificacao : string.Empty;
		}

		private void centrosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			if (!RadarInstance.TemEmpresaAberta) return;
			ItemRateioCC item = (ItemRateioCC)e.DataSource;
			if (e.Column == nomeCentroGridColumn)
			{
				// Each row looks its centre up; an unknown id shows "Não encontrado".
				CentroCusto centro = centroCustoTextBox.CentroCustoBiz.Le(item.IdCentroCusto);
				e.Style.Text = centro != null ? centro.Nome : "Não encontrado";
			}
			else if (e.Column == percentualGridColumn)
				e.Style.Text = item.Percentual.ToString("N2");
		}
	}
}
