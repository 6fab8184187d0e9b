// Plays the app: dotnet run --project example -- API_KEY [crash]
using System;
using Android.Content;
using Com.Bugsense.Trace;

/// <summary>
/// Runs one BugSense session in order: it sets a callback that prints its exception's message,
/// starts the session with the API key from the first argument, records data, a breadcrumb and an
/// event, reports a caught exception, then closes the session.
/// </summary>
class Callback : Java.Lang.Object, IExceptionCallback {
	public void LastBreath (Java.Lang.Exception e)
	{
		Console.WriteLine ("last breath: " + e.Message);
	}
}

static class Program {
	static void Main (string[] args)
	{
		var context = new Context ();
		BugSenseHandler.SetExceptionCallback (new Callback ());
		BugSenseHandler.InitAndStartSession (context, args [0]);
		BugSenseHandler.AddCrashExtraData ("level", "3");
		BugSenseHandler.LeaveBreadcrumb ("opened settings");
		BugSenseHandler.SendEvent ("settings_opened");
		try {
			throw new Java.Lang.Exception ("could not read the settings");
		} catch (Java.Lang.Exception e) {
			BugSenseHandler.SendException (e);
		}
		// With "crash" as the second argument, the exception goes uncaught and CloseSession below
		// never runs.
		if (args.Length > 1 && args [1] == "crash")
			throw new Java.Lang.Exception ("the example crashed");
		BugSenseHandler.CloseSession (context);
		Console.WriteLine ("session closed");
	}
}
