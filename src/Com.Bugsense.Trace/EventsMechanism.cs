/*
 * Binds the Java class com/bugsense/trace/EventsMechanism to managed code through JNI, using the
 * same lazily cached method IDs and class_ref pattern. The static members call static Java methods
 * against class_ref, while SendSavedEvents is an instance call made on this object's Handle. The
 * class is sealed, so its protected members are reachable only from inside it. String arguments
 * become JNI local references that are deleted after each call.
 */
using System;
using Android.Runtime;

namespace Com.Bugsense.Trace
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bugsense.trace']/class[@name='EventsMechanism']"
	[global::Android.Runtime.Register ("com/bugsense/trace/EventsMechanism", DoNotGenerateAcw=true)]
	public sealed class EventsMechanism : global::Java.Lang.Object
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first class_ref access and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bugsense/trace/EventsMechanism", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventsMechanism); }
		}

		/// <summary>
		/// Wraps an existing Java EventsMechanism handle. It is internal, so only code in this
		/// assembly can create wrappers this way.
		/// </summary>
		internal EventsMechanism (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bugsense.trace']/class[@name='EventsMechanism']/constructor[@name='EventsMechanism' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public EventsMechanism () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (EventsMechanism)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Resolves <init>()V once, then creates the Java object and lets SetHandle own the
			// returned local reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='EventsMechanism']/method[@name='getInstance' and count(parameter)=0]"
		protected static global::Com.Bugsense.Trace.EventsMechanism Instance {
			[Register ("getInstance", "()Lcom/bugsense/trace/EventsMechanism;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/bugsense/trace/EventsMechanism;");
				// Calls the static getInstance and wraps the returned reference as an
				// EventsMechanism. TransferLocalRef hands that reference to GetObject.
				return Java.Lang.Object.GetObject<Com.Bugsense.Trace.EventsMechanism> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getFlatLine_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='EventsMechanism']/method[@name='getFlatLine' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFlatLine", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		protected static string GetFlatLine (string p0)
		{
			if (id_getFlatLine_Ljava_lang_String_ == IntPtr.Zero)
				id_getFlatLine_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getFlatLine", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// GetString with TransferLocalRef turns the returned Java string into a managed string
			// and takes over its reference. The result is kept in __ret so the argument can be
			// freed before returning.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFlatLine_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_saveEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='EventsMechanism']/method[@name='saveEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("saveEvent", "(Ljava/lang/String;)V", "")]
		protected static void SaveEvent (string p0)
		{
			if (id_saveEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_saveEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_saveEvent_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_sendSavedEvents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='EventsMechanism']/method[@name='sendSavedEvents' and count(parameter)=0]"
		[Register ("sendSavedEvents", "()V", "")]
		protected void SendSavedEvents ()
		{
			// Looks the ID up with GetMethodID rather than GetStaticMethodID, because
			// sendSavedEvents is an instance method. It is invoked on Handle, so this object must
			// already have a Java peer.
			if (id_sendSavedEvents == IntPtr.Zero)
				id_sendSavedEvents = JNIEnv.GetMethodID (class_ref, "sendSavedEvents", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_sendSavedEvents);
		}

		static IntPtr id_transmitEventSync_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.bugsense.trace']/class[@name='EventsMechanism']/method[@name='transmitEventSync' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("transmitEventSync", "(Ljava/lang/String;)Z", "")]
		protected static bool TransmitEventSync (string p0)
		{
			if (id_transmitEventSync_Ljava_lang_String_ == IntPtr.Zero)
				id_transmitEventSync_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "transmitEventSync", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// The Java boolean result ("Z") is stored first. The argument's local reference is
			// then deleted, and the stored value is returned.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_transmitEventSync_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
