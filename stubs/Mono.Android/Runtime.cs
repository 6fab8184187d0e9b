// Stand-in for Xamarin.Android's Mono.Android.dll (Android.Runtime): the attribute, values and collection
// wrappers that a binding uses. There is no JVM here: see JNIEnv.cs for the plain one this stand-in runs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	// A call's argument: a handle or a primitive value.
	public struct JValue {
		internal readonly object value;

		public JValue (IntPtr l) { value = l; }
		public JValue (bool z) { value = z; }
		public JValue (int i) { value = i; }
		public JValue (long j) { value = j; }
		public JValue (IJavaObject l) { value = l == null ? IntPtr.Zero : l.Handle; }
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	// java.util.ArrayList is an ArrayList here.
	public static class JavaList {
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (IList) JNIEnv.ToObject (handle);
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			return items == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle (new ArrayList (items));
		}
	}

	public static class JavaArray<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (T[]) JNIEnv.ToObject (handle);
		}
	}

	// java.util.HashMap is a Dictionary here.
	public static class JavaDictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (IDictionary<K, V>) JNIEnv.ToObject (handle);
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			return dictionary == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle (new Dictionary<K, V> (dictionary));
		}
	}
}
