/*
 * Runs the main window of a tray-resident monitor that polls a list of classified-listing pages
 * and reports ads it has not seen before. Each ListView1 row (URL, location, category, include
 * words, exclude words) has a matching seen-URL list in urls at the same index. moveurls,
 * MenuItem7 and MenuItem8 keep urls aligned with the rows when rows are added, sorted or removed.
 * Timer1 and the menu call checknow, which fetches every page, filters titles by keyword and fills
 * the deals window. The trial count, email and SMS forwarding, and a one-time version check run
 * through the registry and an HTTP service. Rows persist in a binary watch-list file; the seen
 * lists are kept only in memory.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Diagnostics;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing.Imaging;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.VisualBasic.CompilerServices;


namespace AdNotifier {
	public partial class frmMain: Form {
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for its UI and COM-based controls, so
		/// the entry point carries STAThread.
		/// </summary>
		[STAThread]
		public static void Main() {
			Application.Run(new frmMain());
		}

		public frmMain() {
			InitializeComponent();
		}


		#region "Form Variables"
		/// <summary>
		/// Assigned to ListView1 only on the first column click, so new rows are unsorted until
		/// then.
		/// </summary>
		public ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();
		/// <summary>
		/// One ArrayList of already-seen ad URLs per ListView1 row, by the same index; every path
		/// that adds, removes or reorders rows must change this list the same way.
		/// </summary>
		private ArrayList urls = new ArrayList();
		private deals dealsfrm;
		private register registerfrm;
		/// <summary>
		/// Sent with the version request, and the reply is compared against it as a prefix.
		/// </summary>
		private object version = "20071018";
		/// <summary>
		/// Names the same key as regsubkey: this path is read from HKEY_CURRENT_USER, and regsubkey
		/// is created under its Software key.
		/// </summary>
		public string regpath = "software\\adnotifier2.2";
		public string regsubkey = "adnotifier2.2";
		/// <summary>
		/// Boxed as an object, so every comparison unboxes or converts it to int.
		/// </summary>
		private object trialnotifications = 5;
		public int minutes = 5;
		public Boolean doemail = false;
		public string email = "";
		public Boolean dosms = false;
		public string smsnumber = "";
		public string smscarrier = "";
		public string smsaddress = "";
		/// <summary>
		/// Trial builds keep their used-notification count in the last two characters of this
		/// string; see frmMain_Load and checknow.
		/// </summary>
		public string classid = "7e300662-5b8b-4f8e-a3b5-b5bc88a09100";
		public string uuid = "";
		public Boolean demo = true;
		public int notifications = 0;
		/// <summary>
		/// Set by Button4 for one checknow call, which reports every current match and skips trial
		/// counting and forwarding; checknow always clears it.
		/// </summary>
		private Boolean showall = false;
		/// <summary>
		/// Cleared at the start of each reporting pass in checknow, then set again if the trial is
		/// used up, which suppresses the deals window and forwarding.
		/// </summary>
		private Boolean demoexpired = false;
		private Boolean loaded = false;
		#endregion "Form Variables"


		#region "Form Events"
		private void frmMain_Load(object sender, System.EventArgs e) {
			int i;
			string fullurl;
			int end;
			string cityurl;
			string cat;
			string city;
			int j;
			// Mono raises Load again whenever the handle is recreated (ShowInTaskbar in frmMain_Resize); Windows raises it once.
			if (loaded) {
				return;
			}
			loaded = true;
			//look for arguments
			if (Environment.GetCommandLineArgs().Length > 1) {
			  // Under Mono, frmMain_Resize recreating the window for ShowInTaskbar while it is first shown minimised
			  // hangs; leave the taskbar here, so that frmMain_Resize has nothing to change.
			  ShowInTaskbar = false;
			  WindowState = FormWindowState.Minimized;
			}
			//read watch list
			if (FileExists(Application.StartupPath + "\\watchlist2.2")) {
				// watchlist2.2 contains data as of v2.2
				BinaryFormatter bf = new BinaryFormatter();
				// The file holds an ArrayList of serialized ListViewItem rows written by savelist.
				using (Stream myOpenStream = new FileStream(Application.StartupPath + "\\watchlist2.2", FileMode.Open)) {
					ListView1.Items.AddRange((ListViewItem[])(((ArrayList)bf.Deserialize(myOpenStream)).ToArray(typeof(ListViewItem))));
				}
			} else if (FileExists(Application.StartupPath + "\\watchlist")) {
				//watchlist contains data as of version 2.x
				BinaryFormatter bf = new BinaryFormatter();
				using (Stream myOpenStream = new FileStream(Application.StartupPath + "\\watchlist", FileMode.Open)) {
					ListView1.Items.AddRange((ListViewItem[])(((ArrayList)bf.Deserialize(myOpenStream)).ToArray(typeof(ListViewItem))));
				}
				//convert from 2.1 to 2.2
				for (i = 0; i <= ListView1.Items.Count - 1; i++) {
					// Rows in the older file have only the URL and one subitem, so each row is
					// rebuilt into the five-column layout.
					fullurl = ListView1.Items[i].Text;
					try {
						// A URL ending in host/abc/ loses its trailing slash, giving cityurl host/
						// and cat abc.
						end = fullurl.LastIndexOf("/") + 1;
						if (fullurl.Length == end) {
							fullurl = fullurl.Substring(0, fullurl.Length - 1);
						}
						cityurl = fullurl.Substring(0, fullurl.LastIndexOf("/") + 1);
						cat = fullurl.Substring(fullurl.LastIndexOf("/") + 1);
						// ListBox1 and ComboBox1, and likewise ListBox2 and ComboBox2, are
						// parallel lists, so the index FindString returns selects the display
						// text. FindString matches by prefix and returns the first hit. When it
						// finds nothing it returns -1, the indexer throws, and the catch leaves
						// both names blank.
						city = Conversions.ToString(ComboBox1.Items[ListBox1.FindString(cityurl)]);
						cat = Conversions.ToString(ComboBox2.Items[ListBox2.FindString(cat)]);
					}
					catch {
						city = "";
						cat = "";
					}
					//Add to listview
					ListView1.Items[i].SubItems.Add(cat);
					// The old second column is copied into the Keywords position before column 1
					// is overwritten with the city.
					ListView1.Items[i].SubItems.Add(ListView1.Items[i].SubItems[1].Text);
					ListView1.Items[i].SubItems.Add("");
					ListView1.Items[i].SubItems[1].Text = city;
				}
			   // Rewrites the rows in the new file name, so on later starts the first branch runs
			   // instead.
			   savelist();
			}
			//setup variables
			for (j = 0; j <= ListView1.Items.Count - 1; j++) {
				// Seen lists start empty on every launch, so the first check of each row only
				// records URLs and does not notify.
				urls.Add(new ArrayList());
			}
			RegistryKey prefsKey = Registry.CurrentUser;
			prefsKey = prefsKey.OpenSubKey(regpath);
			//read settings from registry
			if ((prefsKey != null)) {
				// Reads the values the else branch or the settings dialog stored under the same
				// names.
				minutes = Conversions.ToInteger(prefsKey.GetValue("minutes"));
				doemail = Conversions.ToBoolean(prefsKey.GetValue("doemail"));
				email = (string)prefsKey.GetValue("email");
				dosms = Conversions.ToBoolean(prefsKey.GetValue("dosms"));
				smsnumber = (string)prefsKey.GetValue("smsnumber");
				smscarrier = (string)prefsKey.GetValue("smscarrier");
				smsaddress = (string)prefsKey.GetValue("smsaddress");
				classid = (string)prefsKey.GetValue("classid");
				uuid = (string)prefsKey.GetValue("uuid");
			} else {
				//if registry doesn't exist, create with default settings
				RegistryKey key = Registry.CurrentUser.OpenSubKey("Software", true);
				// The field initializers already hold these defaults, so only uuid needs assigning
				// in memory.
				RegistryKey prefs = key.CreateSubKey(regsubkey);
				prefs.SetValue("minutes", 5);
				prefs.SetValue("doemail", false);
				prefs.SetValue("email", "");
				prefs.SetValue("dosms", false);
				prefs.SetValue("smsnumber", "");
				prefs.SetValue("smscarrier", "");
				prefs.SetValue("smsaddress", "");
				prefs.SetValue("classid", "7e300662-5b8b-4f8e-a3b5-b5bc88a09100");
				uuid = Guid.NewGuid().ToString();
				prefs.SetValue("uuid", uuid);
			}
		
			//check demo
			try {
				// The fixed 34-character prefix marks a trial build, and Substring(34) parses the
				// two trailing digits as the used count. A stored tail of 03 gives 3 used, shown
				// as 2 remaining out of 5.
				if (classid.StartsWith("7e300662-5b8b-4f8e-a3b5-b5bc88a091")) {
					demo = true;
					notifications = Conversions.ToInteger(classid.Substring(34));
					if ((int)notifications < (int)trialnotifications) {
						StatusBar1.Panels[1].Text = "Demo version - " + (Conversions.ToInteger(trialnotifications) - notifications) + " notifications remaining";
					} else {
						StatusBar1.Panels[1].Text = "Demo version - expired";
						demoexpired = true;
					}
					// Button3 is moved onto the status bar at a fixed offset so the register
					// button sits inside the status bar.
					Button3.Parent = StatusBar1;
					Button3.Left = 520;
					Button3.Top = 3;
					Button3.Visible = true;
				} else if (classid.Length > 22 & classid.Length < 26) {
					//check for key
					demo = false;
					// Any classid of 23 to 25 characters without the trial prefix counts as
					// registered.
					StatusBar1.Panels[1].Text = "";
					StatusBar1.Panels[1].Icon.Dispose();
				} else {
					Interaction.MsgBox("Fatal error - please reinstall this software.");
					Application.Exit();
				}
			}
			catch {
				Interaction.MsgBox("Fatal error - please reinstall this software.");
				Application.Exit();
			}
			//check timer
			Timer1.Interval = minutes * 60000;
		}

		/// <summary>
		/// Builds the row's URL either from the two parallel picklists or from typed text, and adds
		/// the row with a fresh seen list.
		/// </summary>
		private void Button1_Click(System.Object sender, System.EventArgs e) {
			string city;
			string cat;
			string fullurl;
			if (RadioButton1.Checked) {
				//check the city and cat are filled out
				if ((ComboBox1.Text == "" | ComboBox2.Text == "")) {
				    Interaction.MsgBox("You must select both a city and a cateogory");
				    return;
				}
				// The category code is appended to the location base URL with a closing slash; the
				// selected indices map straight into the hidden lists.
				fullurl = Conversions.ToString(ListBox1.Items[ComboBox1.SelectedIndex]) + Conversions.ToString(ListBox2.Items[ComboBox2.SelectedIndex]) + "/";
				city = ComboBox1.Text;
				cat = ComboBox2.Text;
			} else {
				// Requires the http scheme and at least 15 characters; anything shorter is
				// rejected before parsing.
				if (!TextBox1.Text.StartsWith("http://") | TextBox1.Text.Length < 15) {
				    Interaction.MsgBox("This is not a valid craigslist URL");
				    return;
				}
		
				fullurl = TextBox1.Text.Trim(' ');
		
				try {
				    // Same split as the watch-list conversion in frmMain_Load; an unknown city or
				    // category leaves both names blank, and the row is still added.
				    int end = fullurl.LastIndexOf("/") + 1;
				    if (fullurl.Length == end) {
				        fullurl = fullurl.Substring(0, fullurl.Length - 1);
				    }
				    city = fullurl.Substring(0, fullurl.LastIndexOf("/") + 1);
				    cat = fullurl.Substring(fullurl.LastIndexOf("/") + 1);
				    city = Conversions.ToString(ComboBox1.Items[ListBox1.FindString(city)]);
				    cat = Conversions.ToString(ComboBox2.Items[ListBox2.FindString(cat)]);
				}
				catch (Exception) {
				    city = "";
				    cat = "";
				}
			}
			// Snapshot taken before adding, so its order matches urls; if a sorter is set, Add may
			// insert the row mid-list, and moveurls realigns urls afterwards.
			ArrayList rows = new ArrayList(ListView1.Items);
			ListViewItem url = ListView1.Items.Add(fullurl);
			url.SubItems.Add(city);
			url.SubItems.Add(cat);
			url.SubItems.Add(TextBox2.Text);
			url.SubItems.Add(TextBox3.Text);
			url.BackColor = Color.AliceBlue;
			// The new seen list and the row are both appended at the end, keeping rows and urls in
			// step before moveurls.
			urls.Add(new ArrayList());
			rows.Add(url);
			moveurls(rows);
		
			TextBox1.Text = "";
			TextBox2.Text = "";
			TextBox3.Text = "";
			// Save is the label MenuItem8 sets while a row is being edited; re-adding the row
			// finishes the edit.
			if ((Button1.Text == "Save")) {
				Button1.Text = "Add";
				Label10.Visible = false;
			}
			savelist();
		}
		private void MenuItem1_Click(object sender, System.EventArgs e) {
		}
		private void MenuItem2_Click(object sender, System.EventArgs e) {
			// The tray icon is hidden before exit so it is removed together with the process.
			NotifyIcon1.Visible = false;
			Application.Exit();
		}
		private void MenuItem12_Click_1(object sender, System.EventArgs e) {
			feedback f = new feedback();
			f.ShowDialog(this);
		}

		#endregion "Form Events"


		#region "Functions & Subs"


		#region "helper subs"
		/// <summary>
		/// Removes anything between angle brackets and turns HTML entities back into text; for
		/// example "a&amp;nbsp; b" becomes "a/b".
		/// </summary>
		public string striphtml(string str) {
			string strReturn = Regex.Replace(str, @"<[^>]*>", "");
			strReturn = strReturn.Replace("&nbsp; ", "/");
			strReturn = strReturn.Replace("&amp;", "&");
			return strReturn;
		}
		/// <summary>
		/// Returns the text after the first start marker up to the next end marker, or an empty
		/// string if either is missing. For example, start and end both a double quote on a
		/// href="x" yields x.
		/// </summary>
		public string getTextBetween(string start, string end, string text) {
			int first = text.IndexOf(start);
			if (first == -1) {
				return "";
			}
			first = first + start.Length;
			// The search starts after the start marker, so the same string can serve as both
			// markers.
			int last = text.IndexOf(end, first);
			if (last == -1) {
				return "";
			}
			return text.Substring(first, last - first);
		}
		#endregion "helper subs"


		#region "Open URL"
		private void Button2_Click(object sender, System.EventArgs e) {
		}
		private void MenuItem9_Click(object sender, System.EventArgs e) {
			if (ListView1.SelectedItems.Count > 0) {
				// Opens the row URL with the shell's default handler.
				System.Diagnostics.Process.Start(ListView1.SelectedItems[0].Text);
			}
		}
		private void ListView1_DoubleClick(object sender, System.EventArgs e) {
			MenuItem9_Click(sender, e);
		}
		private void MenuItem10_Click(object sender, System.EventArgs e) {
			System.Diagnostics.Process.Start("http://vendor.example/");
		}
		private void MenuItem11_Click(object sender, System.EventArgs e) {
			System.Diagnostics.Process.Start("mailto:support@vendor.example");
		}
		#endregion "Open URL"


		#region "Update List"
		/// <summary>
		/// Called by Timer1, the tray menu, Button2 and Button4; it runs on the UI thread, so the
		/// form is unresponsive while pages download.
		/// </summary>
		public void checknow() {
			StatusBar1.Panels[0].Text = "Checking for new posts";
		
			if (dealsfrm == null) {
				dealsfrm = new deals();
			}
		
			// The deals window is recreated when its Text is empty as well as when it is null.
			if (dealsfrm.Text == "") {
				dealsfrm = new deals();
			}
			dealsfrm.frmparent = this;
			Boolean newitems = false;
			string emailnewitems = "";
			Boolean cachelist = false;
			for (int i = 0; i <= ListView1.Items.Count - 1; i++) {
				// A row whose seen list is empty is being fetched for the first time, so its ads
				// are only recorded and not reported, unless showall is set.
				if (((ArrayList)urls[i]).Count == 0) {
					cachelist = false;
				} else {
					cachelist = true;
				}
				try {
					// Each page gets 15 seconds; any network or parse failure is swallowed by the
					// catch below, so one bad row never stops the others.
					HttpWebRequest httpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create(ListView1.Items[i].Text);
					httpWebRequest.Timeout = 15000;
					HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
					string pagebody = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
					httpWebResponse.Close();
					// Keeps only the part of the page between the table close and the centered
					// paragraph; if a marker is missing, pagebody becomes empty and no posts are
					// found.
					pagebody = getTextBetween("</tr></table>", "<p align=\"center\">", pagebody);
					pagebody = pagebody.Replace("<p>", "¦");
					string[] posts = pagebody.Split('¦');
					// Posts are split at each paragraph tag via a marker character; index 0 is the
					// text before the first post and is skipped.
					for (int j = 1; j <= posts.Length - 1; j++) {
						// The first quoted value in a post is taken as the ad link, and the text
						// from the first closing angle bracket to the paragraph end is taken as
						// the title.
						string url = getTextBetween("\"", "\"", posts[j]);
						string title = striphtml(getTextBetween(">", "</p>", posts[j]));
						// A URL is recorded as seen even when it fails the keyword filter, so it
						// is never reconsidered.
						if (((ArrayList)urls[i]).IndexOf(url) == -1) {
							((ArrayList)urls[i]).Add(url);
							if (cachelist | showall) {
								bool completematch = false;
								// Both filters empty matches everything.
								if (ListView1.Items[i].SubItems[3].Text == "" & ListView1.Items[i].SubItems[4].Text == "") {
									completematch = true;
								} else {
									// Include words are matched case-insensitively, and any one
									// hit matches. An empty include field splits to one empty
									// word, and IndexOf("") is 0, so with only exclude words set
									// every title starts as a match.
									string[] includewordsarray = ListView1.Items[i].SubItems[3].Text.Split(',');
									foreach (string includewords in includewordsarray) {
										if (title.ToLower().IndexOf(Strings.Trim(includewords).ToLower()) > -1) {
											completematch = true;
										}
									}
									// Any non-empty exclude word found overrides the match; with
									// include "washer, dryer" and exclude "broken", the title
									// "Washer broken" is dropped.
									string[] excludewordsarray = ListView1.Items[i].SubItems[4].Text.Split(',');
									foreach (string excludewords in excludewordsarray) {
										if (Strings.Trim(excludewords) != "" && title.ToLower().IndexOf(Strings.Trim(excludewords).ToLower()) > -1) {
											completematch = false;
										}
									}
								}
								if (completematch) {
									newitems = true;
									title = title.Replace("&nbsp;", " ");
									title = title.Replace("&lt;", "<");
									title = title.Replace("&gt;", ">");
									ListViewItem deal = dealsfrm.ListView1.Items.Add(title);
									deal.SubItems.Add(url);
									deal.SubItems.Add(ListView1.Items[i].SubItems[1].Text);
									deal.SubItems.Add(ListView1.Items[i].SubItems[2].Text);
									deal.ForeColor = Color.Blue;
									deal.BackColor = Color.AliceBlue;
									// Titles containing " pic" after position 0 get a yellow
									// background.
									if (title.IndexOf(" pic") > 0) {
										deal.BackColor = Color.LightYellow;
									} else {
										deal.BackColor = Color.AliceBlue;
									}
									emailnewitems = emailnewitems + title + Environment.NewLine + url + Environment.NewLine + Environment.NewLine;
								}
							}
						}
					} //end for
				} //end try
				catch {
				}
			} //end for
		
			if (newitems) {
				// Checked once per call after all rows, so one trial notification counts for the
				// whole batch, however many ads it holds.
				demoexpired = false;
				if (demo) {
					if (notifications < Conversions.ToInteger(trialnotifications)) {
						// Show-all runs do not consume trial notifications.
						if (!showall) {
							notifications = notifications + 1;
							StatusBar1.Panels[1].Text = "Demo version - " + (Conversions.ToInteger(trialnotifications) - notifications) + " notifications remaining";
							dealsfrm.StatusBar1.Panels[1].Text = "Demo version - " + (Conversions.ToInteger(trialnotifications) - notifications) + " notifications remaining";
							dealsfrm.StatusBar1.Panels[1].Icon = StatusBar1.Panels[1].Icon;
							dealsfrm.Button3.Parent = dealsfrm.StatusBar1;
							dealsfrm.Button3.Left = 520;
							dealsfrm.Button3.Top = 3;
							dealsfrm.Button3.Visible = true;
							RegistryKey key = Registry.CurrentUser.OpenSubKey("Software", true);
							RegistryKey prefs = key.CreateSubKey(regsubkey);
							// Persists the new count as two digits after the prefix, for example 4
							// becomes 04, for frmMain_Load to parse on the next start.
							prefs.SetValue("classid", "7e300662-5b8b-4f8e-a3b5-b5bc88a091" + notifications.ToString("00"));
						}
					} else if (notifications == Conversions.ToInteger(trialnotifications)) {
						// The count goes one past the limit, so later passes reach the else branch
						// and only repeat the registration prompt.
						notifications = notifications + 1;
						RegistryKey key = Registry.CurrentUser.OpenSubKey("Software", true);
						RegistryKey prefs = key.CreateSubKey(regsubkey);
						prefs.SetValue("classid", "7e300662-5b8b-4f8e-a3b5-b5bc88a091" + notifications.ToString("00"));
						if ((object)registerfrm == null) {
							registerfrm = new register();
						}
						if (Conversions.ToString(registerfrm.Text) == "") {
							registerfrm = new register();
						}
						registerfrm.parentfrm = this;
						registerfrm.Show();
						StatusBar1.Panels[1].Text = "Demo version - expired";
						demoexpired = true;
					} else {
						if ((object)registerfrm == null) {
							registerfrm = new register();
						}
						if (Conversions.ToString(registerfrm.Text) == "") {
							registerfrm = new register();
						}
						registerfrm.parentfrm = this;
						registerfrm.Label1.Text = "There might be newly listed deals on craigslist, but I'm not going to tell you about them unless you register!";
						registerfrm.Show();
						StatusBar1.Panels[1].Text = "Demo version - expired";
						demoexpired = true;
					}
				}
				// Only when the trial is not used up are results forwarded and the deals window
				// shown.
				if (!demoexpired) {
					if (doemail & !showall) {
						WebClient emailClient = new WebClient();
						NameValueCollection emailValues = new NameValueCollection();
						// Email and SMS posts carry classid and the plain-text list built above;
						// failures are ignored, and show-all runs are never forwarded.
						emailValues.Add("classid", classid);
						emailValues.Add("dealstxt", emailnewitems);
						emailValues.Add("x", "x");
						try {
							emailClient.UploadValues("http://vendor.example/email.php", "POST", emailValues);
						}
						catch {
						}
					}
					if (dosms & !showall) {
						WebClient smsClient = new WebClient();
						NameValueCollection smsValues = new NameValueCollection();
						smsValues.Add("classid", classid);
						smsValues.Add("dealstxt", emailnewitems);
						smsValues.Add("x", "x");
						try {
							smsClient.UploadValues("http://vendor.example/smsemail.php", "POST", smsValues);
						}
						catch {
						}
					}
					dealsfrm.StatusBar1.Panels[0].Text = dealsfrm.ListView1.Items.Count + " results";
					dealsfrm.Show();
					dealsfrm.BringToFront();
					dealsfrm.Activate();
					Interaction.Beep();
				}
			}
			// Reset on every path, so show-all lasts one call.
			showall = false;
			StatusBar1.Panels[0].Text = "Idle";
		}
		#endregion "Update List"

		public Boolean FileExists(string FileFullPath) {
			FileInfo f = new FileInfo(FileFullPath);
			return f.Exists;
		}

		private void frmMain_Resize(object sender, System.EventArgs e) {
			if (WindowState == FormWindowState.Minimized) {
				// When minimized the window leaves the taskbar, and only the tray icon restores
				// it.
				ShowInTaskbar = false;
			} else {
				ShowInTaskbar = true;
			}
		}

		private void MenuItem5_Click(object sender, System.EventArgs e) {
			// Same exit path as MenuItem2.
			NotifyIcon1.Visible = false;
			Application.Exit();
		}

		private void MenuItem4_Click(object sender, System.EventArgs e) {
			WindowState = FormWindowState.Normal;
			ShowInTaskbar = true;
			Activate();
		}
		public void savelist() {
			BinaryFormatter bf = new BinaryFormatter();
			// FileMode.Create truncates, so the file always holds exactly the current rows; seen
			// lists are not saved.
			Stream myWriteStream = new FileStream(Application.StartupPath + "\\watchlist2.2", FileMode.Create);
			bf.Serialize(myWriteStream, new ArrayList(ListView1.Items));
			myWriteStream.Close();
		}

		private void MenuItem6_Click(object sender, System.EventArgs e) {
			checknow();
		}

		private void NotifyIcon1_DoubleClick(object sender, System.EventArgs e) {
			WindowState = FormWindowState.Normal;
			ShowInTaskbar = true;
			Activate();
		}

		private void Timer1_Tick(object sender, System.EventArgs e) {
			checknow();
		}

		private void MenuItem7_Click(object sender, System.EventArgs e) {
			if (ListView1.SelectedItems.Count > 0) {
				// Both index lookups happen before either removal, so urls and the rows lose the
				// same entry.
				urls.RemoveAt(ListView1.SelectedItems[0].Index);
				ListView1.Items.RemoveAt(ListView1.SelectedItems[0].Index);
				savelist();
			}
		}

		private void MenuItem8_Click(object sender, System.EventArgs e) {
			if (ListView1.SelectedItems.Count > 0) {
				// Switching to the URL mode fills the edit fields; the combo texts are set as
				// well, but they stay disabled.
				RadioButton2.Checked = true;
				TextBox1.Text = ListView1.SelectedItems[0].SubItems[0].Text;
				ComboBox1.Text = ListView1.SelectedItems[0].SubItems[1].Text;
				ComboBox2.Text = ListView1.SelectedItems[0].SubItems[2].Text;
				TextBox2.Text = ListView1.SelectedItems[0].SubItems[3].Text;
				TextBox3.Text = ListView1.SelectedItems[0].SubItems[4].Text;
				// The row and its seen list are dropped now; Button1 re-adds the row at the end
				// with an empty seen list, so that row's first check after the edit only records
				// ads.
				urls.RemoveAt(ListView1.SelectedItems[0].Index);
				ListView1.SelectedItems[0].Remove();
				Button1.Text = "Save";
				Label10.Visible = true;
			}
		}

		private void MenuItem12_Click(object sender, System.EventArgs e) {
		}

		private void Timer2_Tick(object sender, System.EventArgs e) {
			// Disabled first so the one-second startup tick runs once; the catch below re-enables
			// it as a retry timer.
			Timer2.Enabled = false;
			checknewversion();
		}

		#region "Version Check"
		public void checknewversion() {
			Cursor.Current = Cursors.WaitCursor;
			StatusBar1.Panels[0].Text = "Checking for new version";
		
			// Sends the version and the per-install uuid as query parameters, with a 5-second
			// timeout.
			HttpWebRequest httpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create("http://www.vendor.example/version.php?version=" + version + "&uuid=" + uuid);
			httpWebRequest.Timeout = 5000;
			try {
				HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
				string pagebody = new StreamReader(httpWebResponse.GetResponseStream()).ReadToEnd();
				httpWebResponse.Close();
			
				// A reply starting with the current version means nothing to do.
				if (!pagebody.StartsWith(Conversions.ToString(version))) {
				    // An error reply closes the application without a prompt.
				    if (pagebody.StartsWith("error")) {
				        NotifyIcon1.Visible = false;
				        Application.Exit();
				        return;
				    }
				    MsgBoxResult msg = Interaction.MsgBox("A new version of Ad Notifier is available.  Would you like to download the latest version now? Ad Notifier will be closed so it can be updated.", MsgBoxStyle.YesNo, "New Version Available");
				    if ((msg == MsgBoxResult.Yes)) {
				        System.Diagnostics.Process.Start("http://vendor.example/adnotifier.exe");
				        NotifyIcon1.Visible = false;
				        Application.Exit();
				    }
				}
				StatusBar1.Panels[0].Text = "Idle";
				Timer2.Enabled = false;
			}
			catch {
				// After a failed request, the check retries every 300000 ms, which is five
				// minutes.
				Timer2.Interval = 300000;
				Timer2.Enabled = true;
			}
			Cursor.Current = Cursors.Default;
		}
		#endregion "Version Check"

		private void MenuItem14_Click(object sender, System.EventArgs e) {
			settings s = new settings();
			s.ShowDialog(this);
		}

		private void MenuItem15_Click(object sender, System.EventArgs e) {
		}

		private void ListView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e) {
			// Captured before sorting, in the order urls currently has, for moveurls.
			ArrayList rows = new ArrayList(ListView1.Items);
			ListView1.ListViewItemSorter = lvwColumnSorter;
		
			// Clicking the same column flips the direction, and a new column starts ascending.
			if ((e.Column == lvwColumnSorter.SortColumn)) {
				if ((lvwColumnSorter.Order == SortOrder.Ascending)) {
					lvwColumnSorter.Order = SortOrder.Descending;
				} else {
					lvwColumnSorter.Order = SortOrder.Ascending;
				}
			} else {
				lvwColumnSorter.SortColumn = e.Column;
				lvwColumnSorter.Order = SortOrder.Ascending;
			}
			ListView1.Sort();
			moveurls(rows);
		}

		// urls[i] holds the ads already seen on row i; when a sort moves the rows (rows: in the order urls has them),
		// each row's list moves with it.
		private void moveurls(ArrayList rows) {
			// A shallow copy keeps the old slot order for reading while urls is overwritten; if
			// rows is [A, B] and the sort leaves [B, A], urls[0] takes the old urls[1].
			ArrayList seen = (ArrayList)urls.Clone();
			for (int k = 0; k <= ListView1.Items.Count - 1; k++) {
				urls[k] = seen[rows.IndexOf(ListView1.Items[k])];
			}
		}

		private void MenuItem16_Click(object sender, System.EventArgs e) {
		}

		private void MenuItem13_Click(object sender, System.EventArgs e) {
		
		}

		#endregion "Functions & Subs"

		/// <summary>
		/// Clears every seen list, so this checknow only records current ads and later calls report
		/// only ads posted after this point.
		/// </summary>
		private void Button2_Click_1(object sender, System.EventArgs e) {
			Interaction.MsgBox("Ad Notifier will now automatically check every " + minutes + " minutes for new ads on Craigslist that meet your criteria.  Ad Notifier will now be minimized to your task bar, you can right click on the icon and click 'Show' if you wish to add more search criteria.");
			WindowState = FormWindowState.Minimized;
			for (int k = 0; k <= ListView1.Items.Count - 1; k++) {
				urls[k] = new ArrayList();
			}
			checknow();
		}

		/// <summary>
		/// With the seen lists cleared and showall set, checknow reports every current matching ad
		/// at once, without counting against the trial or forwarding.
		/// </summary>
		private void Button4_Click(object sender, System.EventArgs e) {
			Cursor.Current = Cursors.WaitCursor;
			showall = true;
			for (int k = 0; k <= ListView1.Items.Count - 1; k++) {
				urls[k] = new ArrayList();
			}
			checknow();
			Cursor.Current = Cursors.Default;
		}

		private void Label11_Click(object sender, System.EventArgs e) {
		}

		internal void Button3_Click_1(object sender, System.EventArgs e) {
			register r = new register();
			r.parentfrm = this;
			// Before the trial is used up, the dialog gets a title and a message about early
			// registration; otherwise it keeps its defaults.
			if (Conversions.ToInteger(notifications) < Conversions.ToInteger(trialnotifications)) {
				r.Text = "Software Registration";
				r.Label1.Text = "The evaluation version of Ad Notifier will expire soon.  Please register this software to continue using it.";
			}
			r.ShowDialog(this);
		}

		private void TextBox3_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			ToolTip1.SetToolTip(TextBox3, "If you don't want to be notified about ads that contain certain keywords, type them here. (Separate multiple keywords with commas)");
		}

		private void TextBox2_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			ToolTip1.SetToolTip(TextBox2, "If you include keywords, then Ad Notifier will only notify you of ads that contain at least one of these words. (Separate multiple keywords with commas)");
		}

		private void ListView1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
		}

		private void RadioButton1_CheckedChanged(System.Object sender, System.EventArgs e) {
			// Only RadioButton1 is wired, but checking RadioButton2 unchecks it and raises this
			// event too.
			if (RadioButton1.Checked) {
				TextBox1.Enabled = false;
				ComboBox1.Enabled = true;
				ComboBox2.Enabled = true;
			} else {
				TextBox1.Enabled = true;
				ComboBox1.Enabled = false;
				ComboBox2.Enabled = false;
			}
		}

		private void ListView1_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e) {
			int a = 0;
			try {
				// The row is found at x = 2 on the pointer's y. If there is no row there,
				// GetItemAt returns null, and the resulting exception clears the tooltip in the
				// catch.
				int r = ListView1.GetItemAt(2, e.Y).Index;
				int i = 0;
				// Column widths are summed until they pass the pointer x; with widths 190 and 105,
				// x = 250 passes at 295 and shows column 1.
				for (i = 0; i <= ListView1.Columns.Count - 1; i++) {
					a = a + ListView1.Columns[i].Width;
					if (e.X <= a) {
						ToolTip1.SetToolTip(ListView1, ListView1.Items[r].SubItems[i].Text);
						return;
					}
				}
			} catch {
				ToolTip1.SetToolTip(ListView1, "");
			}
		}

		private void Timer3_Tick(object sender, EventArgs e) {
		}
	}
}
