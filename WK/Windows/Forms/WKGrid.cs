using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK.Radar;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A list of records in a grid, one row a record and one column a WKGridColumn. Its records are its
	/// DataSource, or, when it has an Editor, the editor's DataSource (whichever was given last): clicking
	/// a row then edits that record. Row 0 is the header row.
	/// </summary>
	public class WKGrid : UserControl, ISupportInitialize
	{
		private WKGridControl gridControl;
		private WKGridColumnCollection columns = new WKGridColumnCollection();
		private List<WKGridColumn> visiveis = new List<WKGridColumn>();
		private object dataSource;
		private RegistroEditor editor;
		private IList lista = new object[0];
		private IEnumerator registrosEditor;
		private bool canSort;
		private int colunaOrdem = -1;
		private ListSortDirection direcaoOrdem;

		public event LoadCellStyleEventHandler LoadCellStyle;
		/// <summary>Raised when the rows selected change to some rows.</summary>
		public event RowSelectionChangedEventHandler RowSelectionChanged;

		public WKGrid()
		{
			gridControl = new WKGridControl(this);
			gridControl.Dock = DockStyle.Fill;
			gridControl.QueryCellInfo += new GridQueryCellInfoEventHandler(OnQueryCellInfo);
			gridControl.CellClick += new GridCellClickEventHandler(OnCellClick);
			gridControl.SelectionChanged += delegate
			{
				int[] linhas = gridControl.GetSelectedRows();
				if (linhas.Length > 0 && RowSelectionChanged != null) RowSelectionChanged(this, new RowSelectionChangedEventArgs(linhas));
			};
			gridControl.ContextMenu = new ContextMenu();
			gridControl.ContextMenu.Popup += delegate
			{
				gridControl.ContextMenu.MenuItems.Clear();
				OnContextMenu(gridControl.ContextMenu);
			};
			Controls.Add(gridControl);
		}

		/// <summary>Fills the grid's context menu: the columns to show.</summary>
		protected virtual void OnContextMenu(ContextMenu menu)
		{
			MenuItem configurar = new MenuItem("Configurar Lista");
			AdicionaMenuConfiguracao(configurar);
			menu.MenuItems.Add(configurar);
		}

		/// <summary>Called when the grid has shown its records again.</summary>
		protected virtual void OnReload()
		{
		}

		/// <summary>Called when the grid is done with (its handle destroyed), to keep the user's settings of it.</summary>
		protected virtual void SaveSettings()
		{
		}

		/// <summary>Called when the grid is shown, to take back the user's settings of it.</summary>
		protected virtual void RestoreSettings()
		{
		}

		/// <summary>Called at the end of the grid's initialization: it shows its records.</summary>
		protected virtual void OnEndInit()
		{
			Reload();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			RestoreSettings();
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			SaveSettings();
			base.OnHandleDestroyed(e);
		}

		/// <summary>Asks every cell for its style again, and shows it.</summary>
		public override void Refresh()
		{
			gridControl.Refresh();
			base.Refresh();
		}

		/// <summary>Whether clicking a column's header orders the rows by it.</summary>
		public bool CanSort
		{
			get { return canSort; }
			set { canSort = value; }
		}

		public virtual WKGridColumnCollection Columns
		{
			get { return columns; }
			set { columns = value; }
		}

		/// <summary>Whether several rows can be selected at once.</summary>
		public bool MultipleSelection
		{
			get { return gridControl.MultipleSelection; }
			set { gridControl.MultipleSelection = value; }
		}

		public WKGridControl GridControl
		{
			get { return gridControl; }
		}

		public GridSelections Selections
		{
			get { return gridControl.Selections; }
		}

		public int RowCount
		{
			get { return gridControl.RowCount; }
		}

		public object DataSource
		{
			get { return dataSource != null || editor == null ? dataSource : editor.DataSource; }
			set
			{
				dataSource = value;
				IEnumerable registros = editor != null ? editor.DataSource as IEnumerable : null;
				registrosEditor = registros != null ? registros.GetEnumerator() : null;
			}
		}

		/// <summary>The editor whose records the grid lists (unless DataSource is given) and edits when a row is clicked.</summary>
		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				if (editor != null)
				{
					editor.RegistrosGravados -= new RegistroEventHandler(OnRegistrosAlterados);
					editor.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
					editor.SincronizaGrid -= new EventHandler(OnSincronizaGrid);
					RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnEmpresa);
					RadarInstance.FechouEmpresa -= new EmpresaEventHandler(OnEmpresa);
				}
				editor = value;
				if (editor != null)
				{
					editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosAlterados);
					editor.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
					editor.SincronizaGrid += new EventHandler(OnSincronizaGrid);
					RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnEmpresa);
					RadarInstance.FechouEmpresa += new EmpresaEventHandler(OnEmpresa);
				}
			}
		}

		internal IList Lista
		{
			get { return lista; }
		}

		/// <summary>Reads the records again and shows them.</summary>
		public void Reload()
		{
			// A DataSource given is shown until the editor's records are filled anew (which fails the
			// enumerator taken of them): the grid shows what it was given last.
			if (dataSource != null && registrosEditor != null)
				try { registrosEditor.Reset(); }
				catch (InvalidOperationException) { dataSource = null; }
			IList atual = editor != null && !RadarInstance.TemEmpresaAberta ? null : DataSource as IList;
			lista = atual != null ? (IList)new ArrayList(atual) : new object[0];
			visiveis.Clear();
			foreach (WKGridColumn c in columns)
				if (c.Visible) visiveis.Add(c);
			if (colunaOrdem >= 1 && colunaOrdem <= visiveis.Count) Ordena();
			gridControl.ColCount = visiveis.Count;
			gridControl.RowCount = lista.Count;
			gridControl.Refresh();
			for (int i = 0; i < visiveis.Count; i++) gridControl.SetColWidth(i + 1, visiveis[i].DefaultWidth);
			OnReload();
		}

		/// <summary>The place of the column among those shown (1 = first); 0 when hidden.</summary>
		internal int IndiceVisivel(WKGridColumn coluna)
		{
			return visiveis.IndexOf(coluna) + 1;
		}

		/// <summary>Orders the rows by the text of a column (1 = first shown), then shows them again.</summary>
		internal void OrdenaPor(int coluna, ListSortDirection direcao)
		{
			colunaOrdem = coluna;
			direcaoOrdem = direcao;
			Reload();
		}

		private void Ordena()
		{
			WKGridColumn coluna = visiveis[colunaOrdem - 1];
			List<KeyValuePair<string, object>> linhas = new List<KeyValuePair<string, object>>();
			for (int i = 0; i < lista.Count; i++)
			{
				GridStyleInfo style = new GridStyleInfo();
				GetCellStyle(coluna, lista[i], i + 1, style);
				linhas.Add(new KeyValuePair<string, object>(style.Text, lista[i]));
			}
			linhas.Sort(delegate(KeyValuePair<string, object> a, KeyValuePair<string, object> b)
			{
				int ordem = string.Compare(a.Key, b.Key, StringComparison.CurrentCulture);
				return direcaoOrdem == ListSortDirection.Descending ? -ordem : ordem;
			});
			ArrayList ordenada = new ArrayList();
			foreach (KeyValuePair<string, object> linha in linhas) ordenada.Add(linha.Value);
			lista = ordenada;
		}

		/// <summary>The texts the grid shows: the header row, then each record's row.</summary>
		internal List<string[]> Textos()
		{
			List<string[]> linhas = new List<string[]>();
			for (int r = 0; r <= lista.Count; r++)
			{
				string[] linha = new string[visiveis.Count];
				for (int c = 0; c < visiveis.Count; c++)
				{
					GridStyleInfo style = new GridStyleInfo();
					OnQueryCellInfo(this, new GridQueryCellInfoEventArgs(r, c + 1, style));
					linha[c] = style.Text;
				}
				linhas.Add(linha);
			}
			return linhas;
		}

		public int[] GetSelectedRows()
		{
			return gridControl.GetSelectedRows();
		}

		/// <summary>Fills the style of a cell: the MappingName property (or path, "Funcionario.Nome") of the record, then LoadCellStyle.</summary>
		protected virtual void GetCellStyle(WKGridColumn column, object source, int rowIndex, GridStyleInfo style)
		{
			if (!string.IsNullOrEmpty(column.MappingName) && source != null)
			{
				object valor = source;
				foreach (string parte in column.MappingName.Split('.'))
				{
					PropertyInfo propriedade = valor != null ? valor.GetType().GetProperty(parte) : null;
					valor = propriedade != null ? propriedade.GetValue(valor, null) : null;
				}
				if (valor != null) style.Text = valor is Enum ? EnumHelper.GetDescricao((Enum)valor)
					: valor is DateTime ? ((DateTime)valor).FormatDateTimeToString() : valor.ToString();
			}
			if (LoadCellStyle != null) LoadCellStyle(this, new LoadCellStyleEventArgs(column, source, rowIndex, style));
		}

		/// <summary>Adds to the menu one item per column, checked while the column is shown.</summary>
		public void AdicionaMenuConfiguracao(MenuItem menu)
		{
			foreach (WKGridColumn c in columns)
			{
				WKGridColumn coluna = c;
				MenuItem item = new MenuItem(coluna.Text);
				item.Checked = coluna.Visible;
				item.Click += delegate
				{
					coluna.Visible = !coluna.Visible;
					Reload();
				};
				menu.MenuItems.Add(item);
			}
		}

		private void OnQueryCellInfo(object sender, GridQueryCellInfoEventArgs e)
		{
			if (e.ColIndex < 1 || e.ColIndex > visiveis.Count) return;
			WKGridColumn coluna = visiveis[e.ColIndex - 1];
			e.Style.HorizontalAlignment = coluna.HorizontalAlignment;
			if (e.RowIndex == 0)
				e.Style.Text = coluna.Text;
			else if (e.RowIndex <= lista.Count)
				GetCellStyle(coluna, lista[e.RowIndex - 1], e.RowIndex, e.Style);
		}

		private void OnCellClick(object sender, GridCellClickEventArgs e)
		{
			if (e.RowIndex == 0 && canSort && e.ColIndex >= 1)
				OrdenaPor(e.ColIndex, colunaOrdem == e.ColIndex && direcaoOrdem == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending);
			Edita(e.RowIndex);
		}

		/// <summary>The editor takes the record of the row (1 = first).</summary>
		internal void Edita(int rowIndex)
		{
			if (editor != null && rowIndex >= 1 && rowIndex <= lista.Count)
				editor.EditaRegistros(new object[] { GetRegistroParaEdicao(lista[rowIndex - 1]) }, false);
		}

		/// <summary>The row (0 = first) of the record the editor holds; -1 when it is not listed.</summary>
		protected virtual int GetIndiceRegistro(IList lista, object registro)
		{
			return lista.IndexOf(registro);
		}

		/// <summary>The row (1 = first) of the record the editor holds; 0 while it includes one, or holds none listed.</summary>
		internal int LinhaEditada
		{
			get { return editor == null || editor.EmInclusao || editor.Selecionados.Count == 0 ? 0 : GetIndiceRegistro(lista, editor.Selecionados[0].Inicial) + 1; }
		}

		/// <summary>The record the editor takes for a row: the row's own, unless a grid reads a fuller one.</summary>
		protected virtual object GetRegistroParaEdicao(object registro)
		{
			return registro;
		}

		private void OnSincronizaGrid(object sender, EventArgs e)
		{
			if (editor.Selecionados.Count == 0) return;
			int indice = GetIndiceRegistro(lista, editor.Selecionados[0].Inicial);
			if (indice < 0) return;
			Selections.SelectRow(indice + 1);
			gridControl.ScrollCellInView(indice + 1, 1);
		}

		private void OnRegistrosAlterados(object sender, RegistroEventArgs e)
		{
			Reload();
		}

		/// <summary>A DataSource given stays shown, less the records deleted: the editor's taking them out of its own
		/// records (which it has done by now) fills them no new.</summary>
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			IList dados = dataSource as IList;
			if (dados != null)
			{
				ArrayList resto = new ArrayList(dados);
				foreach (Registro registro in e.Registros)
				{
					int indice = GetIndiceRegistro(resto, registro.Inicial);
					if (indice >= 0) resto.RemoveAt(indice);
				}
				DataSource = resto;
			}
			Reload();
		}

		private void OnEmpresa(object sender, EmpresaEventArgs e)
		{
			Reload();
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
			OnEndInit();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Editor = null;
			base.Dispose(disposing);
		}
	}
}
