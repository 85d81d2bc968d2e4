// Stand-in for the Syncfusion grid (a paid package, not served): the members this program calls,
// shown through a WinForms DataGridView in virtual mode. As in the grid it stands in for, row 0 is the
// header row and column 0 the row header, so data cells start at row 1 and column 1, and a cell's style
// is asked for (QueryCellInfo) when the cell is shown, then kept until the next Refresh.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
	public class GridControl : Control
	{
		private Vista view = new Vista();
		private GridRowHidden hideRows;
		private GridSelections selections;
		private int rowCount, colCount;
		private bool readOnly = true;
		private Dictionary<long, GridStyleInfo> estilos = new Dictionary<long, GridStyleInfo>();
		private HashSet<long> trocas = new HashSet<long>();
		private GridCurrentCell currentCell;

		public GridControl()
		{
			hideRows = new GridRowHidden(this);
			selections = new GridSelections(view);
			view.Dock = DockStyle.Fill;
			view.AllowUserToAddRows = false;
			view.AllowUserToDeleteRows = false;
			view.AllowUserToResizeRows = false;
			view.RowHeadersWidth = 20;
			view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			view.VirtualMode = true;
			view.EditMode = DataGridViewEditMode.EditOnEnter;
			currentCell = new GridCurrentCell(view);
			view.BackgroundColor = SystemColors.Window;
			view.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e)
			{
				if (CellDoubleClick != null) CellDoubleClick(this, new GridCellClickEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
			};
			view.CellClick += new DataGridViewCellEventHandler(OnCellClick);
			view.LinhaPorTeclas += new DataGridViewCellEventHandler(OnCellClick);
			view.CurrentCellChanged += delegate { if (CurrentCellChanged != null) CurrentCellChanged(this, EventArgs.Empty); };
			view.SelectionChanged += delegate { if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); };
			view.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
			view.EditingControlShowing += delegate(object s, DataGridViewEditingControlShowingEventArgs e)
			{
				ComboBox combo = e.Control as ComboBox;
				if (combo == null) return;
				combo.SelectionChangeCommitted -= new EventHandler(OnEscolha);
				combo.SelectionChangeCommitted += new EventHandler(OnEscolha);
			};
			view.CellValueNeeded += delegate(object s, DataGridViewCellValueEventArgs e)
			{
				if (e.RowIndex >= 0 && e.ColumnIndex >= 0) e.Value = Estilo(e.RowIndex + 1, e.ColumnIndex + 1).Text;
			};
			view.CellFormatting += delegate(object s, DataGridViewCellFormattingEventArgs e)
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				GridStyleInfo style = Estilo(e.RowIndex + 1, e.ColumnIndex + 1);
				if (style.TextColor != Color.Empty) e.CellStyle.ForeColor = style.TextColor;
				if (style.BackColor != Color.Empty) e.CellStyle.BackColor = style.BackColor;
				e.CellStyle.Alignment = Alinhamento(style.HorizontalAlignment);
				if ((style.CellType == "ComboBox" && style.ChoiceList != null) != view[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell
					&& trocas.Add(Chave(e.RowIndex + 1, e.ColumnIndex + 1)) && trocas.Count == 1)
					BeginInvoke(new MethodInvoker(TrocaCelulas));
			};
			view.CellBeginEdit += delegate(object s, DataGridViewCellCancelEventArgs e)
			{
				e.Cancel = Estilo(e.RowIndex + 1, e.ColumnIndex + 1).ReadOnlyDefinido ?? readOnly;
			};
			view.CellValuePushed += delegate(object s, DataGridViewCellValueEventArgs e)
			{
				// Mono's combo box cell hands on an empty value as its editing starts; a choice is never empty.
				if (e.Value == null || (view[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell && e.Value.ToString().Length == 0)) return;
				estilos.Remove(Chave(e.RowIndex + 1, e.ColumnIndex + 1));
				GridStyleInfo style = new GridStyleInfo();
				style.CellValue = e.Value;
				if (SaveCellInfo != null) SaveCellInfo(this, new GridSaveCellInfoEventArgs(e.RowIndex + 1, e.ColumnIndex + 1, style));
			};
			Controls.Add(view);
		}

		public event GridQueryCellInfoEventHandler QueryCellInfo;
		public event GridSaveCellInfoEventHandler SaveCellInfo;
		public event GridCellClickEventHandler CellDoubleClick;
		public event GridCellClickEventHandler CellClick;
		public event EventHandler CurrentCellChanged;
		public event EventHandler SelectionChanged;

		/// <summary>Number of data rows (the header row not counted).</summary>
		public int RowCount
		{
			get { return rowCount; }
			set { rowCount = value; }
		}

		/// <summary>Number of data columns (the row header not counted).</summary>
		public int ColCount
		{
			get { return colCount; }
			set { colCount = value; }
		}

		/// <summary>Whether the cells take no typing (those whose style sets ReadOnly aside).</summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}

		public GridCurrentCell CurrentCell { get { return currentCell; } }

		public bool MultipleSelection
		{
			get { return view.MultiSelect; }
			set { view.MultiSelect = value; }
		}

		public GridRowHidden HideRows { get { return hideRows; } }

		public GridSelections Selections { get { return selections; } }

		/// <summary>Row of the current cell (0 when none).</summary>
		public int CurrentRowIndex
		{
			get { return view.CurrentCell == null ? 0 : view.CurrentCell.RowIndex + 1; }
		}

		public void SetColWidth(int colIndex, int width)
		{
			if (colIndex >= 1 && colIndex <= view.ColumnCount) view.Columns[colIndex - 1].Width = width;
		}

		/// <summary>Forgets the styles of the cells, which are asked for again as they are shown.</summary>
		public override void Refresh()
		{
			if (view.IsCurrentCellInEditMode) view.EndEdit();
			estilos.Clear();
			view.CurrentCell = null;
			view.ColumnCount = colCount;
			view.RowCount = rowCount;
			for (int c = 1; c <= colCount; c++)
			{
				GridStyleInfo style = Consulta(0, c);
				view.Columns[c - 1].HeaderText = style.Text;
				view.Columns[c - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			for (int r = 1; r <= rowCount; r++) view.Rows[r - 1].Visible = !hideRows.EstaOculta(r);
			view.ClearSelection();
			view.Invalidate();
			base.Refresh();
		}

		public void ScrollCellInView(int rowIndex, int colIndex)
		{
			if (rowIndex < 1 || rowIndex > view.RowCount || !view.Rows[rowIndex - 1].Visible) return;
			view.FirstDisplayedScrollingRowIndex = rowIndex - 1;
		}

		private void OnCellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A cell clicked gives the grid the keys (Mono leaves them elsewhere, as once a dialog has closed).
			if (!view.ContainsFocus) view.Focus();
			if (CellClick != null) CellClick(this, new GridCellClickEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
		}

		/// <summary>The grid's view: a row made current by the keys is taken as clicked, as a click makes it current.</summary>
		private class Vista : DataGridView
		{
			internal event DataGridViewCellEventHandler LinhaPorTeclas;

			protected override bool ProcessDataGridViewKey(KeyEventArgs e)
			{
				int antes = CurrentCell == null ? -1 : CurrentCell.RowIndex;
				bool processada = base.ProcessDataGridViewKey(e);
				if (CurrentCell != null && CurrentCell.RowIndex != antes && LinhaPorTeclas != null)
					LinhaPorTeclas(this, new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex));
				return processada;
			}
		}

		/// <summary>A choice in a combo box cell is handed on at once.</summary>
		private void OnEscolha(object sender, EventArgs e)
		{
			view.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		/// <summary>Gives the cells shown their kind (a combo box, or text): a cell cannot change while the grid paints.</summary>
		private void TrocaCelulas()
		{
			foreach (long chave in trocas)
			{
				int r = (int)(chave >> 32), c = (int)(chave & 0xFFFFFFFF);
				if (r > view.RowCount || c > view.ColumnCount) continue;
				GridStyleInfo style = Estilo(r, c);
				if (style.CellType == "ComboBox" && style.ChoiceList != null)
				{
					DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell();
					foreach (string opcao in style.ChoiceList) combo.Items.Add(opcao);
					view[c - 1, r - 1] = combo;
				}
				else view[c - 1, r - 1] = new DataGridViewTextBoxCell();
			}
			trocas.Clear();
			view.Invalidate();
		}

		private static long Chave(int rowIndex, int colIndex)
		{
			return ((long)rowIndex << 32) | (uint)colIndex;
		}

		private GridStyleInfo Estilo(int rowIndex, int colIndex)
		{
			GridStyleInfo style;
			if (!estilos.TryGetValue(Chave(rowIndex, colIndex), out style)) estilos[Chave(rowIndex, colIndex)] = style = Consulta(rowIndex, colIndex);
			return style;
		}

		private GridStyleInfo Consulta(int rowIndex, int colIndex)
		{
			GridStyleInfo style = new GridStyleInfo();
			if (QueryCellInfo != null) QueryCellInfo(this, new GridQueryCellInfoEventArgs(rowIndex, colIndex, style));
			return style;
		}

		private static DataGridViewContentAlignment Alinhamento(GridHorizontalAlignment a)
		{
			if (a == GridHorizontalAlignment.Center) return DataGridViewContentAlignment.MiddleCenter;
			if (a == GridHorizontalAlignment.Right) return DataGridViewContentAlignment.MiddleRight;
			return DataGridViewContentAlignment.MiddleLeft;
		}

		internal void MostraLinha(int rowIndex, bool visivel)
		{
			if (rowIndex < 1 || rowIndex > view.RowCount) return;
			if (!visivel && view.CurrentCell != null && view.CurrentCell.RowIndex == rowIndex - 1) view.CurrentCell = null;
			view.Rows[rowIndex - 1].Visible = visivel;
		}
	}

	/// <summary>The cell being edited.</summary>
	public class GridCurrentCell
	{
		private DataGridView view;

		internal GridCurrentCell(DataGridView view)
		{
			this.view = view;
		}

		/// <summary>Ends the editing of the cell, handing on what was typed or chosen.</summary>
		public void EndEdit()
		{
			view.EndEdit();
		}
	}
}
