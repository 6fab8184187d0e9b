/*
 * Binds the Java class com/bugsense/trace/BugSenseHandler to managed code through JNI, exposing
 * one static boolean field and a set of static methods, plus a public constructor. Each member
 * looks up its JNI field or method ID on first use, keeps it in a static IntPtr, and reuses it on
 * later calls against the shared class_ref. String and dictionary arguments are turned into JNI
 * local references before the call and deleted right after it. Context, Exception and callback
 * arguments are passed by their existing handles, so nothing needs freeing for them. The only
 * shared state is the cached class handle and the per-member ID fields.
 */
using System;
using Android.Runtime;

namespace Com.Bugsense.Trace
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']"
	[global::Android.Runtime.Register ("com/bugsense/trace/BugSenseHandler", DoNotGenerateAcw=true)]
	public class BugSenseHandler : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/field[@name='I_WANT_TO_DEBUG']"
		[global::Android.Runtime.Register ("I_WANT_TO_DEBUG")]
		public static bool IWantToDebug {
			// The static field ID is looked up once with signature "Z" (Java boolean) and cached.
			// After that, each read goes straight to GetStaticBooleanField with no further lookup.
			get {
				if (I_WANT_TO_DEBUG_jfieldId == IntPtr.Zero)
					I_WANT_TO_DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "I_WANT_TO_DEBUG", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, I_WANT_TO_DEBUG_jfieldId);
			}
			// The setter shares the cached ID with the getter, so whichever of them runs first
			// resolves it. Writing also needs no prior read.
			set {
				if (I_WANT_TO_DEBUG_jfieldId == IntPtr.Zero)
					I_WANT_TO_DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "I_WANT_TO_DEBUG", "Z");
				JNIEnv.SetStaticField (class_ref, I_WANT_TO_DEBUG_jfieldId, value);
			}
		}
		/// <summary>
		/// Holds the JNI field ID for I_WANT_TO_DEBUG. IntPtr.Zero means it has not been looked up
		/// yet, and every accessor tests for that.
		/// </summary>
		static IntPtr I_WANT_TO_DEBUG_jfieldId;

		/// <summary>
		/// Passed by ref into JNIEnv.FindClass, which fills it on the first class_ref access so
		/// that later accesses reuse the same class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in this class goes through this property. The Java class
		/// therefore has to be loadable before any member here can work.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bugsense/trace/BugSenseHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides tell the binding runtime which Java class and which managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BugSenseHandler); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BugSenseHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor "&lt;init&gt;" with signature
		/// "()V".
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/constructor[@name='BugSenseHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BugSenseHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this instance, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its Java object from JNIEnv.CreateInstance using its own
			// runtime type. Calling BugSenseHandler's own <init> directly would instead produce a
			// plain Java BugSenseHandler object.
			if (GetType () != typeof (BugSenseHandler)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// For the exact type, <init>()V is resolved once and NewObject builds the object.
			// TransferLocalRef hands the returned local reference to SetHandle to own.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached static method ID for getCallback. The Java signature says it returns an
		/// ExceptionCallback object.
		/// </summary>
		static IntPtr id_getCallback;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='getCallback' and count(parameter)=0]"
		protected static IExceptionCallback Callback {
			[Register ("getCallback", "()Lcom/bugsense/trace/ExceptionCallback;", "GetGetCallbackHandler")]
			get {
				if (id_getCallback == IntPtr.Zero)
					id_getCallback = JNIEnv.GetStaticMethodID (class_ref, "getCallback", "()Lcom/bugsense/trace/ExceptionCallback;");
				// The local reference returned by getCallback is wrapped as IExceptionCallback.
				// TransferLocalRef lets GetObject take over and release that reference, so no
				// DeleteLocalRef follows.
				return Java.Lang.Object.GetObject<Com.Bugsense.Trace.IExceptionCallback> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCallback), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached static method ID for getCrashExtraData, whose Java return type is HashMap.
		/// </summary>
		static IntPtr id_getCrashExtraData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='getCrashExtraData' and count(parameter)=0]"
		public static global::System.Collections.Generic.IDictionary<string, string> CrashExtraData {
			[Register ("getCrashExtraData", "()Ljava/util/HashMap;", "GetGetCrashExtraDataHandler")]
			get {
				if (id_getCrashExtraData == IntPtr.Zero)
					id_getCrashExtraData = JNIEnv.GetStaticMethodID (class_ref, "getCrashExtraData", "()Ljava/util/HashMap;");
				// The returned HashMap handle is wrapped as an IDictionary<string, string> through
				// JavaDictionary.FromJniHandle, which takes ownership of the local reference.
				return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCrashExtraData), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for the two-string addCrashExtraData overload. Each Java signature has
		/// its own field because JNI method IDs are resolved per name and signature.
		/// </summary>
		static IntPtr id_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='addCrashExtraData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addCrashExtraData", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void AddCrashExtraData (string p0, string p1)
		{
			if (id_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "addCrashExtraData", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a Java string local reference. For example,
			// AddCrashExtraData("k", "v") creates two references and sends them as the first and
			// second Java arguments.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The JValue array must follow the order in the Java signature. Swapping entries 0 and
			// 1 would reverse the two strings on the Java side.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_addCrashExtraData_Ljava_lang_String_Ljava_lang_String_, __args);
			// Deleting both local references right after the call stops repeated calls from
			// filling the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_addCrashExtraMap_Ljava_util_HashMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='addCrashExtraMap' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
		[Register ("addCrashExtraMap", "(Ljava/util/HashMap;)V", "")]
		public static void AddCrashExtraMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_addCrashExtraMap_Ljava_util_HashMap_ == IntPtr.Zero)
				id_addCrashExtraMap_Ljava_util_HashMap_ = JNIEnv.GetStaticMethodID (class_ref, "addCrashExtraMap", "(Ljava/util/HashMap;)V");
			// ToLocalJniHandle yields a local JNI reference for the dictionary so it can be passed
			// as the HashMap parameter. That reference is deleted once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_addCrashExtraMap_Ljava_util_HashMap_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_clearCrashExtraData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='clearCrashExtraData' and count(parameter)=0]"
		[Register ("clearCrashExtraData", "()V", "")]
		public static void ClearCrashExtraData ()
		{
			// A no-argument static void call, so no JValue array is built.
			if (id_clearCrashExtraData == IntPtr.Zero)
				id_clearCrashExtraData = JNIEnv.GetStaticMethodID (class_ref, "clearCrashExtraData", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_clearCrashExtraData);
		}

		static IntPtr id_closeSession_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='closeSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("closeSession", "(Landroid/content/Context;)V", "")]
		public static void CloseSession (global::Android.Content.Context p0)
		{
			// The Context goes into JValue by its own handle. No local reference is created for
			// it, so nothing is deleted afterward.
			if (id_closeSession_Landroid_content_Context_ == IntPtr.Zero)
				id_closeSession_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "closeSession", "(Landroid/content/Context;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_closeSession_Landroid_content_Context_, __args);
		}

		static IntPtr id_flush_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='flush' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("flush", "(Landroid/content/Context;)V", "")]
		public static void Flush (global::Android.Content.Context p0)
		{
			// Same shape as CloseSession: one ID lookup on first use, then a single Context
			// argument passed by handle.
			if (id_flush_Landroid_content_Context_ == IntPtr.Zero)
				id_flush_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "flush", "(Landroid/content/Context;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_flush_Landroid_content_Context_, __args);
		}

		static IntPtr id_initAndStartSession_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='initAndStartSession' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("initAndStartSession", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static void InitAndStartSession (global::Android.Content.Context p0, string p1)
		{
			// Arguments are mixed here. The Context is passed by handle, and only the string gets
			// a new local reference, which is freed after the call.
			if (id_initAndStartSession_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_initAndStartSession_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initAndStartSession", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initAndStartSession_Landroid_content_Context_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_leaveBreadcrumb_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='leaveBreadcrumb' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("leaveBreadcrumb", "(Ljava/lang/String;)V", "")]
		public static void LeaveBreadcrumb (string p0)
		{
			// One string argument: create its local reference, call, then delete it.
			// RemoveCrashExtraData, SendEvent, SetUserIdentifier and the string SetLogging
			// overload all follow this pattern.
			if (id_leaveBreadcrumb_Ljava_lang_String_ == IntPtr.Zero)
				id_leaveBreadcrumb_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "leaveBreadcrumb", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_leaveBreadcrumb_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_removeCrashExtraData_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='removeCrashExtraData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeCrashExtraData", "(Ljava/lang/String;)V", "")]
		public static void RemoveCrashExtraData (string p0)
		{
			// Uses its own cached ID for removeCrashExtraData with one String parameter. The
			// string is freed after the call, as in LeaveBreadcrumb.
			if (id_removeCrashExtraData_Ljava_lang_String_ == IntPtr.Zero)
				id_removeCrashExtraData_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "removeCrashExtraData", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_removeCrashExtraData_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_sendDataOverWiFiOnly;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='sendDataOverWiFiOnly' and count(parameter)=0]"
		[Register ("sendDataOverWiFiOnly", "()V", "")]
		public static void SendDataOverWiFiOnly ()
		{
			// A static void call with no arguments, like ClearCrashExtraData.
			if (id_sendDataOverWiFiOnly == IntPtr.Zero)
				id_sendDataOverWiFiOnly = JNIEnv.GetStaticMethodID (class_ref, "sendDataOverWiFiOnly", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendDataOverWiFiOnly);
		}

		static IntPtr id_sendEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='sendEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("sendEvent", "(Ljava/lang/String;)V", "")]
		public static void SendEvent (string p0)
		{
			// The event string is converted to a Java string for the duration of the call only.
			if (id_sendEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_sendEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "sendEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendEvent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_sendException_Ljava_lang_Exception_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='sendException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("sendException", "(Ljava/lang/Exception;)V", "")]
		public static void SendException (global::Java.Lang.Exception p0)
		{
			// The parameter type is Java.Lang.Exception, so a managed System.Exception has to be
			// wrapped in a Java exception before it can be passed. It is handed over by handle.
			if (id_sendException_Ljava_lang_Exception_ == IntPtr.Zero)
				id_sendException_Ljava_lang_Exception_ = JNIEnv.GetStaticMethodID (class_ref, "sendException", "(Ljava/lang/Exception;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendException_Ljava_lang_Exception_, __args);
		}

		static IntPtr id_sendExceptionMap_Ljava_util_HashMap_Ljava_lang_Exception_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='sendExceptionMap' and count(parameter)=2 and parameter[1][@type='java.util.HashMap'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("sendExceptionMap", "(Ljava/util/HashMap;Ljava/lang/Exception;)V", "")]
		public static void SendExceptionMap (global::System.Collections.Generic.IDictionary<string, string> p0, global::Java.Lang.Exception p1)
		{
			if (id_sendExceptionMap_Ljava_util_HashMap_Ljava_lang_Exception_ == IntPtr.Zero)
				id_sendExceptionMap_Ljava_util_HashMap_Ljava_lang_Exception_ = JNIEnv.GetStaticMethodID (class_ref, "sendExceptionMap", "(Ljava/util/HashMap;Ljava/lang/Exception;)V");
			// Only the map gets a new local reference. The exception in slot 1 is passed by handle
			// and is not deleted here.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendExceptionMap_Ljava_util_HashMap_Ljava_lang_Exception_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_sendExceptionMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='sendExceptionMessage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Exception']]"
		[Register ("sendExceptionMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public static void SendExceptionMessage (string p0, string p1, global::Java.Lang.Exception p2)
		{
			if (id_sendExceptionMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
				id_sendExceptionMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetStaticMethodID (class_ref, "sendExceptionMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V");
			// Three arguments: two new string local references followed by the exception handle.
			// Only the two references created here are deleted, in the order they were made.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_sendExceptionMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_setExceptionCallback_Lcom_bugsense_trace_ExceptionCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='setExceptionCallback' and count(parameter)=1 and parameter[1][@type='com.bugsense.trace.ExceptionCallback']]"
		[Register ("setExceptionCallback", "(Lcom/bugsense/trace/ExceptionCallback;)V", "")]
		public static void SetExceptionCallback (global::Com.Bugsense.Trace.IExceptionCallback p0)
		{
			// The callback object is handed to Java by its handle. The matching getter is the
			// protected Callback property.
			if (id_setExceptionCallback_Lcom_bugsense_trace_ExceptionCallback_ == IntPtr.Zero)
				id_setExceptionCallback_Lcom_bugsense_trace_ExceptionCallback_ = JNIEnv.GetStaticMethodID (class_ref, "setExceptionCallback", "(Lcom/bugsense/trace/ExceptionCallback;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setExceptionCallback_Lcom_bugsense_trace_ExceptionCallback_, __args);
		}

		static IntPtr id_setLocalizedNotification_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='setLocalizedNotification' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setLocalizedNotification", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void SetLocalizedNotification (string p0, string p1, string p2)
		{
			// All three strings get local references, filled into the array in parameter order.
			// All three are deleted once the call returns.
			if (id_setLocalizedNotification_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setLocalizedNotification_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setLocalizedNotification", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLocalizedNotification_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// setLogging has four Java overloads, each with its own cached ID keyed by signature. C#
		/// overload resolution picks one: SetLogging(true) uses (Z)V, and SetLogging(3) uses (I)V.
		/// </summary>
		static IntPtr id_setLogging_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='setLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLogging", "(Z)V", "")]
		public static void SetLogging (bool p0)
		{
			if (id_setLogging_Z == IntPtr.Zero)
				id_setLogging_Z = JNIEnv.GetStaticMethodID (class_ref, "setLogging", "(Z)V");
			JValue[] __args = new JValue [1];
			// A JValue built from a bool is passed as a JNI jboolean to match the "Z" in the
			// signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLogging_Z, __args);
		}

		/// <summary>
		/// Cached ID for the int overload. It is kept separate from id_setLogging_Z, since a method
		/// ID for one signature cannot be used to call another.
		/// </summary>
		static IntPtr id_setLogging_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='setLogging' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogging", "(I)V", "")]
		public static void SetLogging (int p0)
		{
			if (id_setLogging_I == IntPtr.Zero)
				id_setLogging_I = JNIEnv.GetStaticMethodID (class_ref, "setLogging", "(I)V");
			JValue[] __args = new JValue [1];
			// The int is passed by value inside the JValue, so no reference cleanup is needed.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLogging_I, __args);
		}

		static IntPtr id_setLogging_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='setLogging' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setLogging", "(ILjava/lang/String;)V", "")]
		public static void SetLogging (int p0, string p1)
		{
			if (id_setLogging_ILjava_lang_String_ == IntPtr.Zero)
				id_setLogging_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setLogging", "(ILjava/lang/String;)V");
			// In the (int, String) overload only the string needs a local reference. The int in
			// slot 0 is passed by value.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLogging_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_setLogging_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='setLogging' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLogging", "(Ljava/lang/String;)V", "")]
		public static void SetLogging (string p0)
		{
			// The String-only overload. Calling SetLogging(null) resolves here, because the bool
			// and int overloads cannot take null.
			if (id_setLogging_Ljava_lang_String_ == IntPtr.Zero)
				id_setLogging_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setLogging", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLogging_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_setUserIdentifier_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='setUserIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserIdentifier", "(Ljava/lang/String;)V", "")]
		public static void SetUserIdentifier (string p0)
		{
			if (id_setUserIdentifier_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserIdentifier_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setUserIdentifier", "(Ljava/lang/String;)V");
			// The identifier string gets a local reference that is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setUserIdentifier_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_startSession_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='startSession' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("startSession", "(Landroid/content/Context;)V", "")]
		public static void StartSession (global::Android.Content.Context p0)
		{
			// Passes the Context by handle, as in CloseSession and Flush.
			if (id_startSession_Landroid_content_Context_ == IntPtr.Zero)
				id_startSession_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "startSession", "(Landroid/content/Context;)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_startSession_Landroid_content_Context_, __args);
		}

		static IntPtr id_useProxy_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='BugSenseHandler']/method[@name='useProxy' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("useProxy", "(Z)V", "")]
		public static void UseProxy (bool p0)
		{
			// A single boolean argument passed as jboolean, using the "(Z)V" signature.
			if (id_useProxy_Z == IntPtr.Zero)
				id_useProxy_Z = JNIEnv.GetStaticMethodID (class_ref, "useProxy", "(Z)V");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_useProxy_Z, __args);
		}

	}
}
