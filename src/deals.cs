/*
 * A results window lists ads in a four-column details view and shows counts and trial status in
 * two status-bar panels. Double-clicking a row opens that ad's link. Its Register button passes
 * the click back to frmparent, so the creator must set that field before the button can be
 * pressed.
 */
namespace AdNotifier {
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	// The new-ads window: frmMain.checknow fills ListView1 (title, URL, location, category) and shows it.
	public class deals : Form {
		/// <summary>
		/// Button3_Click dereferences this, so a press while it is unset throws
		/// NullReferenceException.
		/// </summary>
		public frmMain frmparent;
		internal ListView ListView1 = new ListView();
		internal StatusBar StatusBar1 = new StatusBar();
		internal Button Button3 = new Button();

		public deals() {
			ListView1.Columns.Add("Title", 300);
			ListView1.Columns.Add("URL", 150);
			ListView1.Columns.Add("Location", 105);
			ListView1.Columns.Add("Category", 127);
			ListView1.Dock = DockStyle.Fill;
			ListView1.FullRowSelect = true;
			ListView1.GridLines = true;
			ListView1.MultiSelect = false;
			ListView1.View = View.Details;
			ListView1.DoubleClick += new EventHandler(ListView1_DoubleClick);
			StatusBar1.Panels.Add(new StatusBarPanel());
			StatusBar1.Panels.Add(new StatusBarPanel());
			// Per CheckTests, panel 0 receives the result count such as "1 results" and panel 1
			// the trial status.
			StatusBar1.Panels[0].Width = 300;
			StatusBar1.Panels[1].Width = 500;
			StatusBar1.ShowPanels = true;
			StatusBar1.SizingGrip = false;
			Button3.FlatStyle = FlatStyle.System;
			Button3.Size = new Size(80, 18);
			Button3.Text = "Register Now";
			Button3.Visible = false;
			Button3.Click += new EventHandler(Button3_Click);
			BackColor = Color.AliceBlue;
			ClientSize = new Size(696, 300);
			Controls.Add(ListView1);
			Controls.Add(StatusBar1);
			StartPosition = FormStartPosition.CenterScreen;
			Text = "New Ads";
			// checknow makes a new window when Text is empty; under Mono a closed form keeps its Text.
			Closed += new EventHandler(deals_Closed);
		}

		private void deals_Closed(object sender, EventArgs e) {
			Text = "";
		}

		private void Button3_Click(object sender, EventArgs e) {
			frmparent.Button3_Click_1(sender, e);
		}

		private void ListView1_DoubleClick(object sender, EventArgs e) {
			// With MultiSelect off, at most one row can be selected; the guard skips a
			// double-click that leaves nothing selected.
			if (ListView1.SelectedItems.Count > 0) {
				// SubItems[1] is the URL column, so the ad's link is opened with the system's
				// default handler.
				System.Diagnostics.Process.Start(ListView1.SelectedItems[0].SubItems[1].Text);
			}
		}
	}
}
