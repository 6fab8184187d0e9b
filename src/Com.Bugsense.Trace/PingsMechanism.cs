/*
 * Lets managed code call a Java ping-handling class through JNI, in the same pattern as the crash
 * binding. class_ref resolves and caches the class, and each wrapper caches its method ID in a
 * static field on first use, converts string arguments to local references, calls the Java method
 * and then deletes those references. The overloaded Java methods savePing and transmitPingASync
 * each get a separate ID field keyed by signature. SendSavedPings is the only wrapper that calls a
 * method on a Java object; the others are static calls on the class.
 */
using System;
using Android.Runtime;

namespace Com.Bugsense.Trace
{
    [Register("com/bugsense/trace/PingsMechanism", DoNotGenerateAcw = true)]
    public sealed class PingsMechanism : Java.Lang.Object
    {
        /// <summary>
        /// These mirror four integer constants of the Java class under the names in Register; being
        /// const, their values are compiled in here.
        /// </summary>
        [Register("GNIP")]
        protected const int Gnip = 1;
        [Register("PING")]
        protected const int Ping = 0;
        [Register("TRANS_END")]
        protected const int TransEnd = 3;
        [Register("TRANS_START")]
        protected const int TransStart = 2;
        /// <summary>
        /// java_class_handle caches the class reference; each id_ field caches one method ID and
        /// holds IntPtr.Zero until its wrapper's first call.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        private static IntPtr id_getInstance;
        private static IntPtr id_getFlatLine_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_savePing_ILjava_lang_String_;
        private static IntPtr id_savePing_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_sendSavedPings;
        private static IntPtr id_transmitPingASync_I;
        private static IntPtr id_transmitPingASync_Ljava_lang_String_I;
        private static IntPtr id_transmitPingSync_Ljava_lang_String_;

        /// <summary>
        /// FindClass stores the resolved reference through the ref argument, so only the first read
        /// does the lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/bugsense/trace/PingsMechanism", ref java_class_handle); }
        }

