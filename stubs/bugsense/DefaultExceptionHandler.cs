// Stand-in for the BugSense SDK's jar (com.bugsense.trace.DefaultExceptionHandler): the default uncaught-exception
// handler that initAndStartSession installs. Its calls to the app's callback and to the previous handler are Java
// calls, so the runtime runs the app's C# code where the object is the app's.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace com.bugsense.trace {

	public class DefaultExceptionHandler {

		readonly object previous;

		public DefaultExceptionHandler (object previous)
		{
			this.previous = previous;
		}

		public void uncaughtException (Thread thread, Throwable e)
		{
			IJavaObject callback = BugSenseHandler.getCallback ();
			if (callback != null)
				call (callback, "lastBreath", "(Ljava/lang/Exception;)V", new JValue (e as Java.Lang.Exception ?? new Java.Lang.Exception (e.Message)));
			// the app is dying: the report goes out at the next start
			CrashMechanism.saveCrash (e, CrashMechanism.CRASH, new Dictionary<string, string> (BugSenseHandler.getCrashExtraData ()));
			if (previous != null)
				call (previous, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", new JValue (thread), new JValue (e));
		}

		static void call (object target, string name, string signature, params JValue[] args)
		{
			IntPtr handle = JNIEnv.ToLocalJniHandle (target);
			JNIEnv.CallVoidMethod (handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handle), name, signature), args);
		}
	}
}
