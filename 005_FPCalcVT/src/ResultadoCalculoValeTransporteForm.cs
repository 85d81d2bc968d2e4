/*
 * Shows the per-employee transport lines of one vale-transporte calculation in a grid, with totals
 * below it. The rows can be narrowed by the branches and departments checked in two trees and by
 * optional transport company, line and employee boxes. LinhasCalculadas loads every calculated
 * line of the calculation once and keeps it. AtualizaGrid filters that kept list into the grid's
 * data source, and AtualizaTotais then sums whatever survived. Employees and transport lines are
 * read on demand and memoized in two hashtables, which the cell styling also uses. Load reads
 * CalculoValeTransporte for the title and the first grid, so it must be set before the form is
 * shown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace FPCalcVT
{
	public class ResultadoCalculoValeTransporteForm : DataForm
	{
		/// <summary>
		/// When true, the tree checked handlers skip AtualizaGrid; only Load sets it, around the
		/// CheckAll calls.
		/// </summary>
		private bool atualizando = false;
		
		/// <summary>
		/// Memo of FuncionarioSimplificado keyed by the boxed uint employee id; lookups must use a
		/// uint, because a boxed int of the same value is a different key.
		/// </summary>
		private Hashtable hashFuncionarios = null;
		/// <summary>
		/// Memo of LinhaTransporte keyed by the boxed ushort line id, with the same key-type rule
		/// as the employee memo.
		/// </summary>
		private Hashtable hashLinhas = null;

		private FuncionarioBiz funcionarioBiz = null;
		/// <summary>
		/// Each business object is built on first use with the company current at that moment;
		/// RadarInstance_AbriuEmpresa retargets the ones that already exist.
		/// </summary>
		private FuncionarioBiz BizFuncionario
		{
			get
			{
				if (funcionarioBiz == null) funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
				return funcionarioBiz;
			}
		}
		private LinhaTransporteBiz linhaTransporteBiz = null;
		private LinhaTransporteBiz BizLinhaTransporte
		{
			get
			{
				if (linhaTransporteBiz == null) linhaTransporteBiz = new LinhaTransporteBiz(RadarInstance.EmpresaAtual);
				return linhaTransporteBiz;
			}
		}
		private CalculoValeTransporteFuncionarioBiz calculoVTFuncBiz = null;
		private CalculoValeTransporteFuncionarioBiz BizCalculoVTFunc
		{
			get
			{
				if (calculoVTFuncBiz == null) calculoVTFuncBiz = new CalculoValeTransporteFuncionarioBiz(RadarInstance.EmpresaAtual);
				return calculoVTFuncBiz;
			}
		}

		private Hashtable HashFuncionarios
		{
			get
			{
				if (hashFuncionarios == null) hashFuncionarios = new Hashtable();
				return hashFuncionarios;
			}
		}
		private Hashtable HashLinhas
		{
			get
			{
				if (hashLinhas == null) hashLinhas = new Hashtable();
				return hashLinhas;
			}
		}

		private CalculoValeTransporte calculoValeTransporte;
		private ArrayList linhasCalculadas = null;
		/// <summary>
		/// Queries one month (start and end both set to the calculation's MesAno) for this
		/// calculation id, and reads only the first returned collection. Each line is stamped with
		/// its owner's IdFuncionario so it can be filtered and shown by employee. The result is
		/// kept until CalculoValeTransporte is set again; the filter boxes and trees never reload
		/// it.
		/// </summary>
		private ArrayList LinhasCalculadas
		{
			get
			{
				if (linhasCalculadas == null)
				{
					linhasCalculadas = new ArrayList();
					CalculoValeTransporteFuncionarioFiltro filtro = new CalculoValeTransporteFuncionarioFiltro();
					filtro.MesAnoInicial = this.CalculoValeTransporte.MesAno;
					filtro.MesAnoFinal = this.CalculoValeTransporte.MesAno;
					filtro.AdicionaCalculoValeTransporte(this.CalculoValeTransporte.Id);
					CalculoValeTransporteFuncionarioCollection[] cols = BizCalculoVTFunc.Busca(filtro); 
					if (cols != null && cols.Length > 0 && cols[0].Count > 0)
					{
						foreach (CalculoValeTransporteFuncionario item in cols[0])
						{
							LinhaTransporteCalculada[] lineColl = item.GetLinhasCalculadas();
							foreach (LinhaTransporteCalculada linha in lineColl)
							{
								linha.IdFuncionario = item.IdFuncionario;
								linhasCalculadas.Add(linha);
							}
						}
					}
				}
				return linhasCalculadas;
			}
		}
		/// <summary>
		/// The getter hands out an empty new calculation if none was set. The setter drops the
		/// loaded lines so the next read of LinhasCalculadas queries the new calculation.
		/// </summary>
		public CalculoValeTransporte CalculoValeTransporte
		{
			get
			{
				if (calculoValeTransporte == null) calculoValeTransporte = new CalculoValeTransporte();
				return calculoValeTransporte;
			}
			set 
			{ 
				calculoValeTransporte = value;
				linhasCalculadas = null;
			}
		}

		/// <summary>
		/// Uses the grid's own data source as the working list, creating an ArrayList if there is
		/// none, so AtualizaTotais sums exactly the rows the grid shows.
		/// </summary>
		private IList List
		{
			get
			{
				if (vtGrid.DataSource == null) vtGrid.DataSource = new ArrayList();
				return vtGrid.DataSource as IList;
			}
		}

		private WK.Radar.Folha.Windows.LinhaTransporteTextBox linhaTextBox;
		private WK.Radar.Folha.Windows.TerceiroTextBox empresaTransporteTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private WK.Windows.Forms.WKToolTipLabel descricaoTransporteLabel;
		private WK.Windows.Forms.WKToolTipLabel descricaoLinhaLabel;
		private System.Windows.Forms.Button okButton;
		private WK.Windows.Forms.WKTabControl tabControl;
		private System.Windows.Forms.TabPage filialTabPage;
		private System.Windows.Forms.TabPage deptoTabPage;
		private System.Windows.Forms.Panel treePanel;
		private System.Windows.Forms.GroupBox totaisGroupBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private WK.Windows.Forms.WKValorTextBox totalTextBox;
		private WK.Windows.Forms.WKTextBox totalPassesTextBox;
		private WK.Windows.Forms.WKTextBox qtdLinhasTextBox;
		private WK.Windows.Forms.WKTextBox qtdEmpTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel filtroPanel;
		private System.Windows.Forms.Panel totaisPanel;
		private System.Windows.Forms.Panel resultadoPanel;
		private System.Windows.Forms.GroupBox resultadoGroupBox;
		private System.Windows.Forms.Panel groupBoxPanel;
		private System.Windows.Forms.Panel linhasPanel;
		private WK.Windows.Forms.WKGrid vtGrid;
		private WK.Windows.Forms.WKSplitter verticalSplitter;
		private WK.Windows.Forms.WKGridColumn codGridColumn;
		private WK.Windows.Forms.WKGridColumn funcionarioGridColumn;
		private WK.Windows.Forms.WKGridColumn linhaGridColumn;
		private WK.Windows.Forms.WKGridColumn inicioGridColumn;
		private WK.Windows.Forms.WKGridColumn terminoGridColumn;
		private WK.Windows.Forms.WKGridColumn qtdGridColumn;
		private WK.Windows.Forms.WKGridColumn valorGridColumn;
		private WK.Radar.Windows.FilialTreeViewSelecao filialTreeView;
		private WK.Radar.Windows.DepartamentoTreeViewSelecao deptoTreeView;
		private WK.Windows.Forms.WKGridColumn valorTotalGridColumn;
		private System.Windows.Forms.Label funcLabel;
		private WK.Windows.Forms.WKToolTipLabel descricaoFuncLabel;
		private WK.Radar.Windows.FuncionarioTextBox funcTextBox;

		private System.ComponentModel.IContainer components = null;

		public ResultadoCalculoValeTransporteForm()
		{
			InitializeComponent();
			RadarInstance.AbriuEmpresa += new WK.Radar.EmpresaEventHandler(RadarInstance_AbriuEmpresa);
			
			// Restricts the transport company box to third parties of type Fisico with
			// transportador data.
			TerceiroFiltro filtroTerceiroTransp = new TerceiroFiltro();
			filtroTerceiroTransp.TipoTerceiro = TipoTerceiro.Fisico;
			filtroTerceiroTransp.TipoDadosTerceiro = TipoDadosTerceiro.Transportador;
			empresaTransporteTextBox.Filtro = filtroTerceiroTransp;

			funcLabel.Text = string.Format("{0}:", Funcionario.DescricaoTela.FirstCharToUpper());
		}
		/// <summary>
		/// Only business objects already created are retargeted; the memo hashtables and the loaded
		/// lines keep their earlier contents.
		/// </summary>
		private void RadarInstance_AbriuEmpresa(object sender, EmpresaEventArgs e)
		{
			if (funcionarioBiz != null) funcionarioBiz.Empresa = e.Empresa;
			if (linhaTransporteBiz != null) linhaTransporteBiz.Empresa = e.Empresa;
			if (calculoVTFuncBiz != null) calculoVTFuncBiz.Empresa = e.Empresa;
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// okButton also carries DialogResult.OK.
			this.Close();
		}

		private void AtualizaGrid()
		{
			this.Cursor = Cursors.WaitCursor;
			List.Clear();

			// The allowed employee ids are computed once per refresh, from the tree checks, before
			// the per-line checks run.
			uint[] funcIds = GetFuncionariosValidosTree();

			foreach (LinhaTransporteCalculada linha in LinhasCalculadas)
			{
				bool add = true;
				if (Array.IndexOf<uint>(funcIds, linha.IdFuncionario) == -1)
					add = false;
				else
				{
					// A zero id in a filter box means that filter is off; a failed check goes
					// straight to the next line without adding it.
					if (linhaTextBox.IdLinhaTransporte != 0)
					{
						if (linha.IdLinhaTransporte != linhaTextBox.IdLinhaTransporte)
						{
							add = false;
							continue;
						}
					}
					if (empresaTransporteTextBox.IdTerceiro != 0)
					{
						// The company filter matches the line's IdTerceiroTransporte through the
						// memo; a line that cannot be read is dropped. For example, with company 5
						// selected, a line whose transporter is 7 is left out.
						LinhaTransporte linhaTrans = this.GetLinhaTransporte(linha.IdLinhaTransporte);
						if (linhaTrans == null || linhaTrans.IdTerceiroTransporte != empresaTransporteTextBox.IdTerceiro)
						{
							add = false;
							continue;
						}
					}

					if (funcTextBox.IdFuncionario != 0)
					{
						if (linha.IdFuncionario != funcTextBox.IdFuncionario)
						{
							add = false;
							continue;
						}
					}
				}

				if (add)
					List.Add(linha);
			}
			
			// Totals are computed after the reload, from the same list the grid now shows.
			vtGrid.Reload();
			AtualizaTotais();
			this.Cursor = Cursors.Default;
		}
		private void AtualizaTotais()
		{
			ArrayList alFunc = new ArrayList();
			ArrayList alLinhas = new ArrayList();
			long qtdPasses = 0;
			decimal total = 0;
			foreach (LinhaTransporteCalculada linha in List)
			{
				if (alFunc.IndexOf(linha.IdFuncionario) == -1) alFunc.Add(linha.IdFuncionario);
				if (alLinhas.IndexOf(linha.IdLinhaTransporte) == -1) alLinhas.Add(linha.IdLinhaTransporte);
				qtdPasses += linha.Quantidade;
				total += ((decimal)linha.Quantidade) * linha.ValorTarifa;
			}
			qtdEmpTextBox.Text = alFunc.Count.ToString();
			qtdLinhasTextBox.Text = alLinhas.Count.ToString();
			totalPassesTextBox.Text = qtdPasses.ToString();
			totalTextBox.Valor = total;
		}
		/// <summary>
		/// Walks the calculation's employees in order. An employee passes a tree if no node in it
		/// is checked. Otherwise a checked id must appear in the tree's Data and equal the
		/// employee's branch or department. Both trees must pass for the employee id to be
		/// returned.
		/// </summary>
		private uint[] GetFuncionariosValidosTree()
		{
			ArrayList ret = new ArrayList();
			ArrayList arFuncs = new ArrayList(this.CalculoValeTransporte.GetFuncionarios());
			for (int i=0; i<arFuncs.Count; i++)
			{
				// Each employee is read through the memo, so every refresh after the first costs
				// no further reads.
				FuncionarioSimplificado func = GetFuncionarioSimplificado((uint)arFuncs[i]);

				bool filialValida = false;
				Filial[] arFilial = (Filial[])filialTreeView.Data;
				ushort[] arFilialsIds = filialTreeView.TreeControl.IdsSelecionados;
				if (arFilialsIds != null && arFilialsIds.Length > 0)
				{
					foreach (ushort idFilial in arFilialsIds)
					{
						foreach (Filial filial in arFilial)
						{
							if (filial.Id == idFilial && func.IdFilial == idFilial)
								filialValida = true;
						}
					}
				}
				else
					filialValida = true;
				if (!filialValida)
					continue;

				bool deptoValido = false;
				Departamento[] arDepto = (Departamento[])deptoTreeView.Data;
				ushort[] arDeptoIds = deptoTreeView.TreeControl.IdsSelecionados;
				if (arDeptoIds != null && arDeptoIds.Length > 0)
				{
					foreach (ushort idDepto in arDeptoIds)
					{
						foreach (Departamento depto in arDepto)
						{
							if (depto.Id == idDepto && func.IdDepartamento == idDepto)
								deptoValido = true;
						}
					}
				}
				else
					deptoValido = true;
				if (!deptoValido)
					continue;

				ret.Add(func.Id);
			}
			return (uint[])ret.ToArray(typeof(uint));
		}
		/// <summary>
		/// The tree handlers and the employee box handler honor atualizando; RegistroChanged, wired
		/// to the company and line boxes, refreshes unconditionally.
		/// </summary>
		private void filialTreeView_FilialChecked(object sender, WK.Radar.Windows.FilialTreeViewEventArgs e)
		{
			if (!atualizando) AtualizaGrid();
		}
		private void deptoTreeView_DepartamentoChecked(object sender, WK.Radar.Windows.DepartamentoTreeViewEventArgs e)
		{
			if (!atualizando) AtualizaGrid();
		}
		private void funcTextBox_RegistroChanged(object sender, System.EventArgs e)
		{
			if (!atualizando) AtualizaGrid();
		}

		/// <summary>
		/// A null result from LeSimplificado is not remembered, so that id is read again on the
		/// next call.
		/// </summary>
		private FuncionarioSimplificado GetFuncionarioSimplificado(uint idFuncionario)
		{
			if (HashFuncionarios[idFuncionario] == null)
				HashFuncionarios[idFuncionario] = BizFuncionario.LeSimplificado(idFuncionario);
			return (FuncionarioSimplificado)HashFuncionarios[idFuncionario];
		}
		private LinhaTransporte GetLinhaTransporte(ushort idLinhaTransporte)
		{
			if (HashLinhas[idLinhaTransporte] == null)
				HashLinhas[idLinhaTransporte] = BizLinhaTransporte.Le(idLinhaTransporte);
			return (LinhaTransporte)HashLinhas[idLinhaTransporte];
		}

		/// <summary>
		/// Fills the columns that have no MappingName: code, employee name, line name and row
		/// total. The total is quantity times tariff, matching AtualizaTotais. The other columns
		/// bind by property name.
		/// </summary>
		private void vtGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			LinhaTransporteCalculada linha = e.DataSource as LinhaTransporteCalculada;
			if (e.Column == codGridColumn)
			{
				e.Style.Text = GetFuncionarioSimplificado(linha.IdFuncionario).Codigo.ToString();
			}
			else if (e.Column == funcionarioGridColumn)
			{
				e.Style.Text = GetFuncionarioSimplificado(linha.IdFuncionario).Nome;
			}
			else if (e.Column == linhaGridColumn)
			{
				LinhaTransporte linhaTrans = GetLinhaTransporte(linha.IdLinhaTransporte);
				e.Style.Text = linhaTrans != null ? linhaTrans.Nome : string.Empty;
			}
			else if (e.Column == valorTotalGridColumn)
			{
				decimal valor = ((decimal)(linha.Quantidade * linha.ValorTarifa));
				e.Style.Text = valor.FormatDecimalToString();
			}
		}

		private void ResultadoCalculoValeTransporteForm_Load(object sender, System.EventArgs e)
		{
			Text = string.Format("Resultado Cálculo Vale-Transporte - {0} - {1} à {2}", CalculoValeTransporte.MesAno.ToString(), CalculoValeTransporte.InicioEntrega.FormatDateTimeToString(), CalculoValeTransporte.TerminoEntrega.FormatDateTimeToString());
			// The trees are unchecked with the flag set, so their checked events do not reload the
			// grid once per node. The grid is filled afterwards, when with nothing checked every
			// branch and department passes.
			atualizando = true;
			filialTreeView.CheckAll(false);
			deptoTreeView.CheckAll(false);
			atualizando = false;
			AtualizaGrid();
		}

		private void RegistroChanged(object sender, System.EventArgs e)
		{
			AtualizaGrid();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components created into the container, such as the tooltip labels, are disposed with
			// the form.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultadoCalculoValeTransporteForm));
			this.descricaoLinhaLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.descricaoTransporteLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.tabControl = new WK.Windows.Forms.WKTabControl();
			this.filialTabPage = new System.Windows.Forms.TabPage();
			this.filialTreeView = new WK.Radar.Windows.FilialTreeViewSelecao();
			this.deptoTabPage = new System.Windows.Forms.TabPage();
			this.deptoTreeView = new WK.Radar.Windows.DepartamentoTreeViewSelecao();
			this.filtroPanel = new System.Windows.Forms.Panel();
			this.empresaTransporteTextBox = new WK.Radar.Folha.Windows.TerceiroTextBox();
			this.linhaTextBox = new WK.Radar.Folha.Windows.LinhaTransporteTextBox();
			this.treePanel = new System.Windows.Forms.Panel();
			this.totaisGroupBox = new System.Windows.Forms.GroupBox();
			this.totalTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.totalPassesTextBox = new WK.Windows.Forms.WKTextBox();
			this.qtdLinhasTextBox = new WK.Windows.Forms.WKTextBox();
			this.qtdEmpTextBox = new WK.Windows.Forms.WKTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.totaisPanel = new System.Windows.Forms.Panel();
			this.resultadoPanel = new System.Windows.Forms.Panel();
			this.resultadoGroupBox = new System.Windows.Forms.GroupBox();
			this.groupBoxPanel = new System.Windows.Forms.Panel();
			this.linhasPanel = new System.Windows.Forms.Panel();
			this.vtGrid = new WK.Windows.Forms.WKGrid();
			this.codGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.funcionarioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.linhaGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.inicioGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.terminoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.qtdGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.valorTotalGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.verticalSplitter = new WK.Windows.Forms.WKSplitter();
			this.funcLabel = new System.Windows.Forms.Label();
			this.funcTextBox = new WK.Radar.Windows.FuncionarioTextBox();
			this.descricaoFuncLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.tabControl.SuspendLayout();
			this.filialTabPage.SuspendLayout();
			this.deptoTabPage.SuspendLayout();
			this.filtroPanel.SuspendLayout();
			this.treePanel.SuspendLayout();
			this.totaisGroupBox.SuspendLayout();
			this.totaisPanel.SuspendLayout();
			this.resultadoPanel.SuspendLayout();
			this.resultadoGroupBox.SuspendLayout();
			this.groupBoxPanel.SuspendLayout();
			this.linhasPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vtGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// descricaoLinhaLabel
			// 
			this.descricaoLinhaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.descricaoLinhaLabel.Location = new System.Drawing.Point(152, 35);
			this.descricaoLinhaLabel.Name = "descricaoLinhaLabel";
			this.descricaoLinhaLabel.Size = new System.Drawing.Size(274, 13);
			this.descricaoLinhaLabel.TabIndex = 6;
			// 
			// descricaoTransporteLabel
			// 
			this.descricaoTransporteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.descricaoTransporteLabel.Location = new System.Drawing.Point(152, 10);
			this.descricaoTransporteLabel.Name = "descricaoTransporteLabel";
			this.descricaoTransporteLabel.Size = new System.Drawing.Size(274, 13);
			this.descricaoTransporteLabel.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Transporte:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 35);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Linha:";
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(523, 15);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(65, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// tabControl
			// 
			this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.filialTabPage);
			this.tabControl.Controls.Add(this.deptoTabPage);
			this.tabControl.Location = new System.Drawing.Point(4, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(139, 388);
			this.tabControl.TabIndex = 0;
			// 
			// filialTabPage
			// 
			this.filialTabPage.Controls.Add(this.filialTreeView);
			this.filialTabPage.Location = new System.Drawing.Point(4, 4);
			this.filialTabPage.Name = "filialTabPage";
			this.filialTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.filialTabPage.Size = new System.Drawing.Size(131, 362);
			this.filialTabPage.TabIndex = 0;
			this.filialTabPage.Text = "Filial";
			this.filialTabPage.UseVisualStyleBackColor = true;
			// 
			// filialTreeView
			// 
			this.filialTreeView.CheckBoxes = true;
			this.filialTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filialTreeView.FilialSelecionada = null;
			this.filialTreeView.HideSelection = false;
			this.filialTreeView.ImageIndex = 0;
			this.filialTreeView.Location = new System.Drawing.Point(3, 3);
			this.filialTreeView.Name = "filialTreeView";
			this.filialTreeView.PropagaAscendente = false;
			this.filialTreeView.SelectedImageIndex = 0;
			this.filialTreeView.Size = new System.Drawing.Size(125, 356);
			this.filialTreeView.TabIndex = 0;
			this.filialTreeView.Text = "Filial";
			this.filialTreeView.FilialChecked += new WK.Radar.Windows.FilialTreeViewEventHandler(this.filialTreeView_FilialChecked);
			// 
			// deptoTabPage
			// 
			this.deptoTabPage.Controls.Add(this.deptoTreeView);
			this.deptoTabPage.Location = new System.Drawing.Point(4, 4);
			this.deptoTabPage.Name = "deptoTabPage";
			this.deptoTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.deptoTabPage.Size = new System.Drawing.Size(131, 362);
			this.deptoTabPage.TabIndex = 1;
			this.deptoTabPage.Text = "Departamento";
			this.deptoTabPage.UseVisualStyleBackColor = true;
			// 
			// deptoTreeView
			// 
			this.deptoTreeView.CheckBoxes = true;
			this.deptoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deptoTreeView.HideSelection = false;
			this.deptoTreeView.ImageIndex = 0;
			this.deptoTreeView.Location = new System.Drawing.Point(3, 3);
			this.deptoTreeView.Name = "deptoTreeView";
			this.deptoTreeView.PropagaAscendente = false;
			this.deptoTreeView.SelectedImageIndex = 0;
			this.deptoTreeView.Size = new System.Drawing.Size(125, 356);
			this.deptoTreeView.TabIndex = 0;
			this.deptoTreeView.Text = "Departamento";
			this.deptoTreeView.DepartamentoChecked += new WK.Radar.Windows.DepartamentoTreeViewEventHandler(this.deptoTreeView_DepartamentoChecked);
			// 
			// filtroPanel
			// 
			this.filtroPanel.Controls.Add(this.descricaoFuncLabel);
			this.filtroPanel.Controls.Add(this.funcTextBox);
			this.filtroPanel.Controls.Add(this.funcLabel);
			this.filtroPanel.Controls.Add(this.descricaoTransporteLabel);
			this.filtroPanel.Controls.Add(this.label1);
			this.filtroPanel.Controls.Add(this.label2);
			this.filtroPanel.Controls.Add(this.empresaTransporteTextBox);
			this.filtroPanel.Controls.Add(this.linhaTextBox);
			this.filtroPanel.Controls.Add(this.descricaoLinhaLabel);
			this.filtroPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.filtroPanel.Location = new System.Drawing.Point(146, 0);
			this.filtroPanel.Name = "filtroPanel";
			this.filtroPanel.Size = new System.Drawing.Size(432, 79);
			this.filtroPanel.TabIndex = 0;
			// 
			// empresaTransporteTextBox
			// 
			this.empresaTransporteTextBox.DescricaoLabel = this.descricaoTransporteLabel;
			this.empresaTransporteTextBox.Location = new System.Drawing.Point(66, 3);
			this.empresaTransporteTextBox.Name = "empresaTransporteTextBox";
			this.empresaTransporteTextBox.Size = new System.Drawing.Size(80, 20);
			this.empresaTransporteTextBox.TabIndex = 0;
			this.empresaTransporteTextBox.RegistroChanged += new System.EventHandler(this.RegistroChanged);
			// 
			// linhaTextBox
			// 
			this.linhaTextBox.DescricaoLabel = this.descricaoLinhaLabel;
			this.linhaTextBox.Location = new System.Drawing.Point(66, 28);
			this.linhaTextBox.Name = "linhaTextBox";
			this.linhaTextBox.Size = new System.Drawing.Size(80, 20);
			this.linhaTextBox.TabIndex = 1;
			this.linhaTextBox.TerceiroTextBox = this.empresaTransporteTextBox;
			this.linhaTextBox.RegistroChanged += new System.EventHandler(this.RegistroChanged);
			// 
			// treePanel
			// 
			this.treePanel.Controls.Add(this.tabControl);
			this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.treePanel.Location = new System.Drawing.Point(0, 0);
			this.treePanel.Name = "treePanel";
			this.treePanel.Size = new System.Drawing.Size(146, 394);
			this.treePanel.TabIndex = 3;
			// 
			// totaisGroupBox
			// 
			this.totaisGroupBox.Controls.Add(this.totalTextBox);
			this.totaisGroupBox.Controls.Add(this.totalPassesTextBox);
			this.totaisGroupBox.Controls.Add(this.qtdLinhasTextBox);
			this.totaisGroupBox.Controls.Add(this.qtdEmpTextBox);
			this.totaisGroupBox.Controls.Add(this.label6);
			this.totaisGroupBox.Controls.Add(this.label5);
			this.totaisGroupBox.Controls.Add(this.label4);
			this.totaisGroupBox.Controls.Add(this.label3);
			this.totaisGroupBox.Location = new System.Drawing.Point(3, 3);
			this.totaisGroupBox.Name = "totaisGroupBox";
			this.totaisGroupBox.Size = new System.Drawing.Size(514, 40);
			this.totaisGroupBox.TabIndex = 0;
			this.totaisGroupBox.TabStop = false;
			this.totaisGroupBox.Text = "Totais";
			// 
			// totalTextBox
			// 
			this.totalTextBox.CasasDecimais = ((byte)(2));
			this.totalTextBox.Location = new System.Drawing.Point(427, 13);
			this.totalTextBox.MaximoInteiros = ((byte)(14));
			this.totalTextBox.Name = "totalTextBox";
			this.totalTextBox.Size = new System.Drawing.Size(80, 20);
			this.totalTextBox.TabIndex = 3;
			this.totalTextBox.Text = "0,00";
			this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// totalPassesTextBox
			// 
			this.totalPassesTextBox.Location = new System.Drawing.Point(329, 13);
			this.totalPassesTextBox.Name = "totalPassesTextBox";
			this.totalPassesTextBox.Size = new System.Drawing.Size(60, 20);
			this.totalPassesTextBox.TabIndex = 2;
			// 
			// qtdLinhasTextBox
			// 
			this.qtdLinhasTextBox.Location = new System.Drawing.Point(194, 13);
			this.qtdLinhasTextBox.Name = "qtdLinhasTextBox";
			this.qtdLinhasTextBox.Size = new System.Drawing.Size(60, 20);
			this.qtdLinhasTextBox.TabIndex = 1;
			// 
			// qtdEmpTextBox
			// 
			this.qtdEmpTextBox.Location = new System.Drawing.Point(66, 13);
			this.qtdEmpTextBox.Name = "qtdEmpTextBox";
			this.qtdEmpTextBox.Size = new System.Drawing.Size(60, 20);
			this.qtdEmpTextBox.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(391, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(34, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "Total:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(256, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Total Passes:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(128, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Qtd. Linhas:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(4, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Qtd. Empr.:";
			// 
			// totaisPanel
			// 
			this.totaisPanel.Controls.Add(this.okButton);
			this.totaisPanel.Controls.Add(this.totaisGroupBox);
			this.totaisPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.totaisPanel.Location = new System.Drawing.Point(0, 419);
			this.totaisPanel.Name = "totaisPanel";
			this.totaisPanel.Size = new System.Drawing.Size(592, 47);
			this.totaisPanel.TabIndex = 1;
			// 
			// resultadoPanel
			// 
			this.resultadoPanel.Controls.Add(this.resultadoGroupBox);
			this.resultadoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.resultadoPanel.Location = new System.Drawing.Point(0, 0);
			this.resultadoPanel.Name = "resultadoPanel";
			this.resultadoPanel.Size = new System.Drawing.Size(592, 419);
			this.resultadoPanel.TabIndex = 0;
			// 
			// resultadoGroupBox
			// 
			this.resultadoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.resultadoGroupBox.Controls.Add(this.groupBoxPanel);
			this.resultadoGroupBox.Location = new System.Drawing.Point(5, 6);
			this.resultadoGroupBox.Name = "resultadoGroupBox";
			this.resultadoGroupBox.Size = new System.Drawing.Size(584, 413);
			this.resultadoGroupBox.TabIndex = 0;
			this.resultadoGroupBox.TabStop = false;
			this.resultadoGroupBox.Text = "Resultado";
			// 
			// groupBoxPanel
			// 
			this.groupBoxPanel.Controls.Add(this.linhasPanel);
			this.groupBoxPanel.Controls.Add(this.verticalSplitter);
			this.groupBoxPanel.Controls.Add(this.filtroPanel);
			this.groupBoxPanel.Controls.Add(this.treePanel);
			this.groupBoxPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxPanel.Location = new System.Drawing.Point(3, 16);
			this.groupBoxPanel.Name = "groupBoxPanel";
			this.groupBoxPanel.Size = new System.Drawing.Size(578, 394);
			this.groupBoxPanel.TabIndex = 0;
			// 
			// linhasPanel
			// 
			this.linhasPanel.Controls.Add(this.vtGrid);
			this.linhasPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.linhasPanel.Location = new System.Drawing.Point(149, 79);
			this.linhasPanel.Name = "linhasPanel";
			this.linhasPanel.Size = new System.Drawing.Size(429, 315);
			this.linhasPanel.TabIndex = 1;
			// 
			// vtGrid
			// 
			this.vtGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.vtGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codGridColumn,
            this.funcionarioGridColumn,
            this.linhaGridColumn,
            this.inicioGridColumn,
            this.terminoGridColumn,
            this.qtdGridColumn,
            this.valorGridColumn,
            this.valorTotalGridColumn});
			this.vtGrid.Location = new System.Drawing.Point(-1, 6);
			this.vtGrid.Name = "vtGrid";
			this.vtGrid.Size = new System.Drawing.Size(424, 306);
			this.vtGrid.TabIndex = 0;
			this.vtGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.vtGrid_LoadCellStyle);
			// 
			// codGridColumn
			// 
			this.codGridColumn.DefaultWidth = 40;
			this.codGridColumn.MappingName = null;
			this.codGridColumn.Text = "Cód.";
			// 
			// funcionarioGridColumn
			// 
			this.funcionarioGridColumn.DefaultWidth = 140;
			this.funcionarioGridColumn.MappingName = null;
			this.funcionarioGridColumn.Text = "Empregado";
			// 
			// linhaGridColumn
			// 
			this.linhaGridColumn.MappingName = null;
			this.linhaGridColumn.Text = "Linha";
			// 
			// inicioGridColumn
			// 
			this.inicioGridColumn.DefaultWidth = 65;
			this.inicioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.inicioGridColumn.MappingName = "Inicio";
			this.inicioGridColumn.Text = "Início";
			// 
			// terminoGridColumn
			// 
			this.terminoGridColumn.DefaultWidth = 65;
			this.terminoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.terminoGridColumn.MappingName = "Termino";
			this.terminoGridColumn.Text = "Término";
			// 
			// qtdGridColumn
			// 
			this.qtdGridColumn.DefaultWidth = 30;
			this.qtdGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.qtdGridColumn.MappingName = "Quantidade";
			this.qtdGridColumn.Text = "Qtd.";
			// 
			// valorGridColumn
			// 
			this.valorGridColumn.DefaultWidth = 60;
			this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorGridColumn.MappingName = "ValorTarifa";
			this.valorGridColumn.Text = "Valor";
			// 
			// valorTotalGridColumn
			// 
			this.valorTotalGridColumn.DefaultWidth = 60;
			this.valorTotalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
			this.valorTotalGridColumn.MappingName = null;
			this.valorTotalGridColumn.Text = "Valor Total";
			// 
			// verticalSplitter
			// 
			this.verticalSplitter.Location = new System.Drawing.Point(146, 79);
			this.verticalSplitter.Name = "verticalSplitter";
			this.verticalSplitter.Size = new System.Drawing.Size(3, 315);
			this.verticalSplitter.TabIndex = 2;
			this.verticalSplitter.TabStop = false;
			// 
			// funcLabel
			// 
			this.funcLabel.AutoSize = true;
			this.funcLabel.Location = new System.Drawing.Point(3, 60);
			this.funcLabel.Name = "funcLabel";
			this.funcLabel.Size = new System.Drawing.Size(64, 13);
			this.funcLabel.TabIndex = 7;
			this.funcLabel.Text = "Empregado:";
			// 
			// funcTextBox
			// 
			this.funcTextBox.DescricaoLabel = this.descricaoFuncLabel;
			this.funcTextBox.FilialTextBox = null;
			this.funcTextBox.Location = new System.Drawing.Point(66, 53);
			this.funcTextBox.Name = "funcTextBox";
			this.funcTextBox.Size = new System.Drawing.Size(80, 20);
			this.funcTextBox.TabIndex = 2;
			this.funcTextBox.RegistroChanged += new System.EventHandler(this.funcTextBox_RegistroChanged);
			// 
			// descricaoFuncLabel
			// 
			this.descricaoFuncLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.descricaoFuncLabel.Location = new System.Drawing.Point(152, 60);
			this.descricaoFuncLabel.Name = "descricaoFuncLabel";
			this.descricaoFuncLabel.Size = new System.Drawing.Size(274, 13);
			this.descricaoFuncLabel.TabIndex = 8;
			// 
			// ResultadoCalculoValeTransporteForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 466);
			this.Controls.Add(this.resultadoPanel);
			this.Controls.Add(this.totaisPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ResultadoCalculoValeTransporteForm";
			this.Load += new System.EventHandler(this.ResultadoCalculoValeTransporteForm_Load);
			this.tabControl.ResumeLayout(false);
			this.filialTabPage.ResumeLayout(false);
			this.deptoTabPage.ResumeLayout(false);
			this.filtroPanel.ResumeLayout(false);
			this.filtroPanel.PerformLayout();
			this.treePanel.ResumeLayout(false);
			this.totaisGroupBox.ResumeLayout(false);
			this.totaisGroupBox.PerformLayout();
			this.totaisPanel.ResumeLayout(false);
			this.resultadoPanel.ResumeLayout(false);
			this.resultadoGroupBox.ResumeLayout(false);
			this.groupBoxPanel.ResumeLayout(false);
			this.linhasPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vtGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