        /// <summary>
        /// Tell the base Java.Lang.Object which Java class and managed type this binding
        /// represents.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof (PingsMechanism); }
        }

        /// <summary>
        /// Wraps a Java handle that already exists; transfer states who owns the reference.
        /// </summary>
        internal PingsMechanism(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object, unless the base constructor has already bound a handle, in
        /// which case it returns at once.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public PingsMechanism() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A runtime type other than PingsMechanism is instantiated through CreateInstance for
            // that type, not through the cached constructor ID.
            if (GetType() != typeof (PingsMechanism))
            {
                SetHandle(JNIEnv.CreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                return;
            }
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // The wrapper takes ownership of the new local reference through TransferLocalRef.
            SetHandle(JNIEnv.NewObject(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java static getInstance; GetObject reuses or creates a wrapper for the
        /// returned object and takes ownership of its local reference.
        /// </summary>
        protected static PingsMechanism Instance
        {
            [Register("getInstance", "()Lcom/bugsense/trace/PingsMechanism;", "GetGetInstanceHandler")]
            get
            {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance",
                                                              "()Lcom/bugsense/trace/PingsMechanism;");
                return
                    GetObject<PingsMechanism>(
                        JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the static getFlatLine with an int and three strings and returns the Java string
        /// as a managed one; p0 goes into JValue directly, while p1 to p3 become local references
        /// that are deleted after the call.
        /// </summary>
        [Register("getFlatLine", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        protected static string GetFlatLine(int p0, string p1, string p2, string p3)
        {
            if (id_getFlatLine_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getFlatLine_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ =
                    JNIEnv.GetStaticMethodID(class_ref, "getFlatLine",
                                             "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            string __ret = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref,
                                                                          id_getFlatLine_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_,
                                                                          new JValue(p0), new JValue(native_p1),
                                                                          new JValue(native_p2), new JValue(native_p3)),
                                            JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p1);
            JNIEnv.DeleteLocalRef(native_p2);
            JNIEnv.DeleteLocalRef(native_p3);
            return __ret;
        }

        /// <summary>
        /// Two-argument overload of savePing; its method ID is cached apart from the four-argument
        /// one because JNI resolves overloads by their full signature.
        /// </summary>
        [Register("savePing", "(ILjava/lang/String;)V", "")]
        protected static void SavePing(int p0, string p1)
        {
            if (id_savePing_ILjava_lang_String_ == IntPtr.Zero)
                id_savePing_ILjava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "savePing",
                                                                           "(ILjava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JNIEnv.CallStaticVoidMethod(class_ref, id_savePing_ILjava_lang_String_, new JValue(p0), new JValue(native_p1));
            JNIEnv.DeleteLocalRef(native_p1);
        }

        /// <summary>
        /// Four-argument overload of savePing; the three strings are converted before the call and
        /// released after it.
        /// </summary>
        [Register("savePing", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        protected static void SavePing(int p0, string p1, string p2, string p3)
        {
            if (id_savePing_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_savePing_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref,
                                                                                                                "savePing",
                                                                                                                "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            IntPtr native_p3 = JNIEnv.NewString(p3);
            JNIEnv.CallStaticVoidMethod(class_ref, id_savePing_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_,
                                        new JValue(p0), new JValue(native_p1), new JValue(native_p2),
                                        new JValue(native_p3));
            JNIEnv.DeleteLocalRef(native_p1);
            JNIEnv.DeleteLocalRef(native_p2);
            JNIEnv.DeleteLocalRef(native_p3);
        }

        /// <summary>
        /// Instance call on Handle, looked up with GetMethodID, so this wrapper must hold a live
        /// Java object, such as one from Instance.
        /// </summary>
        [Register("sendSavedPings", "()V", "")]
        protected void SendSavedPings()
        {
            if (id_sendSavedPings == IntPtr.Zero)
                id_sendSavedPings = JNIEnv.GetMethodID(class_ref, "sendSavedPings", "()V");
            JNIEnv.CallVoidMethod(Handle, id_sendSavedPings);
        }

        /// <summary>
        /// Only an int crosses to Java here, so no local reference is created or deleted.
        /// </summary>
        [Register("transmitPingASync", "(I)V", "")]
        protected static void TransmitPingASync(int p0)
        {
            if (id_transmitPingASync_I == IntPtr.Zero)
                id_transmitPingASync_I = JNIEnv.GetStaticMethodID(class_ref, "transmitPingASync", "(I)V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_transmitPingASync_I, new JValue(p0));
        }

        /// <summary>
        /// String-and-int overload of transmitPingASync, with its own cached ID; it returns
        /// nothing.
        /// </summary>
        [Register("transmitPingASync", "(Ljava/lang/String;I)V", "")]
        protected static void TransmitPingASync(string p0, int p1)
        {
            if (id_transmitPingASync_Ljava_lang_String_I == IntPtr.Zero)
                id_transmitPingASync_Ljava_lang_String_I = JNIEnv.GetStaticMethodID(class_ref, "transmitPingASync",
                                                                                    "(Ljava/lang/String;I)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_transmitPingASync_Ljava_lang_String_I, new JValue(native_p0),
                                        new JValue(p1));
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Returns the Java boolean from transmitPingSync; the string's local reference is deleted
        /// before the result is returned.
        /// </summary>
        [Register("transmitPingSync", "(Ljava/lang/String;)Z", "")]
        protected static bool TransmitPingSync(string p0)
        {
            if (id_transmitPingSync_Ljava_lang_String_ == IntPtr.Zero)
                id_transmitPingSync_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "transmitPingSync",
                                                                                  "(Ljava/lang/String;)Z");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_transmitPingSync_Ljava_lang_String_,
                                                        new JValue(native_p0));
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }
    }
}
