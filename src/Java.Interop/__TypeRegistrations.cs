/*
 * Registers Java package mappings with TypeManager; both arrays here are empty, so none are added.
 */
using System;
using System.Linq;
using Java.Interop;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{
			}, new global::System.Converter<string, Type> [] {
			});
		}

		/// <summary>
		/// Maps a Java type name to a managed Type, giving null when no mapping exists.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string simple = TypeManager.LookupTypeMapping (mappings, javaType);
			if (simple == null)
				return null;
			return Type.GetType (simple);
		}
	}
}
