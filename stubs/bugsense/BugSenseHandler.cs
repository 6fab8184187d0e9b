// Stand-in for the BugSense SDK's jar (com.bugsense.trace.BugSenseHandler): what an app calls.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Lang;

namespace com.bugsense.trace {

	public class BugSenseHandler {

		public static bool I_WANT_TO_DEBUG;
		static IJavaObject callback;
		static readonly Dictionary<string, string> crashExtraData = new Dictionary<string, string> ();
		internal static string tickerText, contentTitle, contentText;

		public static void initAndStartSession (Context context, string apiKey)
		{
			G.API_KEY = apiKey;
			Utils.setProperties (context);
			object current = Thread.getDefaultUncaughtExceptionHandler ();
			if (!(current is DefaultExceptionHandler))
				Thread.setDefaultUncaughtExceptionHandler (new DefaultExceptionHandler (current));
			flush (context);
			startSession (context);
		}

		public static void startSession (Context context)
		{
			PingsMechanism.sendPing (PingsMechanism.PING);
		}

		public static void closeSession (Context context)
		{
			PingsMechanism.sendPing (PingsMechanism.GNIP);
		}

		public static void flush (Context context)
		{
			new CrashMechanism ().sendSavedCrashes ();
			new PingsMechanism ().sendSavedPings ();
			new EventsMechanism ().sendSavedEvents ();
		}

		static void merge (Dictionary<string, string> into, Dictionary<string, string> map)
		{
			foreach (KeyValuePair<string, string> entry in map)
				into [entry.Key] = entry.Value;
		}

		public static void addCrashExtraData (string key, string value)
		{
			crashExtraData [key] = value;
		}

		public static void addCrashExtraMap (Dictionary<string, string> map)
		{
			merge (crashExtraData, map);
		}

		public static void removeCrashExtraData (string key)
		{
			crashExtraData.Remove (key);
		}

		public static void clearCrashExtraData ()
		{
			crashExtraData.Clear ();
		}

		public static Dictionary<string, string> getCrashExtraData ()
		{
			return crashExtraData;
		}

		public static void leaveBreadcrumb (string breadcrumb)
		{
			G.breadcrumbs.Add (breadcrumb);
			while (G.breadcrumbs.Count > G.MAX_BREADCRUMBS)
				G.breadcrumbs.RemoveAt (0);
		}

		public static void sendEvent (string tag)
		{
			EventsMechanism.sendEvent (tag);
		}

		public static void sendException (Exception e)
		{
			sendExceptionMap (new Dictionary<string, string> (), e);
		}

		public static void sendExceptionMessage (string key, string value, Exception e)
		{
			sendExceptionMap (new Dictionary<string, string> { [key] = value }, e);
		}

		// the map over the global custom data
		public static void sendExceptionMap (Dictionary<string, string> map, Exception e)
		{
			var data = new Dictionary<string, string> (crashExtraData);
			merge (data, map);
			CrashMechanism.sendCrash (e, CrashMechanism.HANDLEDEXCEPTION, data);
		}

		public static void setExceptionCallback (IJavaObject callback)
		{
			BugSenseHandler.callback = callback;
		}

		public static IJavaObject getCallback ()
		{
			return callback;
		}

		public static void setUserIdentifier (string identifier)
		{
			G.userIdentifier = identifier;
		}

		public static void setLogging (bool send)
		{
			G.SEND_LOG = send;
		}

		public static void setLogging (int lines)
		{
			G.LOG_LINES = lines;
			G.SEND_LOG = true;
		}

		public static void setLogging (int lines, string filter)
		{
			G.LOG_LINES = lines;
			setLogging (filter);
		}

		public static void setLogging (string filter)
		{
			G.LOG_FILTER = filter;
			G.SEND_LOG = true;
		}

		public static void useProxy (bool enabled)
		{
			G.proxyEnabled = enabled;
		}

		public static void sendDataOverWiFiOnly ()
		{
			G.sendOnlyWiFi = true;
		}

		public static void setLocalizedNotification (string tickerText, string contentTitle, string contentText)
		{
			BugSenseHandler.tickerText = tickerText;
			BugSenseHandler.contentTitle = contentTitle;
			BugSenseHandler.contentText = contentText;
		}
	}
}
