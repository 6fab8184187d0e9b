/*
 * Forwards static calls from managed code to a Java helper class. Each member looks up its Java
 * method ID once, marshals the arguments, calls the method, and converts the Java result to a
 * managed string, string array, bool or int. Context arguments go straight into a JValue. String
 * arguments first become Java strings through NewString and are released after the call. Three int
 * constants mirror Java fields registered by name, and the calls below are all static and need no
 * instance.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Bugsense.Trace {

	[Register ("com/bugsense/trace/Utils", DoNotGenerateAcw = true)]
	public class Utils : Java.Lang.Object {

		/// <summary>
		/// The int results of IsGPSOn, IsMobileNetworkOn and IsWifiOn come back unchanged, and
		/// nothing here maps them onto these constants.
		/// </summary>
		[Register ("STATE_DONT_KNOW")]
		public const int StateDontKnow = 2;

		[Register ("STATE_OFF")]
		public const int StateOff = 0;

		[Register ("STATE_ON")]
		public const int StateOn = 1;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// This is resolved once into java_class_handle, and every member below goes
				// through this reference.
				return JNIEnv.FindClass ("com/bugsense/trace/Utils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Utils); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists, and transfer says
		/// whether the wrapper takes over the reference.
		/// </summary>
		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public Utils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created this object first, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own Java peer type rather than one of
			// this class.
			if (GetType () != typeof (Utils)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getCPU;
		public static string CPU {
			[Register ("getCPU", "()Ljava/lang/String;", "GetGetCPUHandler")]
			get {
				// Each member keeps its method ID in its own static field from the first call, and
				// a zero ID means the lookup has not happened yet.
				if (id_getCPU == IntPtr.Zero)
					id_getCPU = JNIEnv.GetStaticMethodID (class_ref, "getCPU", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text into a managed string.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getCPU), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMem;
		public static string Mem {
			[Register ("getMem", "()Ljava/lang/String;", "GetGetMemHandler")]
			get {
				if (id_getMem == IntPtr.Zero)
					id_getMem = JNIEnv.GetStaticMethodID (class_ref, "getMem", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getMem), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTime;
		public static string Time {
			[Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetStaticMethodID (class_ref, "getTime", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_MD5_Ljava_lang_String_;
		[Register ("MD5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string MD5 (string p0)
		{
			if (id_MD5_Ljava_lang_String_ == IntPtr.Zero)
				id_MD5_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "MD5", "(Ljava/lang/String;)Ljava/lang/String;");
			// NewString makes a local reference that this method owns. It is deleted only after
			// the result has been converted, so it stays valid for the whole call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [1];
			args [0] = new JValue (native_p0);
			string result = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_MD5_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		static IntPtr id_ScreenProperties_Landroid_content_Context_;
		[Register ("ScreenProperties", "(Landroid/content/Context;)[Ljava/lang/String;", "")]
		protected static string[] ScreenProperties (Context p0)
		{
			if (id_ScreenProperties_Landroid_content_Context_ == IntPtr.Zero)
				id_ScreenProperties_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "ScreenProperties", "(Landroid/content/Context;)[Ljava/lang/String;");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			// GetArray copies the returned Java array into a managed array with string elements
			// and frees the local reference. The cast matches the element type passed in.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_ScreenProperties_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static IntPtr id_checkForRoot;
		[Register ("checkForRoot", "()Z", "")]
		protected static bool CheckForRoot ()
		{
			if (id_checkForRoot == IntPtr.Zero)
				id_checkForRoot = JNIEnv.GetStaticMethodID (class_ref, "checkForRoot", "()Z");
			// CallStaticBooleanMethod returns the Java boolean as a C# bool directly, and no
			// argument array is needed.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_checkForRoot);
		}

		static IntPtr id_exceedLimitString_Ljava_lang_String_;
		[Register ("exceedLimitString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string ExceedLimitString (string p0)
		{
			if (id_exceedLimitString_Ljava_lang_String_ == IntPtr.Zero)
				id_exceedLimitString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "exceedLimitString", "(Ljava/lang/String;)Ljava/lang/String;");
			// The ownership is the same as in MD5, so the argument's local reference is freed
			// after the result string is copied out.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [1];
			args [0] = new JValue (native_p0);
			string result = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_exceedLimitString_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		static IntPtr id_getAppsRunning_Landroid_content_Context_;
		[Register ("getAppsRunning", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string GetAppsRunning (Context p0)
		{
			if (id_getAppsRunning_Landroid_content_Context_ == IntPtr.Zero)
				id_getAppsRunning_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAppsRunning", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			// The Context needs no NewString step, because JValue takes the handle of the existing
			// Java object and there is no local reference here to delete.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getAppsRunning_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_isGPSOn_Landroid_content_Context_;
		[Register ("isGPSOn", "(Landroid/content/Context;)I", "")]
		protected static int IsGPSOn (Context p0)
		{
			if (id_isGPSOn_Landroid_content_Context_ == IntPtr.Zero)
				id_isGPSOn_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isGPSOn", "(Landroid/content/Context;)I");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			// The Java int is returned unchanged, with no check against the State constants.
			return JNIEnv.CallStaticIntMethod (class_ref, id_isGPSOn_Landroid_content_Context_, args);
		}

		static IntPtr id_isMobileNetworkOn_Landroid_content_Context_;
		[Register ("isMobileNetworkOn", "(Landroid/content/Context;)I", "")]
		protected static int IsMobileNetworkOn (Context p0)
		{
			if (id_isMobileNetworkOn_Landroid_content_Context_ == IntPtr.Zero)
				id_isMobileNetworkOn_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isMobileNetworkOn", "(Landroid/content/Context;)I");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			return JNIEnv.CallStaticIntMethod (class_ref, id_isMobileNetworkOn_Landroid_content_Context_, args);
		}

		static IntPtr id_isOnWifi_Landroid_content_Context_;
		[Register ("isOnWifi", "(Landroid/content/Context;)Z", "")]
		public static bool IsOnWifi (Context p0)
		{
			if (id_isOnWifi_Landroid_content_Context_ == IntPtr.Zero)
				id_isOnWifi_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isOnWifi", "(Landroid/content/Context;)Z");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			// Unlike IsWifiOn, which returns an int, this Java method returns a boolean, so the
			// two results are not interchangeable.
			return JNIEnv.CallStaticBooleanMethod (class_ref, id_isOnWifi_Landroid_content_Context_, args);
		}

		static IntPtr id_isWifiOn_Landroid_content_Context_;
		[Register ("isWifiOn", "(Landroid/content/Context;)I", "")]
		protected static int IsWifiOn (Context p0)
		{
			if (id_isWifiOn_Landroid_content_Context_ == IntPtr.Zero)
				id_isWifiOn_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isWifiOn", "(Landroid/content/Context;)I");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			// The int result comes back exactly as Java returned it.
			return JNIEnv.CallStaticIntMethod (class_ref, id_isWifiOn_Landroid_content_Context_, args);
		}

		static IntPtr id_manageUid_Landroid_content_Context_;
		[Register ("manageUid", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static string ManageUid (Context p0)
		{
			if (id_manageUid_Landroid_content_Context_ == IntPtr.Zero)
				id_manageUid_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "manageUid", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_manageUid_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_readFile_Ljava_lang_String_;
		[Register ("readFile", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string ReadFile (string p0)
		{
			if (id_readFile_Ljava_lang_String_ == IntPtr.Zero)
				id_readFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readFile", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [1];
			args [0] = new JValue (native_p0);
			// The returned string is converted before native_p0 is deleted, the same order used by
			// MD5 and ExceedLimitString.
			string result = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_readFile_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		static IntPtr id_readLogs;
		[Register ("readLogs", "()Ljava/lang/String;", "")]
		public static string ReadLogs ()
		{
			if (id_readLogs == IntPtr.Zero)
				id_readLogs = JNIEnv.GetStaticMethodID (class_ref, "readLogs", "()Ljava/lang/String;");
			// There are no arguments, so the call uses the overload without a JValue array.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_readLogs), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setProperties_Landroid_content_Context_;
		[Register ("setProperties", "(Landroid/content/Context;)V", "")]
		public static void SetProperties (Context p0)
		{
			if (id_setProperties_Landroid_content_Context_ == IntPtr.Zero)
				id_setProperties_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setProperties", "(Landroid/content/Context;)V");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			// This is a void call, so any effect happens on the Java side only.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setProperties_Landroid_content_Context_, args);
		}
	}
}
