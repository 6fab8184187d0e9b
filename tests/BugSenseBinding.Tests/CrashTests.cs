using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Runtime;
using Com.Bugsense.Trace;
using Java.Lang;
using Xunit;

namespace BugSenseBinding.Tests {

	/// <summary>
	/// The app's own default handler, recording each call; installed before the start, it becomes
	/// the SDK's previous handler.
	/// </summary>
	class AppHandler : Object, Thread.IUncaughtExceptionHandler {
		public List<(Thread, Throwable)> Calls = new List<(Thread, Throwable)> ();

		public void UncaughtException (Thread t, Throwable e)
		{
			Calls.Add ((t, e));
		}
	}

	/// <summary>
	/// The app's crash callback, reached from the Java side's DefaultExceptionHandler with the
	/// dying exception.
	/// </summary>
	class AppCallback : Object, IExceptionCallback {
		public List<Exception> Calls = new List<Exception> ();

		public void LastBreath (Exception e)
		{
			Calls.Add (e);
		}
	}

	/// <summary>
	/// An app subclass of the binding's DefaultExceptionHandler, whose override the Java side
	/// reaches when it calls uncaughtException on it.
	/// </summary>
	class AppSubclassHandler : DefaultExceptionHandler {
		public List<Throwable> Calls = new List<Throwable> ();

		public AppSubclassHandler (Thread.IUncaughtExceptionHandler previous) : base (previous)
		{
		}

		public override void UncaughtException (Thread t, Throwable e)
		{
			Calls.Add (e);
			// The base call runs the SDK's own handling, so this crash is saved once more here.
			base.UncaughtException (t, e);
		}
	}

	public class CrashTests : SdkTest {

		static Dictionary<string, string> CustomData (JsonElement crash)
		{
			return crash.GetProperty ("request").GetProperty ("custom_data").EnumerateObject ().ToDictionary (p => p.Name, p => p.Value.GetString ());
		}

		/// <summary>
		/// Calls the installed default handler directly with the current thread, because an
		/// exception left truly uncaught would end the test process.
		/// </summary>
		static void Crash (Throwable e)
		{
			Thread.DefaultUncaughtExceptionHandler.UncaughtException (Thread.CurrentThread (), e);
		}

		[Fact]
		public void Custom_crash_data_goes_in_every_crash_report ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY");
			BugSenseHandler.AddCrashExtraData ("a", "1");
			// Merging overwrites keys: "a" goes from 1 to 0, and removing "c" leaves a=0, b=2.
			BugSenseHandler.AddCrashExtraMap (new Dictionary<string, string> { ["b"] = "2", ["c"] = "3", ["a"] = "0" });
			BugSenseHandler.RemoveCrashExtraData ("c");
			// Writing through CrashExtraData is expected to reach the SDK's own map, so "d" shows
			// up in the first report.
			BugSenseHandler.CrashExtraData ["d"] = "4";
			BugSenseHandler.SendException (Thrown ("first"));
			BugSenseHandler.ClearCrashExtraData ();
			BugSenseHandler.SendException (Thrown ("second"));

			Assert.Equal (new Dictionary<string, string> { ["a"] = "0", ["b"] = "2", ["d"] = "4" }, CustomData (Crashes () [0]));
			Assert.Empty (BugSenseHandler.CrashExtraData);
			Assert.Empty (CustomData (Crashes () [1]));
		}

		[Fact]
		public void Breadcrumbs_go_in_crash_reports_keeping_the_newest_16 ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY");
			// There are twenty crumbs against a limit of 16, so crumbs 0 to 3 are dropped from the
			// front. The report holds crumbs 4 to 19.
			for (int i = 0; i < 20; i++)
				BugSenseHandler.LeaveBreadcrumb ("crumb " + i);
			BugSenseHandler.SendException (Thrown ("with crumbs"));

