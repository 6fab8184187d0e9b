// Stand-in for the BugSense service, which is gone: takes the SDK's reports over HTTP on this machine, answers
// each with 200, keeps it and prints one line: the path, the API key header and the body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace BugSenseServer {

	public record Report (string Path, string ApiKey, string Body);

	public class Server : IDisposable {

		readonly HttpListener listener = new HttpListener ();
		readonly TextWriter output;
		readonly List<Report> reports = new List<Report> ();

		public Server (string prefix, TextWriter output)
		{
			this.output = output;
			listener.Prefixes.Add (prefix);
			listener.Start ();
			new Thread (Serve) { IsBackground = true }.Start ();
		}

		public Report[] Reports {
			get {
				lock (reports)
					return reports.ToArray ();
			}
		}

		void Serve ()
		{
			while (true) {
				HttpListenerContext context;
				try {
					context = listener.GetContext ();
				} catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException) {
					return;
				}
				using (var reader = new StreamReader (context.Request.InputStream)) {
					var report = new Report (context.Request.Url.AbsolutePath, context.Request.Headers ["X-BugSense-Api-Key"], reader.ReadToEnd ());
					lock (reports)
						reports.Add (report);
					output.WriteLine ($"{report.Path} {report.ApiKey} {report.Body}");
				}
				context.Response.StatusCode = 200;
				context.Response.Close ();
			}
		}

		public void Dispose ()
		{
			listener.Close ();
		}
	}
}
