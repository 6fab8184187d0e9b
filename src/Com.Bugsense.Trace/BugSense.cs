/*
 * Exposes a Java class to managed code through a constructor that creates or adopts the Java
 * instance, and a static call that forwards a Context and a string to the Java method
 * showUpgradeNotification. The Java class reference and each method ID are looked up on first use
 * and then kept in static fields, so later calls skip the lookup.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Bugsense.Trace {

	[Register ("com/bugsense/trace/BugSense", DoNotGenerateAcw = true)]
	public class BugSense : Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// reference after that.
				return JNIEnv.FindClass ("com/bugsense/trace/BugSense", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BugSense); }
		}

		protected BugSense (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public BugSense () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object wraps a Java instance that exists
			// already, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java peer type so Java can reach its
			// overrides, so CreateInstance builds that type instead of this class.
			if (GetType () != typeof (BugSense)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_showUpgradeNotification_Landroid_content_Context_Ljava_lang_String_;
		[Register ("showUpgradeNotification", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		protected static void ShowUpgradeNotification (Context p0, string p1)
		{
			if (id_showUpgradeNotification_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_showUpgradeNotification_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "showUpgradeNotification", "(Landroid/content/Context;Ljava/lang/String;)V");
			// NewString makes a local reference that this method owns. It is deleted right after
			// the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (native_p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_showUpgradeNotification_Landroid_content_Context_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