			string[] crumbs = Crashes () [0].GetProperty ("exception").GetProperty ("breadcrumbs").EnumerateArray ().Select (c => c.GetString ()).ToArray ();
			Assert.Equal (Enumerable.Range (4, 16).Select (i => "crumb " + i), crumbs);
		}

		[Fact]
		public void SendException_sends_a_handled_report_of_the_exception ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY-7");
			BugSenseHandler.SendException (Thrown ("could not save"));

			// The server keeps each post's X-BugSense-Api-Key header, which must carry the key
			// given at start.
			Assert.Equal ("KEY-7", server.Reports.Single (r => r.Path == "/api/errors").ApiKey);
			JsonElement exception = Crashes () [0].GetProperty ("exception");
			Assert.Equal ("java.lang.Exception", exception.GetProperty ("klass").GetString ());
			Assert.Equal ("could not save", exception.GetProperty ("message").GetString ());
			// Thrown really throws, so the top stack frame names it, and where is that first line.
			Assert.Contains (nameof (Thrown), exception.GetProperty ("where").GetString ());
			// A handled report carries crash 0; an uncaught one carries 1.
			Assert.Equal (CrashMechanism.Handledexception, exception.GetProperty ("crash").GetInt32 ());
			Assert.Equal (context.PackageName, Crashes () [0].GetProperty ("application_environment").GetProperty ("appname").GetString ());
		}

		[Fact]
		public void SendExceptionMap_and_SendExceptionMessage_merge_their_data_over_the_custom_data ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY");
			BugSenseHandler.AddCrashExtraData ("a", "1");
			BugSenseHandler.AddCrashExtraData ("b", "1");
			BugSenseHandler.SendExceptionMap (new Dictionary<string, string> { ["b"] = "2", ["c"] = "2" }, Thrown ("map"));
			BugSenseHandler.SendExceptionMessage ("a", "3", Thrown ("message"));

			// Each call's map goes over a copy of the global data. The map call gives a=1, b=2,
			// c=2 and the message call gives a=3, b=1. The global map keeps a=1, b=1.
			Assert.Equal (new Dictionary<string, string> { ["a"] = "1", ["b"] = "2", ["c"] = "2" }, CustomData (Crashes () [0]));
			Assert.Equal (new Dictionary<string, string> { ["a"] = "3", ["b"] = "1" }, CustomData (Crashes () [1]));
			Assert.Equal (new Dictionary<string, string> { ["a"] = "1", ["b"] = "1" }, BugSenseHandler.CrashExtraData);
		}

		[Fact]
		public void An_uncaught_exception_is_saved_handed_on_to_the_previous_handler_and_sent_by_the_next_Flush ()
		{
			var previous = new AppHandler ();
			Thread.DefaultUncaughtExceptionHandler = previous;
			BugSenseHandler.InitAndStartSession (context, "KEY");
			Exception e = Thrown ("uncaught");
			Crash (e);

			Assert.Equal ((Thread.CurrentThread (), (Throwable) e), previous.Calls.Single ());
			Assert.Single (Saved ("crash"));
			// An uncaught crash is saved, not posted. Only Flush sends the saved file and removes
			// it.
			Assert.Empty (Crashes ());

			BugSenseHandler.Flush (context);
			JsonElement exception = Crashes ().Single ().GetProperty ("exception");
			Assert.Equal ("uncaught", exception.GetProperty ("message").GetString ());
			Assert.Equal (1, exception.GetProperty ("crash").GetInt32 ());
			Assert.Empty (Saved ("crash"));
		}

		[Fact]
		public void The_exception_callback_gets_the_uncaught_exception_as_its_last_breath ()
		{
			var callback = new AppCallback ();
			BugSenseHandler.SetExceptionCallback (callback);
			BugSenseHandler.InitAndStartSession (context, "KEY");
			Exception e = Thrown ("last");
			Crash (e);

			// A Java.Lang.Exception is handed to the callback as is, so it is the very object
			// thrown.
			Assert.Same (e, callback.Calls.Single ());
		}

		[Fact]
		public void An_app_subclass_of_DefaultExceptionHandler_is_called_from_Java_and_its_base_call_saves_the_crash ()
		{
			var handler = new AppSubclassHandler (null);
			// The outer handler, with no callback, saves the crash and hands it to the subclass.
			// The subclass's base call saves it again, which makes two files.
			Thread.DefaultUncaughtExceptionHandler = new DefaultExceptionHandler (handler);
			Exception e = Thrown ("subclassed");
			Crash (e);

			Assert.Same (e, handler.Calls.Single ());
			Assert.Equal (2, Saved ("crash").Length);
		}

		[Fact]
		public void A_second_start_does_not_install_the_handler_twice ()
		{
			var previous = new AppHandler ();
			Thread.DefaultUncaughtExceptionHandler = previous;
			BugSenseHandler.InitAndStartSession (context, "KEY");
			// The second start finds the SDK's handler already installed and does not wrap it
			// again. The previous handler is therefore called once, and one crash is saved.
			BugSenseHandler.InitAndStartSession (context, "KEY");
			Crash (Thrown ("once"));

			Assert.Single (previous.Calls);
			Assert.Single (Saved ("crash"));
		}
	}
}
