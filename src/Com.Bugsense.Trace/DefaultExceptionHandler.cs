/*
 * Wraps a Java Thread.UncaughtExceptionHandler so managed code can build one around another
 * handler, call its uncaughtException, and override that method. Calls from managed code go out
 * through UncaughtException. Java calls into a managed subclass come in through
 * n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_, which the connector named in the
 * Register attribute hands over as a delegate. ThresholdType and ThresholdClass tell
 * UncaughtException whether the instance is this exact type, and that decides between virtual and
 * non-virtual dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Bugsense.Trace {

	[Register ("com/bugsense/trace/DefaultExceptionHandler", DoNotGenerateAcw = true)]
	public class DefaultExceptionHandler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bugsense/trace/DefaultExceptionHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DefaultExceptionHandler); }
		}

		protected DefaultExceptionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_Thread_UncaughtExceptionHandler_;
		[Register (".ctor", "(Ljava/lang/Thread$UncaughtExceptionHandler;)V", "")]
		public DefaultExceptionHandler (Java.Lang.Thread.IUncaughtExceptionHandler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DefaultExceptionHandler)) {
				JValue[] ctorArgs = new JValue [1];
				ctorArgs [0] = new JValue (p0);
				// For a subclass, p0 goes to the constructor of its Java peer type, using the same
				// signature as the direct path below.
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Ljava/lang/Thread$UncaughtExceptionHandler;)V", ctorArgs), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Ljava_lang_Thread_UncaughtExceptionHandler_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Thread_UncaughtExceptionHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Thread$UncaughtExceptionHandler;)V");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_Thread_UncaughtExceptionHandler_, args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		static Delegate GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler ()
		{
			// The delegate is built once and kept in a static field, so every registration reuses
			// it and it stays referenced while Java can call it.
			if (cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == null)
				cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_);
			return cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		}

		static void n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these three references belong to the calling Java
			// frame, so the wrappers must not release them.
			DefaultExceptionHandler __this = Java.Lang.Object.GetObject<DefaultExceptionHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Thread p0 = Java.Lang.Object.GetObject<Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p1 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed override of UncaughtException runs here.
			__this.UncaughtException (p0, p1);
		}

		static IntPtr id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		[Register ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler")]
		public virtual void UncaughtException (Java.Lang.Thread p0, Java.Lang.Throwable p1)
		{
			if (id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V");

			JValue[] args = new JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);

			// For this exact type, a virtual Java call is correct. For a subclass, a virtual call
			// would land on its Java peer, which forwards back to the managed override. If that
			// override calls base, this would loop, so the call goes non-virtually to this class's
			// Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_, args);
		}
	}
}
