// Stand-in for the Android parts of Mono.Android.dll that the binding and the Java side use: the app's context,
// the device log, the package registry, and the namespaces the binding names in its usings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Content {

	// The app's context on this machine: the running program's name and version, and a folder of its own.
	public class Context : Java.Lang.Object {

		public Context ()
		{
			AssemblyName program = (Assembly.GetEntryAssembly () ?? typeof (Context).Assembly).GetName ();
			PackageName = program.Name;
			VersionName = program.Version.ToString ();
			VersionCode = program.Version.Major;
			FilesDir = Path.Combine (Path.GetTempPath (), program.Name, "files");
		}

		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
		public string FilesDir { get; set; }
	}
}

namespace Android.Util {

	// The device log: each line is kept, for the Java side to read back, and written to standard error.
	public static class Log {

		static readonly List<string> lines = new List<string> ();

		public static int Debug (string tag, string msg) => Write ('D', tag, msg);
		public static int Info (string tag, string msg) => Write ('I', tag, msg);
		public static int Error (string tag, string msg) => Write ('E', tag, msg);

		public static string[] Lines {
			get {
				lock (lines)
					return lines.ToArray ();
			}
		}

		static int Write (char level, string tag, string msg)
		{
			string line = $"{level}/{tag}: {msg}";
			lock (lines)
				lines.Add (line);
			Console.Error.WriteLine (line);
			return line.Length;
		}
	}
}

namespace Java.Interop {

	public static class TypeManager {

		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		// mappings are "java/Class:Managed.Type"
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			return mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length);
		}

		internal static Type Lookup (string javaType)
		{
			int slash = javaType.LastIndexOf ('/');
			Converter<string, Type> lookup;
			lock (packages)
				packages.TryGetValue (slash < 0 ? "" : javaType.Substring (0, slash), out lookup);
			return lookup?.Invoke (javaType);
		}
	}
}

namespace Android.Views {
	internal static class Namespace {}
}

namespace Android.Graphics {
	internal static class Namespace {}
}

namespace Android.Graphics.Drawables {
	internal static class Namespace {}
}
