/*
 * Holds a WKGrid's columns in order; the grid shows the visible ones in that order, and its
 * context menu lists all of them.
 */
using System.Collections;

namespace WK.Windows.Forms
{
	public class WKGridColumnCollection : CollectionBase
	{
		public WKGridColumnCollection()
		{
		}

		public WKGridColumnCollection(params WKGridColumn[] columns)
		{
			AddRange(columns);
		}

		public WKGridColumn this[int index]
		{
			get { return (WKGridColumn)List[index]; }
		}

		public int Add(WKGridColumn column)
		{
			return List.Add(column);
		}

		public void AddRange(WKGridColumn[] columns)
		{
			foreach (WKGridColumn c in columns) List.Add(c);
		}

		/// <summary>
		/// Counts hidden columns too, and gives -1 when absent, unlike the grid's visible place.
		/// </summary>
		public int IndexOf(WKGridColumn column)
		{
			return List.IndexOf(column);
		}
	}
}
