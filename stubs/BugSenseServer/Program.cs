// Stand-in for the BugSense service: dotnet run --project stubs/BugSenseServer [-- http://localhost:PORT/]
using System;
using System.Threading;

string prefix = args.Length > 0 ? args [0] : "http://localhost:8085/";
using var server = new BugSenseServer.Server (prefix, Console.Out);
Console.WriteLine ("BugSense server stand-in listening on " + prefix);
Thread.Sleep (Timeout.Infinite);
