using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using Android.Content;
using BugSenseServer;
using Com.Bugsense.Trace;
using Xunit;

// The SDK's state is static, as in the jar: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace BugSenseBinding.Tests {

	// G's protected fields, reached as an app reaches them: through a subclass.
	class TestG : G {
		public static string TestUrl { set => Url = value; }
		public static string TestAnalyticsUrl { set => AnalyticsUrl = value; }
		public static string TestApiKey => ApiKey;
		public static string TestFilesPath { get => FilesPath; set => FilesPath = value; }
		public static string TestAppPackage => AppPackage;
		public static string TestUserIdentifier { set => UserIdentifier = value; }
		public static string TestLogFilter { set => LogFilter = value; }
		public static int TestLogLines { set => LogLines = value; }
		public static bool TestSendLog { set => SendLog = value; }
		public static bool TestSendOnlyWiFi { set => SendOnlyWiFi = value; }
		public static bool TestProxyEnabled { get => ProxyEnabled; set => ProxyEnabled = value; }
		public static long TestTimestamp => Timestamp;
		public static IList TestBreadcrumbs { get => Breadcrumbs; set => Breadcrumbs = value; }
		public static System.Collections.Generic.IList<string> TestScreenProps => ScreenProps;
	}

	// Each test: a server stand-in on a free port, reached through G's URL fields, a context with a folder of its
	// own, and the SDK's settings back to their defaults.
	public abstract class SdkTest : IDisposable {

		protected readonly Server server;
		protected readonly string serverUrl;
		protected readonly Context context;

		protected SdkTest ()
		{
			// TextWriter.Null keeps the server's report lines out of the test output.
			serverUrl = $"http://localhost:{FreePort ()}/";
			server = new Server (serverUrl, TextWriter.Null);
			PointAt (serverUrl);
			// A Guid folder for each test means Saved and the uid see only this test's files.
			context = new Context { FilesDir = Path.Combine (Path.GetTempPath (), "bugsense-tests", Guid.NewGuid ().ToString ()) };
			TestG.TestFilesPath = context.FilesDir;
			// These settings live in statics, so without the resets an earlier test's setters
			// would carry over; 5000 is G's starting LogLines.
			TestG.TestSendOnlyWiFi = false;
			TestG.TestProxyEnabled = false;
			TestG.TestSendLog = false;
			TestG.TestLogFilter = null;
			TestG.TestLogLines = 5000;
			TestG.TestUserIdentifier = null;
			TestG.TestBreadcrumbs = new ArrayList ();
			BugSenseHandler.ClearCrashExtraData ();
			BugSenseHandler.SetExceptionCallback (null);
			BugSenseHandler.IWantToDebug = false;
			// With no handler left over, initAndStartSession wraps only a handler the test itself
			// installs.
			Java.Lang.Thread.DefaultUncaughtExceptionHandler = null;
		}

		public void Dispose ()
		{
			// Closing the listener ends the server's thread and frees the port.
			server.Dispose ();
		}

		protected static int FreePort ()
		{
			var listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			int port = ((IPEndPoint) listener.LocalEndpoint).Port;
			listener.Stop ();
			return port;
		}

		protected static void PointAt (string url)
		{
			TestG.TestUrl = url + "api/errors";
			TestG.TestAnalyticsUrl = url + "api/analytics";
		}

		// where nothing listens
		protected static void PointAtNothing ()
		{
			// Nothing listens on this free port, so posts fail and the SDK is left to save its
			// reports for a later flush.
			PointAt ($"http://localhost:{FreePort ()}/");
		}

		protected string[] Lines ()
		{
			return server.Reports.Where (r => r.Path == "/api/analytics").Select (r => r.Body).ToArray ();
		}

		protected JsonElement[] Crashes ()
		{
			// Each error post is parsed as JSON in arrival order, so index 0 is the first report
			// sent.
			return server.Reports.Where (r => r.Path == "/api/errors").Select (r => JsonDocument.Parse (r.Body).RootElement).ToArray ();
		}

		protected string[] Saved (string kind)
		{
			// If the SDK has not made the folder yet, nothing has been saved.
			return Directory.Exists (context.FilesDir) ? Directory.GetFiles (context.FilesDir, kind + "-*") : new string [0];
		}

		protected static Java.Lang.Exception Thrown (string message)
		{
			// Throwing fills the stack trace, which is null on a new exception. A report takes its
			// where line from that trace.
			try {
				throw new Java.Lang.Exception (message);
			} catch (Java.Lang.Exception e) {
				return e;
			}
		}
	}
}
