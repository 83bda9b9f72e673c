/*
 * These tests drive frmMain's ad check end to end. The first finished check only records the ads
 * already listed. Later checks, through MenuItem6 or a Timer1 tick, show in a deals window just
 * the ads posted since, filtered per page by keywords and negative keywords. Each notification
 * uses one of five trial notifications, tracked in the status bar and the stored classid. Once the
 * trial is used up, checks open the register window instead, and that state survives a restart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using AdNotifier;
using Xunit;

public class CheckTests : Harness {
	private static string[] Titles(deals window) {
		return window.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
	}

	private static string ClassId(frmMain main) {
		// This opens main.regpath under HKEY_CURRENT_USER. OpenSubKey returns null when the key is
		// absent, which would throw here rather than fail an assertion.
		return (string)Registry.CurrentUser.OpenSubKey(main.regpath).GetValue("classid");
	}

	[Fact]
	public void FinishedOnlyRemembersTheAdsAlreadyListed() {
		PostAd("old couch");
		frmMain main = Watch();
		List<string> messages = Finish(main);
		// Finish yields exactly one message, the note that checks now run every 5 minutes. The old
		// couch opens no window and uses no notification.
		Assert.StartsWith("AdNotifier: Ad Notifier will now automatically check every 5 minutes", Assert.Single(messages));
		Assert.Null(Find<deals>());
		Assert.Equal("Demo version - 5 notifications remaining", main.StatusBar1.Panels[1].Text);
	}

	[Fact]
	public void ALaterCheckShowsOnlyTheNewAdsAndAFreshWindowOnceClosed() {
		PostAd("old couch");
		frmMain main = Watch();
		Finish(main);
		PostAd("new bike");
		main.MenuItem6.PerformClick();
		deals window = Find<deals>();
		Assert.True(window.Visible);
		ListViewItem ad = Assert.Single(window.ListView1.Items.Cast<ListViewItem>());
		Assert.Equal(new[] { "new bike", "http://sfbay.craigslist.org/zip/2.html", "s.f.bayarea, ca", "for sale / wanted > free stuff" }, Row(ad));
		Assert.Equal("1 results", window.StatusBar1.Panels[0].Text);
		Assert.Equal("Demo version - 4 notifications remaining", window.StatusBar1.Panels[1].Text);
		Assert.Equal("Demo version - 4 notifications remaining", main.StatusBar1.Panels[1].Text);
		Assert.Equal("7e300662-5b8b-4f8e-a3b5-b5bc88a09101", ClassId(main));

		window.Close();
		Pump();
		PostAd("newer lamp");
		// Timer.OnTick is protected, so reflection raises Tick as the timer would. Because the
		// earlier window was closed, a new one must appear holding only the newest ad.
		typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.Timer1, new object[] { System.EventArgs.Empty });
		Assert.NotSame(window, Find<deals>());
		Assert.Equal(new[] { "newer lamp" }, Titles(Find<deals>()));
	}

	[Fact]
	public void KeywordsAndNegativeKeywordsFilterTheNewAds() {
		string[] listings = { Listing, "http://sfbay.craigslist.org/fur/", "http://boston.craigslist.org/zip/" };
		foreach (string listing in listings) {
			PostAd("old ad", listing);
		}
		// For the first page, "red bike" and "Trek frame" match "bike, TREK" regardless of case.
		// "broken bike" is dropped by the negative keyword, and "sofa" matches nothing. Within a
		// page the later ad comes first, and pages follow the list order.
		frmMain main = Watch(Listing, "bike, TREK", "broken");
		AddByUrl(main, listings[1], "", "ikea");
		AddByUrl(main, listings[2]);
		Finish(main);
		foreach (string title in new[] { "red bike", "broken bike", "sofa", "Trek frame" }) {
			PostAd(title);
		}
		PostAd("ikea shelf", listings[1]);
		PostAd("oak table", listings[1]);
		PostAd("anything at all", listings[2]);
		main.MenuItem6.PerformClick();
		Assert.Equal(new[] { "Trek frame", "red bike", "oak table", "anything at all" }, Titles(Find<deals>()));
	}

	[Fact]
	public void APageThatIsNoUrlDoesNotStopTheCheckOfTheOthers() {
		PostAd("old couch");
		frmMain main = Open();
		// The space makes this address unusable, yet the check still reaches the next page and
		// reports its new ad.
		AddByUrl(main, "http://exa mple.org/zip/");
		AddByUrl(main, Listing);
		Finish(main);
		PostAd("new bike");
		main.MenuItem6.PerformClick();
		Assert.Equal(new[] { "new bike" }, Titles(Find<deals>()));
	}

	[Fact]
	public void EachPageKeepsItsSeenAdsWhenTheListIsSortedOrGrowsUnderASort() {
		string bikes = "http://sfbay.craigslist.org/bik/", boston = "http://boston.craigslist.org/zip/";
		PostAd("old couch");
		PostAd("old bike", bikes);
		PostAd("old lamp", boston);
		frmMain main = Watch();
		AddByUrl(main, bikes);
		Finish(main);
		// Sorting by column 0 and then adding the Boston page moves rows around before the next
		// check.
		ClickColumn(main, 0);
		AddByUrl(main, boston);
		main.MenuItem6.PerformClick();
		// No window appears, so each page, including the one added under the sort, kept its own
		// seen ads rather than those of a row position.
		Assert.Null(Find<deals>());
		PostAd("new bike", bikes);
		main.MenuItem6.PerformClick();
		Assert.Equal(new[] { "new bike" }, Titles(Find<deals>()));
	}

	[Fact]
	public void ViewAllListsEveryMatchingAdWithoutUsingTheTrial() {
		PostAd("red bike");
		PostAd("sofa");
		frmMain main = Watch(Listing, "bike");
		main.Button4.PerformClick();
		// The keyword "bike" keeps only "red bike". The counter and the stored classid stay at
		// their first-run values.
		Assert.Equal(new[] { "red bike" }, Titles(Find<deals>()));
		Assert.Equal("Demo version - 5 notifications remaining", main.StatusBar1.Panels[1].Text);
		Assert.Equal("7e300662-5b8b-4f8e-a3b5-b5bc88a09100", ClassId(main));
	}

	[Fact]
	public void TheTrialEndsAfterFiveNotificationsAndStaysEndedAfterARestart() {
		PostAd("old couch");
		frmMain main = Watch();
		Finish(main);
		for (int i = 1; i <= 5; i++) {
			PostAd("ad " + i);
			main.MenuItem6.PerformClick();
			// Each check with one new ad lowers the count by one, so i = 3 leaves 2 remaining.
			Assert.Equal("Demo version - " + (5 - i) + " notifications remaining", main.StatusBar1.Panels[1].Text);
		}
		Find<deals>().Close();
		Pump();
		PostAd("ad 6");
		main.MenuItem6.PerformClick();
		// The sixth new ad opens the register window instead of a deals window and marks the trial
		// expired.
		Assert.Null(Find<deals>());
		register registration = Find<register>();
		Assert.True(registration.Visible);
		Assert.StartsWith("The evaluation period of Ad Notifier has ended.", registration.Label1.Text);
		Assert.Equal("Demo version - expired", main.StatusBar1.Panels[1].Text);
		Assert.Equal("7e300662-5b8b-4f8e-a3b5-b5bc88a09106", ClassId(main));

		PostAd("ad 7");
		main.MenuItem6.PerformClick();
		Assert.Equal("There might be newly listed deals on craigslist, but I'm not going to tell you about them unless you register!", Find<register>().Label1.Text);
		Assert.Null(Find<deals>());

		Quit(main);
		Assert.Equal("Demo version - expired", Open().StatusBar1.Panels[1].Text);
	}

	[Fact]
	public void RegisterNowButtonsOpenTheRegistrationWindow() {
		PostAd("old couch");
		frmMain main = Watch();
		Finish(main);
		PostAd("new bike");
		main.MenuItem6.PerformClick();
		List<string> labels = new List<string>();
		// This records each register window's title and label, then closes the window so the click
		// can return.
		Action<Form> read = f => { labels.Add(f.Text + ": " + ((register)f).Label1.Text); f.Close(); };
		Dialogs(() => main.Button3.PerformClick(), read);
		Dialogs(() => Find<deals>().Button3.PerformClick(), read);
		string expected = "Software Registration: The evaluation version of Ad Notifier will expire soon.  Please register this software to continue using it.";
		Assert.Equal(new[] { expected, expected }, labels);
	}
}
