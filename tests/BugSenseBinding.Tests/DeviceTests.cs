/*
 * Tests the bound Utils helpers against this machine. It also shows that G's protected fields,
 * reached through TestG, both report and steer the SDK's state.
 */
using System.Collections;
using System.IO;
using Android.Content;
using Android.Util;
using Com.Bugsense.Trace;
using Xunit;

namespace BugSenseBinding.Tests {

	/// <summary>
	/// Utils' protected static helpers can only be reached from a subclass, so this one exposes
	/// them to the test.
	/// </summary>
	class AppUtils : Utils {
		public static int Gps (Context context) => IsGPSOn (context);
		public static int Wifi (Context context) => IsWifiOn (context);
		public static int Mobile (Context context) => IsMobileNetworkOn (context);
		public static bool Root () => CheckForRoot ();
		public static string[] Screen (Context context) => ScreenProperties (context);
	}

	public class DeviceTests : SdkTest {

		[Fact]
		public void Utils_gives_the_facts_of_the_device_and_the_app ()
		{
			// A 300-character string comes back cut to 256; a shorter one comes back unchanged.
			Assert.Equal ("900150983cd24fb0d6963f7d28e17f72", Utils.MD5 ("abc"));
			Assert.Equal (new string ('x', 256), Utils.ExceedLimitString (new string ('x', 300)));
			Assert.Equal ("short", Utils.ExceedLimitString ("short"));
			// The uid is made once and kept in the folder's installation file, so a second call
			// returns it again.
			string uid = Utils.ManageUid (context);
			Assert.Equal (uid, Utils.ManageUid (context));
			Assert.Equal (uid, Utils.ReadFile (Path.Combine (context.FilesDir, "installation")));
			Log.Debug ("app", "read me back");
			Assert.EndsWith ("D/app: read me back", Utils.ReadLogs ());
			Assert.Contains ("dotnet", Utils.GetAppsRunning (context));
			Assert.NotEmpty (Utils.CPU);
			Assert.Contains ("MB", Utils.Mem);
			Assert.Matches (@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", Utils.Time);
			// GPS is off here, and the mobile state may be any value from StateOff to
			// StateDontKnow, bounds included.
			Assert.Equal (Utils.StateOff, AppUtils.Gps (context));
			Assert.Equal (Utils.IsOnWifi (context), AppUtils.Wifi (context) == Utils.StateOn);
			Assert.InRange (AppUtils.Mobile (context), Utils.StateOff, Utils.StateDontKnow);
			Assert.Equal (File.Exists ("/bin/su") || File.Exists ("/usr/bin/su"), AppUtils.Root ());
			Assert.NotNull (AppUtils.Screen (context));

			context.PackageName = "com.example.facts";
			Utils.SetProperties (context);
			Assert.Equal ("com.example.facts", TestG.TestAppPackage);
		}

		[Fact]
		public void G_fields_read_and_set_through_a_subclass_steer_the_SDK ()
		{
			// Its startup ping stamps Timestamp, so it is above zero afterwards.
			BugSenseHandler.InitAndStartSession (context, "KEY-G");
			BugSenseHandler.LeaveBreadcrumb ("seen");
			Assert.Equal ("KEY-G", TestG.TestApiKey);
			Assert.Equal (context.FilesDir, TestG.TestFilesPath);
			Assert.Equal (new [] { "seen" }, TestG.TestBreadcrumbs);
			Assert.NotNull (TestG.TestScreenProps);
			Assert.True (TestG.TestTimestamp > 0);

			// The swapped list and a log of one line must reach the next report: the breadcrumbs
			// come from the new list, and log_data has no newline.
			TestG.TestBreadcrumbs = new ArrayList { "set" };
			TestG.TestSendLog = true;
			TestG.TestLogLines = 1;
			BugSenseHandler.SendException (Thrown ("steered"));

			var crash = Crashes () [0];
			Assert.Equal ("set", crash.GetProperty ("exception").GetProperty ("breadcrumbs") [0].GetString ());
			Assert.DoesNotContain ("\n", crash.GetProperty ("application_environment").GetProperty ("log_data").GetString ());
		}
	}
}
