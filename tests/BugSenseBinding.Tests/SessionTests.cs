/*
 * Tests that drive BugSenseHandler's session, event, crash and flush calls against a test server,
 * and check the colon-separated lines it receives and the files left in the app's files directory.
 * Each test first calls InitAndStartSession, which sends the opening ping and supplies the API key
 * that later lines carry. The offline tests call PointAtNothing so that sends fail and items are
 * saved. They then call PointAt(serverUrl) so a later Flush or start delivers what was saved.
 */
using System.IO;
using Com.Bugsense.Trace;
using Xunit;

namespace BugSenseBinding.Tests {

	public class SessionTests : SdkTest {

		[Fact]
		public void InitAndStartSession_and_StartSession_each_send_a_session_ping_with_the_api_key ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY-1");
			BugSenseHandler.StartSession (context);

			Assert.Equal (2, Lines ().Length);
			Assert.All (server.Reports, r => Assert.Equal ("KEY-1", r.ApiKey));
			Assert.StartsWith ("_ping:KEY-1:", Lines () [0]);
			// Splitting the second ping on ':' must give nine fields: tag, key and the id from
			// Utils.ManageUid first, and the test timestamp last.
			string[] ping = Lines () [1].Split (':');
			Assert.Equal (9, ping.Length);
			Assert.Equal (new [] { "_ping", "KEY-1", Utils.ManageUid (context) }, ping [..3]);
			Assert.Equal (TestG.TestTimestamp.ToString (), ping [8]);
		}

		[Fact]
		public void CloseSession_sends_a_session_end_ping ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY-2");
			BugSenseHandler.CloseSession (context);

			Assert.StartsWith ("_gnip:KEY-2:", Lines () [1]);
		}

		[Fact]
		public void SendEvent_sends_a_line_carrying_its_tag ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY-3");
			BugSenseHandler.SendEvent ("level_won");

			Assert.StartsWith ("level_won:KEY-3:", Lines () [1]);
		}

		[Fact]
		public void What_cannot_go_is_saved_and_a_later_Flush_sends_it_and_deletes_it ()
		{
			BugSenseHandler.InitAndStartSession (context, "KEY-4");
			PointAtNothing ();
			BugSenseHandler.SendEvent ("offline");
			BugSenseHandler.SendException (Thrown ("offline crash"));
			BugSenseHandler.CloseSession (context);
			// The event, the crash and the end ping each leave one saved file, and only the start
			// ping reached the server.
			Assert.Single (Saved ("event"));
			Assert.Single (Saved ("crash"));
			Assert.Single (Saved ("ping"));
			Assert.Single (server.Reports);

			PointAt (serverUrl);
			BugSenseHandler.Flush (context);

			Assert.Equal ("offline crash", Crashes () [0].GetProperty ("exception").GetProperty ("message").GetString ());
			// After the flush, the end ping arrives before the event line.
			Assert.StartsWith ("_gnip:KEY-4:", Lines () [1]);
			Assert.StartsWith ("offline:KEY-4:", Lines () [2]);
			// Flush deletes each saved file it sends, so no "*-*" file is left.
			Assert.Empty (Directory.GetFiles (context.FilesDir, "*-*"));
		}

		[Fact]
		public void A_start_sends_what_earlier_runs_saved ()
		{
			PointAtNothing ();
			BugSenseHandler.InitAndStartSession (context, "KEY-5");
			Assert.Single (Saved ("ping"));

			PointAt (serverUrl);
			BugSenseHandler.InitAndStartSession (context, "KEY-5");

			// Two lines arrive: the ping saved by the failed first start, and the new start ping.
			Assert.Equal (2, Lines ().Length);
			Assert.Empty (Saved ("ping"));
		}

		[Fact]
		public void With_Wi_Fi_only_nothing_goes_from_this_machine_which_is_not_on_Wi_Fi ()
		{
			Assert.False (Utils.IsOnWifi (context));
			BugSenseHandler.InitAndStartSession (context, "KEY-6");
			BugSenseHandler.SendDataOverWiFiOnly ();
			BugSenseHandler.SendEvent ("kept");
			BugSenseHandler.Flush (context);

			// Only the start ping arrives, because it was sent before SendDataOverWiFiOnly; the
			// event is kept on disk.
			Assert.Single (Lines ());
			Assert.Single (Saved ("event"));

			// Clearing the test flag lets the next Flush send the kept event.
			TestG.TestSendOnlyWiFi = false;
			BugSenseHandler.Flush (context);
			Assert.StartsWith ("kept:", Lines () [1]);
		}
	}
}
