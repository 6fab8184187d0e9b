// Stand-in for the BugSense SDK's jar (com.bugsense.trace.BugSense). On this stand-in device a notification is a
// line in the device log.
using Android.Content;
using Android.Util;

namespace com.bugsense.trace {

	public class BugSense {

		public static void showUpgradeNotification (Context context, string url)
		{
			Log.Info ("NotificationManager", $"{BugSenseHandler.tickerText} | {BugSenseHandler.contentTitle}: {BugSenseHandler.contentText} | {url}");
		}
	}
}
