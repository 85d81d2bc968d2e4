/*
 * Maintains a company's transport lines, with a grid of lines above a panel that edits one line,
 * its carrier and its fare. LinhaTransporteRegistroEditor drives the cycle. Its MostraRegistros
 * event fills the fields, with the binder handling Codigo and Nome and the carrier id and fare
 * copied by hand. RecuperaRegistros copies the fields back the same way. OK validates, recovers,
 * saves and returns to inclusion, and opening a company also starts in inclusion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPLinhaTransp
{
	/// <summary>Cadastro de Linhas de Transporte: the grid lists the company's lines; the panel edits one,
	/// its carrier and its fare.</summary>
	internal sealed class MainForm : RadarDataForm
	{
		private RadarToolBar radarToolBar = new RadarToolBar();
		private RadarCommandList radarCommandList = new RadarCommandList();
		private RadarStatusBar radarStatusBar = new RadarStatusBar();
		private WKGrid wkGrid = new WKGrid();
		private WKGridColumn codigoGridColumn = new WKGridColumn();
		private WKGridColumn nomeGridColumn = new WKGridColumn();
		private WKGridColumn transportadoraGridColumn = new WKGridColumn();
		private WKGridColumn tarifaGridColumn = new WKGridColumn();
		private WKSplitter horzSplitter = new WKSplitter();
		private Panel dataPanel = new Panel();
		private Label acaoLabel = new Label();
		private WKTextBox codigoTextBox = new WKTextBox();
		private WKTextBox nomeTextBox = new WKTextBox();
		private TerceiroTextBox transportadoraTextBox = new TerceiroTextBox();
		private Label transportadoraLabel = new Label();
		private WKValorTextBox tarifaTextBox = new WKValorTextBox();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();
		private FormDataBinder formDataBinder = new FormDataBinder();
		private FormValidator formValidator = new FormValidator();

		/// <summary>
		/// Hides the base Editor with a typed view. It is null if the base holds another editor
		/// type.
		/// </summary>
		internal LinhaTransporteRegistroEditor Editor
		{
			get { return base.Editor as LinhaTransporteRegistroEditor; }
		}

		public MainForm()
		{
			// Assigned first because the wiring after InitializeComponent reads it through the
			// typed property.
			base.Editor = new LinhaTransporteRegistroEditor();
			InitializeComponent();

			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
		}

		/// <summary>
		/// Transportadora and Tarifa get no mapped property; their text comes from
		/// wkGrid_LoadCellStyle. Tab order follows the order controls are added to the panel.
		/// Código must be at least 1, and Tarifa must be a decimal of at least 0.01. Cancelar skips
		/// validation, so it works with invalid fields.
		/// </summary>
		private void InitializeComponent()
		{
			radarCommandList.StatusBar = radarStatusBar;
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.Grid = wkGrid;
			radarToolBar.RadarCommandList = radarCommandList;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.Appearance = ToolBarAppearance.Flat;

			Menu = new MainMenu(new MenuItem[] {
				new MenuItem("&Arquivo", new MenuItem[] {
					radarCommandList.Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					radarCommandList.Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					radarCommandList.Item("I&mprimir...", radarCommandList.ImprimirCommand),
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

			Coluna(codigoGridColumn, "Código", "Codigo", 60);
			Coluna(nomeGridColumn, "Nome", "Nome", 260);
			Coluna(transportadoraGridColumn, "Transportadora", null, 200);
			Coluna(tarifaGridColumn, "Tarifa", null, 80);
			tarifaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			wkGrid.Columns.AddRange(new WKGridColumn[] { codigoGridColumn, nomeGridColumn, transportadoraGridColumn, tarifaGridColumn });
			wkGrid.Dock = DockStyle.Top;
			wkGrid.Height = 160;
			wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(wkGrid_LoadCellStyle);
			horzSplitter.Dock = DockStyle.Top;

			acaoLabel.SetBounds(12, 8, 200, 16);
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			codigoTextBox.SetBounds(110, 32, 60, 20);
			codigoTextBox.Numerico = true;
			codigoTextBox.MaxLength = 5;
			formDataBinder.SetBindProperty(codigoTextBox, "Codigo");
			nomeTextBox.SetBounds(110, 58, 400, 20);
			nomeTextBox.MaxLength = 60;
			formDataBinder.SetBindProperty(nomeTextBox, "Nome");
			transportadoraTextBox.SetBounds(110, 84, 60, 20);
			transportadoraTextBox.Filtro.TipoTerceiro = TipoTerceiro.Transporte;
			transportadoraTextBox.GeneroMasculino = false;
			transportadoraTextBox.DescricaoLabel = transportadoraLabel;
			transportadoraLabel.SetBounds(176, 87, 340, 16);
			tarifaTextBox.SetBounds(110, 110, 90, 20);

			okButton.SetBounds(360, 150, 75, 23);
			okButton.Text = "OK";
			okButton.Click += new EventHandler(okButton_Click);
			cancelarButton.SetBounds(441, 150, 75, 23);
			cancelarButton.Text = "Cancelar";
			cancelarButton.CausesValidation = false;
			cancelarButton.Click += new EventHandler(OnSair);

			NumericValidator codigoValidator = new NumericValidator();
			codigoValidator.ControlToValidate = codigoTextBox;
			codigoValidator.MinValue = "1";
			codigoValidator.ErrorMessage = "Código não pode ser 0 (zero).";
			NumericValidator tarifaValidator = new NumericValidator();
			tarifaValidator.ControlToValidate = tarifaTextBox;
			tarifaValidator.MinValue = "0.01";
			tarifaValidator.NumericDataType = NumericDataType.Decimal;
			tarifaValidator.ErrorMessage = "Tarifa deve ser maior que zero.";
			formValidator.Validators.AddRange(new BaseValidator[] {
				Requerido(codigoTextBox, "Código deve ser informado."), codigoValidator,
				Requerido(nomeTextBox, "Nome deve ser informado."),
				Requerido(transportadoraTextBox, "Empresa de transporte deve ser informada."),
				Requerido(tarifaTextBox, "Tarifa deve ser informada."), tarifaValidator });

			dataPanel.Dock = DockStyle.Fill;
			dataPanel.BorderStyle = BorderStyle.Fixed3D;
			dataPanel.Controls.AddRange(new Control[] {
				acaoLabel, Rotulo("Código:", 12, 35), codigoTextBox, Rotulo("Nome:", 12, 61), nomeTextBox,
				Rotulo("Transportadora:", 12, 87), transportadoraTextBox, transportadoraLabel,
				Rotulo("Tarifa:", 12, 113), tarifaTextBox, okButton, cancelarButton });
			for (int i = 0; i < dataPanel.Controls.Count; i++) dataPanel.Controls[i].TabIndex = i;

			Controls.AddRange(new Control[] { dataPanel, horzSplitter, wkGrid, radarStatusBar, radarToolBar });
			DataControlsParent = dataPanel;
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(620, 440);
		}

		/// <summary>
		/// A null propriedade leaves the column unmapped.
		/// </summary>
		private static void Coluna(WKGridColumn coluna, string texto, string propriedade, int largura)
		{
			coluna.Text = texto;
			coluna.MappingName = propriedade;
			coluna.DefaultWidth = largura;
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
		/// Cancelar exits the application rather than undoing the edit.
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
			formDataBinder.Mostra(e.Registros);
			// Only the first record is read.
			LinhaTransporte linha = (LinhaTransporte)e.Registros[0].Editado;
			transportadoraTextBox.IdTerceiro = linha.IdTerceiroTransporte;
			tarifaTextBox.Valor = linha.ValorTarifa;
			// In inclusion, the grid selection is cleared and a new code is suggested. The fare is
			// blanked so its required validator forces the user to enter one.
			if (Editor.EmInclusao)
			{
				wkGrid.Selections.Clear();
				codigoTextBox.Text = Editor.LinhaTransporteBiz.SugereNovoCodigo().ToString();
				tarifaTextBox.Text = string.Empty;
				SetFocusInPrimeiroControle();
			}
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			formDataBinder.Recupera(e.Registros);
			LinhaTransporte linha = (LinhaTransporte)e.Registros[0].Editado;
			// Mirrors OnMostraRegistros for the two fields the binder does not handle.
			linha.IdTerceiroTransporte = transportadoraTextBox.IdTerceiro;
			linha.ValorTarifa = tarifaTextBox.Valor;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Any failing validator stops the save.
			if (!formValidator.IsValid) return;
			Cursor = Cursors.WaitCursor;
			try
			{
				Editor.Recupera();
				Editor.Grava();
				// After saving, the editor returns to inclusion for the next line.
				Editor.OnInclusao();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			// Without an open company, lookups are skipped and the cells keep their default text.
			if (!RadarInstance.TemEmpresaAberta) return;
			LinhaTransporte linha = (LinhaTransporte)e.DataSource;
			if (e.Column == transportadoraGridColumn)
			{
				// Each Transportadora cell looks its carrier up by id. A null result shows "Não
				// encontrada".
				TerceiroBase transportadora = transportadoraTextBox.TerceiroBiz.Le(linha.IdTerceiroTransporte);
				e.Style.Text = transportadora != null ? transportadora.Nome : "Não encontrada";
			}
			else if (e.Column == tarifaGridColumn)
				e.Style.Text = linha.ValorTarifa.ToString("N2");
		}
	}
}
