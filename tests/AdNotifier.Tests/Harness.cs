using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using AdNotifier;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test gets a clean registry and watch list, and its own stand-in (stubs/server.py) as the program's proxy.
public abstract class Harness : IDisposable {
	protected const string Listing = "http://sfbay.craigslist.org/zip/";
	protected readonly string DataDir = Path.Combine(Path.GetTempPath(), "adnotifier-" + Guid.NewGuid().ToString("N"));
	private readonly List<Process> stubs = new List<Process>();
	private static readonly List<Exception> errors = new List<Exception>();
	private static bool trusted;

	static Harness() {
		Application.ThreadException += (s, e) => {
			// Mono still hands queued paint and mouse messages to windows that were disposed.
			if (!(e.Exception is ObjectDisposedException && e.Exception.TargetSite.Name == "CreateHandle")) {
				errors.Add(e.Exception);
			}
		};
	}

	protected Harness() {
		errors.Clear();
		Registry.CurrentUser.DeleteSubKeyTree("Software", false);
		Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
		File.Delete(WatchList("watchlist2.2"));
		File.Delete(WatchList("watchlist"));
		UseProxy(StartStub());
	}

	public void Dispose() {
		foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
			Quit(f);
		}
		foreach (Process p in stubs) {
			p.Kill();
		}
		File.Delete(WatchList("watchlist2.2"));
		Assert.Empty(errors);
	}

	// Under Mono a form disposed under the pointer keeps getting mouse moves; hide it first.
	protected static void Quit(Form f) {
		f.Hide();
		Pump();
		f.Dispose();
		Pump();
	}

	protected static string WatchList(string name) {
		return Path.Combine(Application.StartupPath, name);
	}

	protected int StartStub(params string[] args) {
		string dir = AppDomain.CurrentDomain.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "stubs", "server.py"))) {
			dir = Path.GetDirectoryName(dir);
		}
		ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "server.py") + "\" --data \"" + DataDir + "\" " + string.Join(" ", args));
		info.UseShellExecute = false;
		info.RedirectStandardOutput = true;
		Process p = Process.Start(info);
		stubs.Add(p);
		int port = int.Parse(p.StandardOutput.ReadLine().Substring("port ".Length));
		if (!trusted) {
			// The stand-in's certificate for the vendor's hosts (made at its first start), trusted as its https needs.
			// cert-sync removes an older one under the same name after adding it, so the store is laid anew.
			string store = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono");
			if (Directory.Exists(store)) {
				Directory.Delete(store, true);
			}
			Process.Start("cert-sync", "--user --quiet \"" + Path.Combine(dir, "stubs", "data", "cert.pem") + "\"").WaitForExit();
			trusted = true;
		}
		return port;
	}

	protected static void UseProxy(int port) {
		WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
	}

	protected static void PostAd(string title, string listing = Listing) {
		new WebClient().UploadValues(listing, new NameValueCollection { { "title", title } });
	}

	protected string Outbox() {
		string path = Path.Combine(DataDir, "outbox.txt");
		return File.Exists(path) ? File.ReadAllText(path) : "";
	}

	protected static frmMain Open() {
		frmMain main = new frmMain();
		main.Show();
		main.WindowState = FormWindowState.Normal;
		Pump();
		return main;
	}

	protected static void Pump(int milliseconds = 50) {
		DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
		do {
			Application.DoEvents();
		} while (DateTime.Now < end);
	}

	protected static frmMain Watch(string url = Listing, string keywords = "", string negative = "") {
		frmMain main = Open();
		AddByUrl(main, url, keywords, negative);
		return main;
	}

	protected static List<string> Finish(frmMain main) {
		return Dialogs(() => main.Button2.PerformClick());
	}

	protected static void AddByUrl(frmMain main, string url, string keywords = "", string negative = "") {
		main.RadioButton2.Checked = true;
		main.TextBox1.Text = url;
		main.TextBox2.Text = keywords;
		main.TextBox3.Text = negative;
		main.Button1.PerformClick();
	}

	protected static void ClickColumn(frmMain main, int column) {
		typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.ListView1, new object[] { new ColumnClickEventArgs(column) });
	}

	protected static string[] Row(ListViewItem item) {
		return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
	}

	protected static T Find<T>() where T : Form {
		return Application.OpenForms.OfType<T>().LastOrDefault();
	}

	// Runs act while every modal dialog that opens is handed to handle (message boxes, and all by default: closed);
	// returns each dialog's caption and, for a message box, its message.
	protected static List<string> Dialogs(Action act, Action<Form> handle = null) {
		List<string> seen = new List<string>();
		List<Form> known = Application.OpenForms.Cast<Form>().ToList();
		Timer timer = new Timer();
		timer.Interval = 100;
		timer.Tick += (s, e) => {
			foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !known.Contains(f)).ToList()) {
				known.Add(f);
				FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				seen.Add(message == null ? f.Text : f.Text + ": " + message.GetValue(f));
				// Handled outside Tick, so that dialogs the handler opens are seen too.
				f.BeginInvoke((Action)(() => {
					if (handle == null || message != null) {
						f.Close();
					} else {
						handle(f);
					}
				}));
			}
		};
		timer.Start();
		try {
			act();
		} finally {
			timer.Dispose();
		}
		return seen;
	}
}
