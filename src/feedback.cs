/*
 * A fixed dialog posts a non-blank message to a web endpoint together with the owner's classid and
 * uuid, then closes. It reads those values through Owner, so it must be shown with a frmMain as
 * its owner.
 */
namespace AdNotifier {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;

	// Help > Feedback / Feature Request: posts the message to the vendor's server.
	public class feedback : Form {
		internal TextBox TextBox1 = new TextBox();
		internal Button Button1 = new Button();

		public feedback() {
			TextBox1.Location = new Point(8, 8);
			TextBox1.Multiline = true;
			TextBox1.ScrollBars = ScrollBars.Vertical;
			TextBox1.Size = new Size(384, 160);
			Button1.FlatStyle = FlatStyle.System;
			Button1.Location = new Point(296, 176);
			Button1.Size = new Size(96, 24);
			Button1.Text = "Send";
			Button1.Click += new EventHandler(Button1_Click);
			BackColor = Color.AliceBlue;
			ClientSize = new Size(400, 208);
			Controls.Add(TextBox1);
			Controls.Add(Button1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Feedback / Feature Request";
		}

		private void Button1_Click(object sender, EventArgs e) {
			// Blank or whitespace-only text returns without closing, so the dialog stays open and
			// nothing is sent, as FeedbackIsSentUnlessEmpty expects.
			if (TextBox1.Text.Trim() == "") {
				return;
			}
			frmMain parentfrm = (frmMain)Owner;
			try {
				System.Net.WebClient webc = new System.Net.WebClient();
				System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection();
				nvc.Add("classid", parentfrm.classid);
				nvc.Add("uuid", parentfrm.uuid);
				nvc.Add("feedback", TextBox1.Text);
				nvc.Add("x", "x");
				// UploadValues sends the fields form-encoded and blocks the UI thread until the
				// server answers or the request fails.
				webc.UploadValues("http://vendor.example/feedback.php", "POST", nvc);
			}
			catch (Exception ex) {
				Interaction.MsgBox(ex.Message);
			}
			// This line runs both after a successful send and after the error box, so the window
			// closes either way.
			Close();
		}
	}
}
