// Stand-in for the BugSense SDK's jar (com.bugsense.trace.Utils): facts of the device (this machine is the device),
// and the sending and saving that the mechanisms share.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Util;

namespace com.bugsense.trace {

	/// <summary>
	/// Gathers device facts from the machine it runs on, through .NET and Linux files rather than
	/// Android's services. So the Context passed to the network, GPS, screen and process checks is
	/// ignored, and isGPSOn is fixed at STATE_OFF. setProperties copies these facts into G, whose
	/// files path and sending flags post, save and sendSaved then read.
	/// </summary>
	public class Utils {
		public const int STATE_OFF = 0;
		public const int STATE_ON = 1;
		public const int STATE_DONT_KNOW = 2;
		const int LIMIT = 256;
		static int saved;

		public static string getCPU ()
		{
			return RuntimeInformation.ProcessArchitecture.ToString ().ToLowerInvariant ();
		}

		public static string getMem ()
		{
			return $"{GC.GetGCMemoryInfo ().TotalAvailableMemoryBytes >> 20} MB total, {Environment.WorkingSet >> 20} MB used by the app";
		}

		public static string getTime ()
		{
			return DateTime.Now.ToString ("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}

		public static string MD5 (string text)
		{
			return Convert.ToHexStringLower (System.Security.Cryptography.MD5.HashData (Encoding.UTF8.GetBytes (text)));
		}

		public static string exceedLimitString (string text)
		{
			return text.Length > LIMIT ? text.Substring (0, LIMIT) : text;
		}

		public static string getAppsRunning (Context context)
		{
			return string.Join (", ", Process.GetProcesses ().Select (name).Where (n => n != null).Distinct ().OrderBy (n => n));
		}

		// a process may end while it is being read
		static string name (Process process)
		{
			try {
				return process.ProcessName;
			} catch (InvalidOperationException) {
				return null;
			}
		}

		static bool wireless (NetworkInterface network)
		{
			return network.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || Directory.Exists ($"/sys/class/net/{network.Name}/wireless");
		}

		static bool mobile (NetworkInterface network)
		{
			return network.NetworkInterfaceType is NetworkInterfaceType.Ppp or NetworkInterfaceType.Wwanpp or NetworkInterfaceType.Wwanpp2;
		}

		static int state (Func<NetworkInterface, bool> kind)
		{
			try {
				return NetworkInterface.GetAllNetworkInterfaces ().Any (n => kind (n) && n.OperationalStatus == OperationalStatus.Up) ? STATE_ON : STATE_OFF;
			} catch (NetworkInformationException) {
				return STATE_DONT_KNOW;
			}
		}

		public static int isWifiOn (Context context) => state (wireless);
		public static int isMobileNetworkOn (Context context) => state (mobile);
		public static bool isOnWifi (Context context) => isWifiOn (context) == STATE_ON;

		// no GPS on this machine
		public static int isGPSOn (Context context) => STATE_OFF;

		public static string[] ScreenProperties (Context context)
		{
			const string size = "/sys/class/graphics/fb0/virtual_size";
			return File.Exists (size) ? File.ReadAllText (size).Trim ().Split (',') : new string [0];
		}

		public static bool checkForRoot ()
		{
			return (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':').Append ("/system/bin").Append ("/system/xbin")
				.Any (folder => File.Exists (Path.Combine (folder, "su")));
		}

		// made once and kept in the files folder
		public static string manageUid (Context context)
		{
			string file = Path.Combine (context.FilesDir, "installation");
			if (!File.Exists (file)) {
				Directory.CreateDirectory (context.FilesDir);
				File.WriteAllText (file, Guid.NewGuid ().ToString ());
			}
			return readFile (file);
		}

		public static string readFile (string path)
		{
			return File.ReadAllText (path);
		}

		// the newest LOG_LINES lines of the device log, those with LOG_FILTER when it is set
		public static string readLogs ()
		{
			return string.Join ("\n", Log.Lines.Where (l => G.LOG_FILTER == null || l.Contains (G.LOG_FILTER)).TakeLast (G.LOG_LINES));
		}

		public static void setProperties (Context context)
		{
			G.APP_PACKAGE = context.PackageName;
			G.APP_VERSION = context.VersionName;
			G.APP_VERSIONCODE = context.VersionCode.ToString (CultureInfo.InvariantCulture);
			G.FILES_PATH = context.FilesDir;
			// ANDROID_VERSION holds the host operating system's version here, not an Android
			// release.
			G.ANDROID_VERSION = Environment.OSVersion.Version.ToString ();
			G.PHONE_MODEL = Environment.MachineName;
			G.PHONE_BRAND = RuntimeInformation.RuntimeIdentifier;
			G.LOCALE = CultureInfo.CurrentCulture.Name;
			G.UID = manageUid (context);
			G.HAS_ROOT = checkForRoot ();
			G.IS_WIFI_ON = isWifiOn (context);
			G.IS_MOBILENET_ON = isMobileNetworkOn (context);
			G.IS_GPS_ON = isGPSOn (context);
			G.SCREEN_PROPS = ScreenProperties (context);
			G.APPS_RUNNING = getAppsRunning (context);
		}

		static void debug (string message)
		{
			if (BugSenseHandler.I_WANT_TO_DEBUG)
				Log.Debug (G.TAG, message);
		}

		static void failure (string message)
		{
			if (BugSenseHandler.I_WANT_TO_DEBUG)
				Log.Error (G.TAG, message);
		}

		// POSTs with the API key header; false when it cannot go: only Wi-Fi is allowed and the device is not on
		// Wi-Fi, the POST fails, or the answer is not 2xx
		internal static bool post (string url, string body, string contentType)
		{
			if (G.sendOnlyWiFi && !isOnWifi (null)) {
				failure ($"not on Wi-Fi: {url} {body}");
				return false;
			}
			try {
				using var client = new HttpClient (new HttpClientHandler { UseProxy = G.proxyEnabled });
				var request = new HttpRequestMessage (HttpMethod.Post, url) { Content = new StringContent (body, Encoding.UTF8, contentType) };
				request.Headers.TryAddWithoutValidation ("X-BugSense-Api-Key", G.API_KEY);
				using HttpResponseMessage response = client.Send (request);
				if (response.IsSuccessStatusCode) {
					debug ($"sent to {url}: {body}");
					return true;
				}
				failure ($"{url} answered {(int) response.StatusCode}: {body}");
			} catch (HttpRequestException e) {
				failure ($"{url} failed: {e.Message}: {body}");
			}
			return false;
		}

		// one file per item, named by kind and time
		internal static void save (string kind, string body)
		{
			Directory.CreateDirectory (G.FILES_PATH);
			string file = Path.Combine (G.FILES_PATH, $"{kind}-{DateTime.UtcNow.Ticks:D19}-{Interlocked.Increment (ref saved):D6}");
			File.WriteAllText (file, body);
			debug ("saved " + file);
		}

		internal static void postOrSave (string kind, string url, string body, string contentType)
		{
			if (!post (url, body, contentType))
				save (kind, body);
		}

		// oldest first; each one sent is deleted
		internal static void sendSaved (string kind, string url, string contentType)
		{
			if (!Directory.Exists (G.FILES_PATH))
				return;
			foreach (string file in Directory.GetFiles (G.FILES_PATH, kind + "-*").OrderBy (f => f, StringComparer.Ordinal))
				if (post (url, File.ReadAllText (file), contentType))
					File.Delete (file);
		}
	}
}
