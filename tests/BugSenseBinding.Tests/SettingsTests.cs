/*
 * Tests for BugSenseHandler's settings: the user id in crash reports, the log lines a crash
 * carries, the proxy switch, debug logging, and the upgrade notification. Crash reports are read
 * back as JSON through Crashes, and device log output through Log.Lines.
 */
using System.Linq;
using System.Text.Json;
using Android.Content;
using Android.Util;
using Com.Bugsense.Trace;
using Xunit;

namespace BugSenseBinding.Tests {

	/// <summary>
	/// Subclass that makes ShowUpgradeNotification callable from the tests.
	/// </summary>
	class AppBugSense : BugSense {
		public static void Show (Context context, string url) => ShowUpgradeNotification (context, url);
	}

	public class SettingsTests : SdkTest {

		/// <summary>
		/// Returns the application_environment object of the crash at that index, in send order.
		/// </summary>
		JsonElement Environment (int crash) => Crashes () [crash].GetProperty ("application_environment");

		/// <summary>
		/// log_data holds the log lines joined by newlines, so splitting restores one entry per
		/// line.
		/// </summary>
		string[] LogData (int crash) => Environment (crash).GetProperty ("log_data").GetString ().Split ('\n');

		[Fact]
		public void SetUserIdentifier_goes_in_every_crash_report ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY");
			BugSenseHandler.SetUserIdentifier ("user-42");
			BugSenseHandler.SendException (Thrown ("who"));

			Assert.Equal ("user-42", Crashes () [0].GetProperty ("request").GetProperty ("user_id").GetString ());
		}

		[Fact]
		public void The_four_SetLogging_forms_choose_the_device_log_lines_a_crash_report_carries ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY");
			Log.Info ("app", "marker one");
			Log.Info ("app", "other");
			Log.Info ("app", "marker two");
			BugSenseHandler.SendException (Thrown ("no log"));
			BugSenseHandler.SetLogging (true);
			BugSenseHandler.SendException (Thrown ("all"));
			BugSenseHandler.SetLogging (2);
			BugSenseHandler.SendException (Thrown ("two lines"));
			TestG.TestLogLines = 5000;
			BugSenseHandler.SetLogging ("marker");
			BugSenseHandler.SendException (Thrown ("filtered"));
			BugSenseHandler.SetLogging (1, "marker");
			BugSenseHandler.SendException (Thrown ("one filtered line"));

			// Crash 0 was sent before any SetLogging call and has no log_data. Crash 1 carries
			// every log line. Crash 2, with a count of 2, carries the last two lines, "other" and
			// "marker two". Crash 3 carries only lines containing "marker". Crash 4 carries the
			// last matching line.
			Assert.False (Environment (0).TryGetProperty ("log_data", out _));
			Assert.Equal (Log.Lines.Length, LogData (1).Length);
			Assert.Equal (new [] { "I/app: other", "I/app: marker two" }, LogData (2));
			Assert.Equal (new [] { "I/app: marker one", "I/app: marker two" }, LogData (3).Where (l => l.StartsWith ("I/app")));
			Assert.All (LogData (3), l => Assert.Contains ("marker", l));
			Assert.Equal (new [] { "I/app: marker two" }, LogData (4));
		}

		[Fact]
		public void With_UseProxy_reports_go_through_the_system_proxy_which_here_is_none ()
		{
			BugSenseHandler.UseProxy (true);
			BugSenseHandler.InitAndStartSession (context, "KEY");

			// The proxy flag is recorded, and the start ping still arrives.
			Assert.True (TestG.TestProxyEnabled);
			Assert.Single (Lines ());
		}

		[Fact]
		public void IWantToDebug_writes_each_send_save_and_failure_to_the_device_log ()
		{
			BugSenseHandler.IWantToDebug = true;
			BugSenseHandler.InitAndStartSession (context, "KEY");
			PointAtNothing ();
			BugSenseHandler.SendEvent ("lost");
			BugSenseHandler.IWantToDebug = false;
			BugSenseHandler.SendEvent ("quiet");

			// The last three handler lines are the sent ping, the error for "lost", and the saved
			// file. "quiet" adds nothing because debugging was switched off before it.
			string[] debug = Log.Lines.Where (l => l.Contains ("/BugSenseHandler: ")).TakeLast (3).ToArray ();
			Assert.StartsWith ("D/BugSenseHandler: sent to " + serverUrl + "api/analytics: _ping:KEY:", debug [0]);
			Assert.StartsWith ("E/BugSenseHandler: ", debug [1]);
			Assert.Contains ("lost:KEY:", debug [1]);
			Assert.StartsWith ("D/BugSenseHandler: saved " + context.FilesDir, debug [2]);
		}

		[Fact]
		public void ShowUpgradeNotification_posts_the_localized_texts_and_the_url ()
		{
			BugSenseHandler.SetLocalizedNotification ("Update!", "New version", "Tap to upgrade");
			AppBugSense.Show (context, "https://example.com/app");

			// The notification's log line joins the three texts and the url, separated by " | "
			// and ": ".
			Assert.Equal ("I/NotificationManager: Update! | New version: Tap to upgrade | https://example.com/app", Log.Lines.Last ());
		}
	}
}
