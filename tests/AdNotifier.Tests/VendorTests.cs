/*
 * These tests cover frmMain's settings dialog, alert delivery, feedback dialog and startup version
 * check. Settings must save the check interval to the registry and the startup Run entry, and must
 * show both again when the dialog is reopened. The trial must refuse email and SMS alerts. A
 * registered copy must send new ads to the kept addresses and still show them when those hosts
 * cannot be reached. The version check must return to Idle, offer a newer version, or retry on
 * Timer2.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Microsoft.Win32;
using AdNotifier;
using Xunit;

public class VendorTests : Harness {
	private static object StartupValue() {
		// This reads the current user's Run key value named adnotifier, which the settings dialog
		// writes.
		return Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("adnotifier");
	}

	[Fact]
	public void SettingsSaveTheIntervalAndTheStartupEntryAndShowThemAgain() {
		frmMain main = Open();
		List<string> seen = new List<string>();
		Dialogs(() => main.MenuItem14.PerformClick(), f => {
			settings s = (settings)f;
			seen.Add(s.NumericUpDown1.Value + " " + s.CheckBox1.Checked);
			s.NumericUpDown1.Value = 10;
			s.CheckBox1.Checked = true;
			s.Button1.PerformClick();
		});
		// 10 minutes becomes 10 × 60 × 1000 = 600000 ms on Timer1.
		Assert.Equal(600000, main.Timer1.Interval);
		Assert.Equal("10", Registry.CurrentUser.OpenSubKey(main.regpath).GetValue("minutes"));
		// The Run entry ends with a closing quote followed by a min argument.
		Assert.EndsWith("\" min", (string)StartupValue());

		Dialogs(() => main.MenuItem14.PerformClick(), f => {
			settings s = (settings)f;
			seen.Add(s.NumericUpDown1.Value + " " + s.CheckBox1.Checked);
			s.CheckBox1.Checked = false;
			s.Button1.PerformClick();
		});
		Assert.Equal(new[] { "5 False", "10 True" }, seen);
		// Unticking the startup box leaves an empty value in place rather than deleting it.
		Assert.Equal("", StartupValue());
	}

	[Fact]
	public void TheTrialRefusesEmailAndSmsAlerts() {
		frmMain main = Open();
		List<bool> ticked = new List<bool>();
		List<string> messages = Dialogs(() => main.MenuItem14.PerformClick(), f => {
			settings s = (settings)f;
			s.CheckBox2.Checked = true;
			s.CheckBox3.Checked = true;
			ticked.Add(s.CheckBox2.Checked);
			ticked.Add(s.CheckBox3.Checked);
			s.Close();
		});
		// In the trial both boxes untick themselves, and each shows its own message after the
		// Settings dialog.
		Assert.Equal(new[] { false, false }, ticked);
		Assert.Equal(new[] { "Settings", "AdNotifier: You must have the full registered version to use email notifications",
			"AdNotifier: You must have the full registered version to use sms notifications" }, messages);
	}

	[Fact]
	public void EmailAndSmsAlertsReachTheKeptAddresses() {
		PostAd("old couch");
		frmMain main = Watch();
		main.demo = false;
		Dialogs(() => main.MenuItem14.PerformClick(), f => {
			settings s = (settings)f;
			s.CheckBox2.Checked = true;
			s.TextBox1.Text = "me@example.com";
			s.CheckBox3.Checked = true;
			s.TextBox2.Text = "5551234567";
			s.ComboBox1.Text = "Alltel Wireless";
			s.Button1.PerformClick();
		});
		Finish(main);
		PostAd("red bike");
		main.MenuItem6.PerformClick();
		string outbox = Outbox();
		Assert.Contains("To: me@example.com\nSubject: New ads\n\nred bike" + Environment.NewLine + "http://sfbay.craigslist.org/zip/2.html", outbox);
		// The SMS address is the number at a domain picked from the carrier in ComboBox1. Header
		// lines end in \n, while the body puts Environment.NewLine between the title and the URL.
		Assert.Contains("To: 5551234567@message.alltel.com\nSubject: New ads\n\nred bike", outbox);
	}

	// Sends the vendor's hosts to a port where nothing listens, and the classifieds site to the stand-in.
	private class VendorUnreachable : IWebProxy {
		/// <summary>
		/// This is read at construction, so the object must be built while DefaultWebProxy is still
		/// a WebProxy; the test below builds it before replacing that proxy.
		/// </summary>
		private readonly Uri standIn = ((WebProxy)WebRequest.DefaultWebProxy).Address;
		public ICredentials Credentials { get; set; }
		public Uri GetProxy(Uri destination) {
			return destination.Host.EndsWith(".example") ? new Uri("http://127.0.0.1:1") : standIn;
		}
		/// <summary>
		/// No host bypasses the proxy, so every request goes through GetProxy.
		/// </summary>
		public bool IsBypassed(Uri host) {
			return false;
		}
	}

	[Fact]
	public void NewAdsAreStillShownWhenTheAlertsCannotBeSent() {
		PostAd("old couch");
		frmMain main = Watch();
		main.demo = false;
		main.doemail = true;
		main.dosms = true;
		Finish(main);
		WebRequest.DefaultWebProxy = new VendorUnreachable();
		PostAd("red bike");
		main.MenuItem6.PerformClick();
		Assert.True(Find<deals>().Visible);
		// Failed sends do not stop the check: the window still appears and the status returns to
		// Idle.
		Assert.Equal("Idle", main.StatusBar1.Panels[0].Text);
	}

	[Fact]
	public void FeedbackIsSentUnlessEmpty() {
		frmMain main = Open();
		List<string> states = new List<string>();
		Dialogs(() => main.MenuItem12.PerformClick(), f => {
			feedback form = (feedback)f;
			form.Button1.PerformClick();
			states.Add(form.Visible + " [" + Outbox() + "]");
			form.TextBox1.Text = "Please watch two cities at once";
			form.Button1.PerformClick();
		});
		// Only the blank click is recorded, because the dialog stayed open and nothing was sent;
		// the second click closed it.
		Assert.Equal(new[] { "True []" }, states);
		Assert.Contains("Subject: Feedback from " + main.classid + " (" + main.uuid + ")\n\nPlease watch two cities at once", Outbox());
	}

	[Fact]
	public void TheVersionCheckGoesBackToIdleWhenCurrent() {
		frmMain main = Open();
		Pump(1500);
		Assert.Equal("Idle", main.StatusBar1.Panels[0].Text);
		// A current version leaves Timer2 off, so no retry is scheduled.
		Assert.False(main.Timer2.Enabled);
	}

	[Fact]
	public void TheVersionCheckOffersANewerVersion() {
		UseProxy(StartStub("--version", "20991231"));
		frmMain main = Open();
		Assert.Equal(new[] { "New Version Available: A new version of Ad Notifier is available.  Would you like to download the latest version now? Ad Notifier will be closed so it can be updated." },
			Dialogs(() => Pump(1500)));
	}

	[Fact]
	public void TheVersionCheckIsRetriedWhenNoServerAnswers() {
		UseProxy(1);
		frmMain main = Open();
		Pump(1500);
		Assert.True(main.Timer2.Enabled);
		// With no answer, Timer2 retries every 300000 ms, which is five minutes.
		Assert.Equal(300000, main.Timer2.Interval);
	}
}
