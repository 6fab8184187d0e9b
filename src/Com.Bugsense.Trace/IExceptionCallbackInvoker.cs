/*
 * Wraps a Java object that implements ExceptionCallback so managed code can call it, and routes
 * Java calls of lastBreath to managed implementations. The constructor checks the handle's type
 * and keeps a global reference to its class, which LastBreath uses to find the method ID and
 * Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Bugsense.Trace {
    [global::Android.Runtime.Register ("com/bugsense/trace/ExceptionCallback", DoNotGenerateAcw = true)]
    internal class IExceptionCallbackInvoker : Java.Lang.Object, IExceptionCallback
    {
        /// <summary>
        /// Resolved once for the type; Validate checks every incoming handle against it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/bugsense/trace/ExceptionCallback");

        IntPtr class_ref;

        public static IExceptionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IExceptionCallback> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.bugsense.trace.ExceptionCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after deletion stops a repeated Dispose from deleting the same global
            // reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IExceptionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer)
            : base (Validate (handle), transfer)
        {
            // The local class reference lasts only for the current JNI frame, so it is promoted to
            // a global one kept until Dispose, then freed.
            IntPtr localRef = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (localRef);
            JNIEnv.DeleteLocalRef (localRef);
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IExceptionCallbackInvoker); }
        }

        static Delegate cb_lastBreath_Ljava_lang_Exception_;

        static Delegate GetLastBreath_Ljava_lang_Exception_Handler ()
        {
            // Created on the first request and cached, so later lookups return the same delegate.
            if (cb_lastBreath_Ljava_lang_Exception_ == null)
                cb_lastBreath_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LastBreath_Ljava_lang_Exception_);
            return cb_lastBreath_Ljava_lang_Exception_;
        }

        static void n_LastBreath_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both handles are wrapped with DoNotTransfer, so the managed wrappers do not take
            // ownership of the caller's Java references.
            IExceptionCallback callback = Java.Lang.Object.GetObject<IExceptionCallback> (native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Exception p0 = Java.Lang.Object.GetObject<Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
            callback.LastBreath (p0);
        }

        IntPtr id_lastBreath_Ljava_lang_Exception_;

        public void LastBreath (Java.Lang.Exception p0)
        {
            // Looked up against the cached class on the first call, then reused by this instance.
            if (id_lastBreath_Ljava_lang_Exception_ == IntPtr.Zero)
                id_lastBreath_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "lastBreath", "(Ljava/lang/Exception;)V");
            JValue[] args = new JValue[1];
            args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_lastBreath_Ljava_lang_Exception_, args);
        }
    }
}
