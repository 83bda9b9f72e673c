namespace AdNotifier {
	using System;
	using System.Collections;
	using System.Windows.Forms;

	// Sorts the watch list by the text of one column; frmMain.ListView1_ColumnClick sets the column and the order.
	public class ListViewColumnSorter : IComparer {
		public int SortColumn { get; set; } = 0;
		public SortOrder Order { get; set; } = SortOrder.None;

		public int Compare(object x, object y) {
			int result = String.Compare(ColumnText((ListViewItem)x), ColumnText((ListViewItem)y), true);
			if (Order == SortOrder.Ascending) {
				return result;
			} else if (Order == SortOrder.Descending) {
				return -result;
			}
			return 0;
		}

		// A row that Button1_Click is still filling has no text yet in its later columns.
		private string ColumnText(ListViewItem item) {
			return SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : "";
		}
	}
}
