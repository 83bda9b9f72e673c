namespace AdNotifier {
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	// The registration window, shown when the trial runs low or has ended; it only points to the order page.
	public class register : Form {
		public frmMain parentfrm;
		internal Label Label1 = new Label();
		internal Button Button1 = new Button();
		internal Button Button2 = new Button();

		public register() {
			Label1.Location = new Point(16, 16);
			Label1.Size = new Size(368, 64);
			Label1.Text = "The evaluation period of Ad Notifier has ended.  Please register this software to continue using it.";
			Button1.FlatStyle = FlatStyle.System;
			Button1.Location = new Point(168, 96);
			Button1.Size = new Size(104, 24);
			Button1.Text = "Order Now";
			Button1.Click += new EventHandler(Button1_Click);
			Button2.FlatStyle = FlatStyle.System;
			Button2.Location = new Point(280, 96);
			Button2.Size = new Size(104, 24);
			Button2.Text = "Close";
			Button2.Click += new EventHandler(Button2_Click);
			BackColor = Color.AliceBlue;
			ClientSize = new Size(400, 136);
			Controls.Add(Label1);
			Controls.Add(Button1);
			Controls.Add(Button2);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Evaluation Expired";
			// checknow makes a new window when Text is empty; under Mono a closed form keeps its Text.
			Closed += new EventHandler(register_Closed);
		}

		private void register_Closed(object sender, EventArgs e) {
			Text = "";
		}

		private void Button1_Click(object sender, EventArgs e) {
			System.Diagnostics.Process.Start("http://vendor.example/order.php");
		}

		private void Button2_Click(object sender, EventArgs e) {
			Close();
		}
	}
}
