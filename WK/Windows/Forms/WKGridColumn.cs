/*
 * Describes one column of a WKGrid. The grid writes Text in the header row, sets DefaultWidth on
 * each Reload, aligns cells by HorizontalAlignment, reads MappingName off each record, and shows
 * only Visible columns.
 */
using System.ComponentModel;
using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	/// <summary>A column of a WKGrid: its header, width and alignment, and the property it shows (MappingName).</summary>
	public class WKGridColumn : Component
	{
		private string text = string.Empty;
		private int defaultWidth = 100;
		/// <summary>
		/// Null or empty leaves cells blank unless LoadCellStyle fills them; a dotted path reads
		/// nested properties, and a missing one gives blank.
		/// </summary>
		private string mappingName;
		private GridHorizontalAlignment horizontalAlignment = GridHorizontalAlignment.Left;
		/// <summary>
		/// A change shows at the grid's next Reload, as its context menu does.
		/// </summary>
		private bool visible = true;

		public WKGridColumn()
		{
		}

		public WKGridColumn(string text, int defaultWidth, GridHorizontalAlignment horizontalAlignment)
		{
			this.text = text;
			this.defaultWidth = defaultWidth;
			this.horizontalAlignment = horizontalAlignment;
		}

		public WKGridColumn(string text, int defaultWidth, string mappingName)
		{
			this.text = text;
			this.defaultWidth = defaultWidth;
			this.mappingName = mappingName;
		}

		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		public int DefaultWidth
		{
			get { return defaultWidth; }
			set { defaultWidth = value; }
		}

		public string MappingName
		{
			get { return mappingName; }
			set { mappingName = value; }
		}

		public GridHorizontalAlignment HorizontalAlignment
		{
			get { return horizontalAlignment; }
			set { horizontalAlignment = value; }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}
	}
}
