/*
 * Edits the open company's payment exceptions: a grid lists them, and a panel below edits one, its
 * kind chosen in a combo box that shows only the matching panel of the three kinds. The nested
 * editor reads the exceptions from the business layer and saves each edited one through it. On
 * show and recover, the form moves the kind and the Ids between the edited record and the visible
 * panel. The exception validator holds the visible panel, so OK has that panel check itself before
 * recovering, saving and going back to inclusion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPCalc
{
	/// <summary>Exceções de Pagamento: the grid lists the company's exceptions; the panel edits one, its
	/// kind chosen in Tipo and what it takes in the panel of that kind.</summary>
	internal sealed class MainForm : RadarDataForm
	{
		[RegistroType(typeof(ExcecaoPagamento))]
		private sealed class ExcecoesRegistroEditor : RadarRegistroEditor
		{
			public ExcecoesRegistroEditor()
			{
				// Saving is per record, each through a new business object for the company open at
				// that moment.
				GravaRegistros += delegate(object sender, RegistroEventArgs e)
				{
					foreach (object registro in e.Registros.GetEditados())
					{
						ExcecaoPagamento excecao = (ExcecaoPagamento)registro;
						new ExcecaoPagamentoBiz(RadarInstance.EmpresaAtual).Grava(ref excecao);
					}
				};
			}

			public override object DataSource
			{
				// With no company open, the grid is given null instead of a list of exceptions.
				get { return RadarInstance.TemEmpresaAberta ? new ExcecaoPagamentoBiz(RadarInstance.EmpresaAtual).Busca() : null; }
			}
		}

		private RadarToolBar radarToolBar = new RadarToolBar();
		private RadarCommandList radarCommandList = new RadarCommandList();
		private RadarStatusBar radarStatusBar = new RadarStatusBar();
		private WKGrid wkGrid = new WKGrid();
		private WKGridColumn tipoGridColumn = new WKGridColumn("Tipo", 120, "TipoExcecao");
		private WKGridColumn itensGridColumn = new WKGridColumn("Itens", 420, Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Left);
		private WKSplitter horzSplitter = new WKSplitter();
		private Panel dataPanel = new Panel();
		private Label acaoLabel = new Label();
		private BaseEnumComboBox tipoComboBox = new BaseEnumComboBox();
		/// <summary>
		/// One panel per kind; their order does not matter, since MostraPainel picks a panel by its
		/// GetTipoExcecao.
		/// </summary>
		private ExcecaoBaseUserControl[] paineis = { new ExcecaoFilialUserControl(), new ExcecaoVinculoUserControl(), new ExcecaoSalarioUserControl() };
		private Button okButton = new Button();
		private Button cancelarButton = new Button();
		private FormValidator formValidator = new FormValidator();
		private ExcecaoValidator excecaoValidator = new ExcecaoValidator();

		public MainForm()
		{
			base.Editor = new ExcecoesRegistroEditor();
			InitializeComponent();
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
			// Each time a company is initialized, the editor is put back in inclusion.
			RadarInstance.InicializouEmpresa += delegate { Editor.OnInclusao(); };
		}

		private void InitializeComponent()
		{
			radarCommandList.StatusBar = radarStatusBar;
			radarCommandList.ToolBar = radarToolBar;
			radarCommandList.Grid = wkGrid;
			radarToolBar.RadarCommandList = radarCommandList;
			radarToolBar.Appearance = ToolBarAppearance.Flat;
			radarToolBar.ExcluirToolBarButton.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.ImprimirToolBarButton.Visible = false;

			Menu = new MainMenu(new MenuItem[] {
				new MenuItem("&Arquivo", new MenuItem[] {
					radarCommandList.Item("&Abrir Empresa...", radarCommandList.AbreEmpresaCommand),
					radarCommandList.Item("&Fechar Empresa", radarCommandList.FechaEmpresaCommand),
					new MenuItem("-"),
					radarCommandList.Item("&Sair", radarCommandList.SairCommand) }),
				new MenuItem("&Editar", new MenuItem[] {
					radarCommandList.Item("&Incluir", radarCommandList.IncluirCommand),
					radarCommandList.Item("&Limpar", radarCommandList.LimparCommand) }),
				new MenuItem("Aj&uda", new MenuItem[] {
					radarCommandList.Item("&Sobre " + WK.Windows.WinApp.Current.Nome, radarCommandList.SobreCommand) }) });

			wkGrid.Columns.AddRange(new WKGridColumn[] { tipoGridColumn, itensGridColumn });
			wkGrid.Dock = DockStyle.Top;
			wkGrid.Height = 180;
			wkGrid.LoadCellStyle += new LoadCellStyleEventHandler(wkGrid_LoadCellStyle);
			horzSplitter.Dock = DockStyle.Top;

			acaoLabel.SetBounds(12, 8, 200, 16);
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
			Label tipoLabel = new Label();
			tipoLabel.Text = "Tipo:";
			tipoLabel.SetBounds(29, 37, 40, 16);
			tipoComboBox.TipoEnum = typeof(TipoExcecaoPagamento);
			tipoComboBox.SetBounds(73, 34, 160, 21);
			tipoComboBox.SelectedIndexChanged += delegate { MostraPainel(); };
			dataPanel.Controls.AddRange(new Control[] { acaoLabel, tipoLabel, tipoComboBox });
			foreach (ExcecaoBaseUserControl painel in paineis)
			{
				painel.Location = new Point(12, 64);
				dataPanel.Controls.Add(painel);
			}
			okButton.SetBounds(280, 104, 75, 23);
			okButton.Text = "OK";
			okButton.Click += new EventHandler(okButton_Click);
			cancelarButton.SetBounds(361, 104, 75, 23);
			cancelarButton.Text = "Cancelar";
			cancelarButton.CausesValidation = false;
			cancelarButton.Click += delegate { Application.Exit(); };
			dataPanel.Controls.AddRange(new Control[] { okButton, cancelarButton });
			dataPanel.Dock = DockStyle.Fill;
			dataPanel.BorderStyle = BorderStyle.Fixed3D;
			formValidator.Validators.Add(excecaoValidator);
			MostraPainel();

			Controls.AddRange(new Control[] { dataPanel, horzSplitter, wkGrid, radarStatusBar, radarToolBar });
			DataControlsParent = dataPanel;
			AcceptButton = okButton;
			CancelButton = cancelarButton;
			ClientSize = new Size(600, 400);
		}

		/// <summary>The panel of the kind chosen, the one shown and checked.</summary>
		private ExcecaoBaseUserControl Painel
		{
			// The validator's Excecao doubles as the chosen panel, so the panel checked on OK is
			// the one recovered; it is null until a kind has been chosen.
			get { return excecaoValidator.Excecao; }
		}

		private void MostraPainel()
		{
			object tipo = tipoComboBox.SelectedEnumValue;
			foreach (ExcecaoBaseUserControl painel in paineis)
			{
				// A null selection hides every panel without changing the one the validator holds;
				// choosing Vinculo shows only the link panel and makes it the validator's.
				bool escolhido = tipo != null && painel.GetTipoExcecao() == (TipoExcecaoPagamento)tipo;
				painel.Visible = escolhido;
				if (escolhido) excecaoValidator.Excecao = painel;
			}
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			ExcecaoPagamento excecao = (ExcecaoPagamento)e.Registros[0].Editado;
			// The kind is set before the loop so that, once the combo box's change of selection
			// has run MostraPainel, Painel is the panel of the record's kind; every other panel is
			// given an empty array.
			tipoComboBox.SelectedEnumValue = excecao.TipoExcecao;
			foreach (ExcecaoBaseUserControl painel in paineis)
				painel.AdicionaIds(painel == Painel ? excecao.Ids.ToArray() : new ushort[0]);
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			ExcecaoPagamento excecao = (ExcecaoPagamento)e.Registros[0].Editado;
			// The kind comes from the panel and not from the combo box, so the kind and the Ids
			// always come from the same panel; Painel being null here would throw.
			excecao.TipoExcecao = Painel.GetTipoExcecao();
			excecao.Ids = new List<ushort>(Painel.GetIds());
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Runs the exception validator, which asks the chosen panel to check itself; if it
			// fails, nothing is recovered or saved.
			if (!formValidator.IsValid) return;
			Cursor = Cursors.WaitCursor;
			try
			{
				// The order matters: Recupera fills the edited record from the panel, Grava saves
				// it, and OnInclusao puts the editor back in inclusion for the next exception.
				Editor.Recupera();
				Editor.Grava();
				Editor.OnInclusao();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>What the exception takes: its branches, links or kinds of salary.</summary>
		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ExcecaoPagamento excecao = (ExcecaoPagamento)e.DataSource;
			// Only the Itens column is built here, and only with a company open, because the names
			// are read from that company.
			if (e.Column != itensGridColumn || !RadarInstance.TemEmpresaAberta) return;
			List<string> itens = new List<string>();
			foreach (ushort id in excecao.Ids)
			{
				// Filial Ids show the branch's Identificacao and Vinculo Ids the link's Descricao,
				// with an empty name when the lookup returns null; any other kind reads the Id as
				// a TipoSalario value.
				if (excecao.TipoExcecao == TipoExcecaoPagamento.Filial)
				{
					Filial filial = new WK.Radar.Biz.FilialBiz(RadarInstance.EmpresaAtual).Le(id);
					itens.Add(id + " - " + (filial != null ? filial.Identificacao : string.Empty));
				}
				else if (excecao.TipoExcecao == TipoExcecaoPagamento.Vinculo)
				{
					Vinculo vinculo = new VinculoBiz(RadarInstance.EmpresaAtual).Existe(id);
					itens.Add(id + " - " + (vinculo != null ? vinculo.Descricao : string.Empty));
				}
				else itens.Add(EnumHelper.GetDescricao((TipoSalario)id));
			}
			// For example, Filial Ids 1 and 3, where only branch 1 is found as "A", give "1 - A; 3
			// - ".
			e.Style.Text = string.Join("; ", itens.ToArray());
		}
	}
}
