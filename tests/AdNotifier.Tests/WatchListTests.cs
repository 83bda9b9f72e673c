/*
 * These tests cover frmMain's watch list: first-run defaults, adding pages from a location and
 * category or from a pasted URL, editing, removing, sorting by column, saving to watchlist2.2, and
 * converting the older watchlist file. Each row holds the URL, location, category, keywords and
 * negative keywords in that order. They also fix getTextBetween's rule for cutting out text
 * between two markers.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Microsoft.Win32;
using AdNotifier;
using Xunit;

public class WatchListTests : Harness {
	[Fact]
	public void FirstRunShowsFiveTrialNotificationsAndSavesDefaults() {
		frmMain main = Open();
		// A fresh registry starts the trial at five notifications with Button3 shown, and stores
		// classid and uuid under regpath.
		Assert.Equal("Demo version - 5 notifications remaining", main.StatusBar1.Panels[1].Text);
		Assert.True(main.Button3.Visible);
		RegistryKey prefs = Registry.CurrentUser.OpenSubKey(main.regpath);
		Assert.Equal("7e300662-5b8b-4f8e-a3b5-b5bc88a09100", prefs.GetValue("classid"));
		Assert.Equal(main.uuid, prefs.GetValue("uuid"));
	}

	[Fact]
	public void AddsAPageByLocationAndCategory() {
		frmMain main = Open();
		main.ComboBox1.SelectedIndex = main.ComboBox1.FindStringExact("sacramento, ca");
		// A city without a category is refused with a message and adds nothing.
		Assert.Equal(new[] { "AdNotifier: You must select both a city and a cateogory" }, Dialogs(() => main.Button1.PerformClick()));
		Assert.Empty(main.ListView1.Items);

		main.ComboBox2.SelectedIndex = main.ComboBox2.FindStringExact("for sale / wanted > bicycles");
		main.TextBox2.Text = "trek";
		main.TextBox3.Text = "kids";
		main.Button1.PerformClick();
		// The page URL is built from the city and the category. TextBox2 is emptied after adding,
		// and the list is written to disk straight away.
		Assert.Equal(new[] { "http://sacramento.craigslist.org/bik/", "sacramento, ca", "for sale / wanted > bicycles", "trek", "kids" }, Row(main.ListView1.Items[0]));
		Assert.Equal("", main.TextBox2.Text);
		Assert.True(File.Exists(WatchList("watchlist2.2")));
	}

	[Theory]
	[InlineData("portland, north coast, or", "for sale / wanted > bicycles", "http://portland.craigslist.org/nco/bik/")]
	[InlineData("portland, clark/cowlitz, wa", "for sale / wanted > bicycles", "http://portland.craigslist.org/clk/bik/")]
	[InlineData("guangzhou, cn", "for sale / wanted > bicycles", "http://guangzhou.craigslist.org/bik/")]
	[InlineData("thunder bay, canada", "jobs > web/HTML/info design jobs", "http://thunderbay.craigslist.org/web/")]
	public void EachLocationAndCategoryGivesItsOwnPage(string location, string category, string page) {
		frmMain main = Open();
		main.ComboBox1.SelectedIndex = main.ComboBox1.FindStringExact(location);
		main.ComboBox2.SelectedIndex = main.ComboBox2.FindStringExact(category);
		Dialogs(() => main.Button1.PerformClick());
		Assert.Equal(page, Assert.Single(main.ListView1.Items.Cast<ListViewItem>()).Text);
	}

	[Fact]
	public void AddsAPageByPastedUrl() {
		frmMain main = Open();
		Assert.Equal(new[] { "AdNotifier: This is not a valid craigslist URL" }, Dialogs(() => AddByUrl(main, "")));
		Assert.Empty(main.ListView1.Items);

		AddByUrl(main, "http://sfbay.craigslist.org/zip/", "couch");
		AddByUrl(main, "http://example.org/listings/all/");
		// The trailing slash is trimmed. A recognised address fills in location and category,
		// while any other address leaves them blank.
		Assert.Equal(new[] { "http://sfbay.craigslist.org/zip", "s.f.bayarea, ca", "for sale / wanted > free stuff", "couch", "" }, Row(main.ListView1.Items[0]));
		Assert.Equal(new[] { "http://example.org/listings/all", "", "", "", "" }, Row(main.ListView1.Items[1]));
	}

	[Fact]
	public void EditsAndRemovesPages() {
		frmMain main = Open();
		AddByUrl(main, "http://sfbay.craigslist.org/zip/", "couch");
		AddByUrl(main, "http://sfbay.craigslist.org/bik/");
		main.ListView1.Items[0].Selected = true;
		// MenuItem8 moves the selected row into the input boxes and out of the list, and switches
		// Button1 to Save.
		main.MenuItem8.PerformClick();
		Assert.Equal("http://sfbay.craigslist.org/zip", main.TextBox1.Text);
		Assert.Equal("couch", main.TextBox2.Text);
		Assert.Equal("Save", main.Button1.Text);
		Assert.Single(main.ListView1.Items);

		main.TextBox2.Text = "sofa";
		main.Button1.PerformClick();
		Assert.Equal("Add", main.Button1.Text);
		// Saving appends the edited row after the remaining one and switches the button back to
		// Add.
		Assert.Equal("sofa", main.ListView1.Items[1].SubItems[3].Text);

		main.ListView1.Items[0].Selected = true;
		// MenuItem7 removes the selected row, here the bicycles page that now sits first.
		main.MenuItem7.PerformClick();
		Assert.Equal(new[] { "http://sfbay.craigslist.org/zip" }, main.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text));
	}

	[Fact]
	public void SortsByAClickedColumnAndReversesOnASecondClick() {
		frmMain main = Open();
		foreach (string keywords in new[] { "b", "a", "c" }) {
			AddByUrl(main, "http://sfbay.craigslist.org/zip/", keywords);
		}
		// Clicking column 3 sorts by keywords ascending, turning b a c into a b c; a second click
		// gives c b a.
		ClickColumn(main, 3);
		Assert.Equal(new[] { "a", "b", "c" }, main.ListView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
		ClickColumn(main, 3);
		Assert.Equal(new[] { "c", "b", "a" }, main.ListView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
		AddByUrl(main, "http://sfbay.craigslist.org/bik/", "d");
		// Under a sort the new row has no fixed position, so it is found by its URL. Its location
		// and category are still filled in.
		Assert.Equal(new[] { "http://sfbay.craigslist.org/bik", "s.f.bayarea, ca", "for sale / wanted > bicycles", "d", "" }, Row(main.ListView1.Items.Cast<ListViewItem>().Single(i => i.Text.EndsWith("bik"))));
	}

	[Fact]
	public void KeepsTheListAfterARestart() {
		frmMain main = Open();
		AddByUrl(main, "http://sfbay.craigslist.org/zip/", "couch", "broken");
		Quit(main);
		Assert.Equal(new[] { "http://sfbay.craigslist.org/zip", "s.f.bayarea, ca", "for sale / wanted > free stuff", "couch", "broken" }, Row(Assert.Single(Open().ListView1.Items.Cast<ListViewItem>())));
	}

	[Fact]
	public void ConvertsTheOlderWatchList() {
		using (FileStream file = File.Create(WatchList("watchlist"))) {
			// The older format is a binary-serialized ArrayList of two-column rows holding the URL
			// and the keywords.
			new BinaryFormatter().Serialize(file, new ArrayList { new ListViewItem(new[] { "http://sfbay.craigslist.org/zip/", "couch" }) });
		}
		frmMain main = Open();
		// Conversion keeps the URL as stored, slash included, derives location and category from
		// it, leaves negative keywords empty and writes watchlist2.2.
		Assert.Equal(new[] { "http://sfbay.craigslist.org/zip/", "s.f.bayarea, ca", "for sale / wanted > free stuff", "couch", "" }, Row(Assert.Single(main.ListView1.Items.Cast<ListViewItem>())));
		Assert.True(File.Exists(WatchList("watchlist2.2")));
	}

	[Theory]
	[InlineData("<a>x</a>", "<a>", "</a>", "x")]
	[InlineData("\"first\" and \"second\"", "\"", "\"", "first")]
	[InlineData("no start here</p>", "<p>", "</p>", "")]
	[InlineData("</p> end comes first <p>", "<p>", "</p>", "")]
	public void GetTextBetweenTakesTheTextAfterTheFirstStartUpToTheNextEnd(string text, string start, string end, string expected) {
		Assert.Equal(expected, new frmMain().getTextBetween(start, end, text));
	}
}
