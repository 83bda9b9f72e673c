namespace AdNotifier {
	using System;
	using System.Collections;
	using System.Windows.Forms;

	// Sorts the watch list by the text of one column; frmMain.ListView1_ColumnClick sets the column and the order.
	public class ListViewColumnSorter : IComparer {
		public int SortColumn { get; set; } = 0;
		public SortOrder Order { get; set; } = SortOrder.None;

		public int Compare(object x, object y) {
			int result = String.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text, true);
			if (Order == SortOrder.Ascending) {
				return result;
			} else if (Order == SortOrder.Descending) {
				return -result;
			}
			return 0;
		}
	}
}
