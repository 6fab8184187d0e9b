// Stand-in for the BugSense SDK's jar (com.bugsense.trace): crash reports, session pings and events, each sent
// now or saved in G.FILES_PATH when it cannot go, and sent by a later flush.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Android.Runtime;
using Java.Lang;

namespace com.bugsense.trace {

	public class CrashMechanism {
		public const int HANDLEDEXCEPTION = 0;
		public const int CRASH = 1;

		internal static string createJSONFromCrash (Throwable e, int crash, Dictionary<string, string> customData)
		{
			string klass = JNIEnv.GetClassNameFromInstance (e.Handle).Replace ('/', '.');
			string stack = e.StackTrace ?? "";
			var environment = new Dictionary<string, object> {
				["appname"] = G.APP_PACKAGE, ["appver"] = G.APP_VERSION, ["appver_code"] = G.APP_VERSIONCODE,
				["osver"] = G.ANDROID_VERSION, ["phone"] = G.PHONE_MODEL, ["phone_brand"] = G.PHONE_BRAND,
				["locale"] = G.LOCALE, ["uid"] = G.UID, ["rooted"] = G.HAS_ROOT, ["wifi_on"] = G.IS_WIFI_ON,
				["mobile_net_on"] = G.IS_MOBILENET_ON, ["gps_on"] = G.IS_GPS_ON, ["screen"] = G.SCREEN_PROPS,
				["apps_running"] = G.APPS_RUNNING,
			};
			if (G.SEND_LOG)
				environment ["log_data"] = Utils.readLogs ();
			return JsonSerializer.Serialize (new {
				client = new { name = "bugsense-android", version = G.BUGSENSE_VERSION },
				request = new { custom_data = customData, user_id = G.userIdentifier },
				exception = new {
					klass, message = e.Message, where = stack.Split ('\n') [0].Trim (),
					backtrace = $"{klass}: {e.Message}\n{stack}", breadcrumbs = G.breadcrumbs, crash,
				},
				application_environment = environment,
			});
		}

		internal static void sendCrash (Throwable e, int crash, Dictionary<string, string> customData)
		{
			Utils.postOrSave ("crash", G.URL, createJSONFromCrash (e, crash, customData), "application/json");
		}

		internal static void saveCrash (Throwable e, int crash, Dictionary<string, string> customData)
		{
			Utils.save ("crash", createJSONFromCrash (e, crash, customData));
		}

		public void sendSavedCrashes ()
		{
			Utils.sendSaved ("crash", G.URL, "application/json");
		}
	}

	public class PingsMechanism {
		public const int PING = 0;
		public const int GNIP = 1;

		internal static void sendPing (int type)
		{
			Utils.postOrSave ("ping", G.ANALYTICS_URL, EventsMechanism.getFlatLine (type == PING ? "_ping" : "_gnip"), "text/plain");
		}

		public void sendSavedPings ()
		{
			Utils.sendSaved ("ping", G.ANALYTICS_URL, "text/plain");
		}
	}

	public class EventsMechanism {

		// <tag>:<API_KEY>:<UID>:<PHONE_MODEL>:<PHONE_BRAND>:<ANDROID_VERSION>:<APP_VERSION>:<LOCALE>:<TIMESTAMP>
		internal static string getFlatLine (string tag)
		{
			G.TIMESTAMP = DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
			return string.Join (":", tag, G.API_KEY, G.UID, G.PHONE_MODEL, G.PHONE_BRAND, G.ANDROID_VERSION, G.APP_VERSION, G.LOCALE, G.TIMESTAMP);
		}

		internal static void sendEvent (string tag)
		{
			Utils.postOrSave ("event", G.ANALYTICS_URL, getFlatLine (tag), "text/plain");
		}

		public void sendSavedEvents ()
		{
			Utils.sendSaved ("event", G.ANALYTICS_URL, "text/plain");
		}
	}
}
