// Stand-in for the Syncfusion grid (a paid package, not served): the members this program calls,
// shown through a WinForms DataGridView. As in the grid it stands in for, row 0 is the header row and
// column 0 the row header, so data cells start at row 1 and column 1.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
	public class GridControl : Control
	{
		private DataGridView view = new DataGridView();
		private GridRowHidden hideRows;
		private GridSelections selections;
		private int rowCount, colCount;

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
			view.ReadOnly = true;
			view.BackgroundColor = SystemColors.Window;
			view.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e)
			{
				if (CellDoubleClick != null) CellDoubleClick(this, new GridCellClickEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
			};
			view.CellClick += delegate(object s, DataGridViewCellEventArgs e)
			{
				if (CellClick != null) CellClick(this, new GridCellClickEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
			};
			view.CurrentCellChanged += delegate { if (CurrentCellChanged != null) CurrentCellChanged(this, EventArgs.Empty); };
			view.SelectionChanged += delegate { if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); };
			view.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
			view.CellEndEdit += delegate(object s, DataGridViewCellEventArgs e)
			{
				GridStyleInfo style = new GridStyleInfo();
				object valor = view[e.ColumnIndex, e.RowIndex].Value;
				style.Text = valor == null ? string.Empty : valor.ToString();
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

		public bool ReadOnly
		{
			get { return view.ReadOnly; }
			set { view.ReadOnly = value; }
		}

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

		/// <summary>Asks every cell for its style again and shows the result.</summary>
		public override void Refresh()
		{
			if (view.IsCurrentCellInEditMode) view.EndEdit();
			view.CurrentCell = null;
			view.ColumnCount = colCount;
			view.RowCount = rowCount;
			for (int c = 1; c <= colCount; c++)
			{
				GridStyleInfo style = Consulta(0, c);
				view.Columns[c - 1].HeaderText = style.Text;
				view.Columns[c - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
				view.Columns[c - 1].DefaultCellStyle.Alignment = Alinhamento(style.HorizontalAlignment);
			}
			for (int r = 1; r <= rowCount; r++)
			{
				view.Rows[r - 1].Visible = !hideRows.EstaOculta(r);
				for (int c = 1; c <= colCount; c++)
				{
					GridStyleInfo style = Consulta(r, c);
					DataGridViewCell cell = view[c - 1, r - 1];
					cell.Value = style.Text;
					cell.Style.ForeColor = style.TextColor;
					cell.Style.BackColor = style.BackColor;
					cell.Style.Alignment = Alinhamento(style.HorizontalAlignment);
				}
			}
			view.ClearSelection();
			base.Refresh();
		}

		public void ScrollCellInView(int rowIndex, int colIndex)
		{
			if (rowIndex < 1 || rowIndex > view.RowCount || !view.Rows[rowIndex - 1].Visible) return;
			view.FirstDisplayedScrollingRowIndex = rowIndex - 1;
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
}
