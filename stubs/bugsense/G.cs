// Stand-in for the BugSense SDK's jar (com.bugsense.trace.G): the SDK's globals.
using System.Collections;

namespace com.bugsense.trace {

	public class G {
		public const string BUGSENSE_VERSION = "3.4";
		public const int MAX_BREADCRUMBS = 16;

		/// <summary>
		/// Points at this machine, unlike the real SDK, which sends to the BugSense service.
		/// </summary>
		public static string URL = "http://localhost:8085/api/errors";
		public static string ANALYTICS_URL = "http://localhost:8085/api/analytics";
		public static string TAG = "BugSenseHandler";
		public static string API_KEY, APP_PACKAGE, APP_VERSION, APP_VERSIONCODE, ANDROID_VERSION, PHONE_MODEL, PHONE_BRAND,
			LOCALE, UID, FILES_PATH, APPS_RUNNING, LOG_FILTER, userIdentifier;
		public static int IS_WIFI_ON, IS_MOBILENET_ON, IS_GPS_ON, LOG_LINES = 5000;
		public static bool HAS_ROOT, SEND_LOG, proxyEnabled, sendOnlyWiFi;
		public static long TIMESTAMP;
		public static string[] SCREEN_PROPS = new string [0];
		public static ArrayList breadcrumbs = new ArrayList ();
	}
}
