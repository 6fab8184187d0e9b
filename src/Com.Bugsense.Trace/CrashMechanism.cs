/*
 * Lets managed code call the static and instance methods of a Java crash-handling class through
 * JNI. Each wrapper follows one pattern: resolve the class through class_ref, look up the method
 * ID on first use and cache it in a static field, turn managed reference arguments into JNI local
 * references, make the call, convert any returned string or object, then delete the local
 * references it created. The one instance method needs a live Java object, which comes from the
 * public constructor or from the Instance property.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Bugsense.Trace
{
    [Register("com/bugsense/trace/CrashMechanism", DoNotGenerateAcw = true)]
    public sealed class CrashMechanism : Java.Lang.Object
    {
        /// <summary>
        /// These mirror the Java class's integer constants under the names given in Register; being
        /// const, their values are compiled in here and are not read from Java at run time.
        /// </summary>
        [Register("CRASH")]
        protected const int Crash = 1;
        [Register("HANDLEDEXCEPTION")]
        public const int Handledexception = 0;
        /// <summary>
        /// Holds the Java class reference that FindClass fills on first use; it starts at
        /// IntPtr.Zero.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each id_ field caches one JNI method ID, starting at IntPtr.Zero and filled by the first
        /// call of its wrapper; the suffix encodes the Java signature, so overloaded methods get
        /// separate fields.
        /// </summary>
        private static IntPtr id_ctor;
        private static IntPtr id_getInstance;
        private static IntPtr id_createJSONFromCrash_Ljava_lang_String_IIIarrayLjava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_IJLjava_util_Map_;
        private static IntPtr id_saveCrash_Ljava_lang_String_I;
        private static IntPtr id_saveFixNotification_Ljava_lang_String_;
        private static IntPtr id_sendSavedCrashes;
        private static IntPtr id_transmitCrashASync_Ljava_lang_String_I;
        private static IntPtr id_transmitCrashSync_Ljava_lang_String_I;

        /// <summary>
        /// Resolves the Java class by its slash-separated name; passing java_class_handle by ref
        /// lets FindClass store the reference there, so later reads reuse it instead of looking the
        /// class up again.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/bugsense/trace/CrashMechanism", ref java_class_handle); }
        }

        /// <summary>
        /// Supply the base Java.Lang.Object with the Java class and the managed type that this
        /// binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof (CrashMechanism); }
        }

        /// <summary>
        /// Wraps a Java object handle that already exists; transfer tells the base whether to take
        /// over, copy or leave the reference.
        /// </summary>
        internal CrashMechanism(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object; the base call with IntPtr.Zero leaves Handle empty unless a
        /// handle is already bound, and in that case nothing more is done.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public CrashMechanism() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // A runtime type other than CrashMechanism is created through CreateInstance for that
            // type, not through the cached constructor ID.
            if (GetType() != typeof (CrashMechanism))
            {
                SetHandle(JNIEnv.CreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                return;
            }
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // TransferLocalRef hands the new local reference to the wrapper, which then owns its
            // release.
            SetHandle(JNIEnv.NewObject(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls the Java static getInstance and wraps the result; GetObject returns an existing
        /// wrapper for the same Java object or builds one with the handle constructor, and it takes
        /// ownership of the returned local reference.
        /// </summary>
        protected static CrashMechanism Instance
        {
            [Register("getInstance", "()Lcom/bugsense/trace/CrashMechanism;", "GetGetInstanceHandler")]
            get
            {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "getInstance",
                                                              "()Lcom/bugsense/trace/CrashMechanism;");
                return
                    GetObject<CrashMechanism>(
                        JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Builds a string from crash details by calling the Java static createJSONFromCrash; the
        /// eleven JValue arguments must follow the order of the signature letters, so p9 fills the
        /// J (long) slot and p4 the String array slot.
        /// </summary>
        [Register("createJSONFromCrash",
            "(Ljava/lang/String;III[Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;IJLjava/util/Map;)Ljava/lang/String;",
            "")]
        protected static string CreateJSONFromCrash(string p0, int p1, int p2, int p3, string[] p4, string p5,
                                                           IDictionary<string, string> p6,
                                                           IDictionary<string, string> p7, int p8, long p9,
                                                           IDictionary<string, string> p10)
        {
            if (id_createJSONFromCrash_Ljava_lang_String_IIIarrayLjava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_IJLjava_util_Map_ ==
                IntPtr.Zero)
                id_createJSONFromCrash_Ljava_lang_String_IIIarrayLjava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_IJLjava_util_Map_ =
                    JNIEnv.GetStaticMethodID(class_ref, "createJSONFromCrash",
                                             "(Ljava/lang/String;III[Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;IJLjava/util/Map;)Ljava/lang/String;");
            // Each reference-type argument becomes a local reference, and the three dictionaries
            // are copied into Java maps; the int and long arguments go straight into JValue.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p4 = JNIEnv.NewArray(p4);
            IntPtr native_p5 = JNIEnv.NewString(p5);
            IntPtr native_p6 = JavaDictionary<string, string>.ToLocalJniHandle(p6);
            IntPtr native_p7 = JavaDictionary<string, string>.ToLocalJniHandle(p7);
            IntPtr native_p10 = JavaDictionary<string, string>.ToLocalJniHandle(p10);
            // GetString turns the returned java.lang.String into a managed string and, with
            // TransferLocalRef, also releases that result's local reference.
            string __ret = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref,
                                                                          id_createJSONFromCrash_Ljava_lang_String_IIIarrayLjava_lang_String_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_IJLjava_util_Map_,
                                                                          new JValue(native_p0), new JValue(p1),
                                                                          new JValue(p2), new JValue(p3),
                                                                          new JValue(native_p4), new JValue(native_p5),
                                                                          new JValue(native_p6),
                                                                          new JValue(native_p7), new JValue(p8),
                                                                          new JValue(p9),
                                                                          new JValue(native_p10)),
                                            JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            // After the call, CopyArray writes the Java array's elements back into p4, so the
            // caller sees any change Java made to the array.
            if (p4 != null)
            {
                JNIEnv.CopyArray(native_p4, p4);
                JNIEnv.DeleteLocalRef(native_p4);
            }
            // The local references are released at once because JNI allows only a limited number
            // per native frame, and repeated calls would otherwise pile them up.
            JNIEnv.DeleteLocalRef(native_p5);
            JNIEnv.DeleteLocalRef(native_p6);
            JNIEnv.DeleteLocalRef(native_p7);
            JNIEnv.DeleteLocalRef(native_p10);
            return __ret;
        }

        /// <summary>
        /// Passes a string and an int to the Java static saveCrash; the string exists as a local
        /// reference only for the length of the call.
        /// </summary>
        [Register("saveCrash", "(Ljava/lang/String;I)V", "")]
        protected static void SaveCrash(string p0, int p1)
        {
            if (id_saveCrash_Ljava_lang_String_I == IntPtr.Zero)
                id_saveCrash_Ljava_lang_String_I = JNIEnv.GetStaticMethodID(class_ref, "saveCrash",
                                                                            "(Ljava/lang/String;I)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_saveCrash_Ljava_lang_String_I, new JValue(native_p0),
                                        new JValue(p1));
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Same pattern with a single string argument, calling the static saveFixNotification.
        /// </summary>
        [Register("saveFixNotification", "(Ljava/lang/String;)V", "")]
        protected static void SaveFixNotification(string p0)
        {
            if (id_saveFixNotification_Ljava_lang_String_ == IntPtr.Zero)
                id_saveFixNotification_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "saveFixNotification",
                                                                                     "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_saveFixNotification_Ljava_lang_String_, new JValue(native_p0));
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Unlike the other wrappers this is an instance call: it gets the ID with GetMethodID and
        /// invokes it on Handle, so this wrapper must hold a live Java object, for example one
        /// obtained from Instance.
        /// </summary>
        [Register("sendSavedCrashes", "()V", "")]
        protected void SendSavedCrashes()
        {
            if (id_sendSavedCrashes == IntPtr.Zero)
                id_sendSavedCrashes = JNIEnv.GetMethodID(class_ref, "sendSavedCrashes", "()V");
            JNIEnv.CallVoidMethod(Handle, id_sendSavedCrashes);
        }

        /// <summary>
        /// Calls the static transmitCrashASync with the same string and int shape as SaveCrash, and
        /// gives back no result.
        /// </summary>
        [Register("transmitCrashASync", "(Ljava/lang/String;I)V", "")]
        protected static void TransmitCrashASync(string p0, int p1)
        {
            if (id_transmitCrashASync_Ljava_lang_String_I == IntPtr.Zero)
                id_transmitCrashASync_Ljava_lang_String_I = JNIEnv.GetStaticMethodID(class_ref, "transmitCrashASync",
                                                                                     "(Ljava/lang/String;I)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_transmitCrashASync_Ljava_lang_String_I, new JValue(native_p0),
                                        new JValue(p1));
            JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Calls the static transmitCrashSync and returns its Java boolean; the string's local
        /// reference is deleted before the result is returned.
        /// </summary>
        [Register("transmitCrashSync", "(Ljava/lang/String;I)Z", "")]
        protected static bool TransmitCrashSync(string p0, int p1)
        {
            if (id_transmitCrashSync_Ljava_lang_String_I == IntPtr.Zero)
                id_transmitCrashSync_Ljava_lang_String_I = JNIEnv.GetStaticMethodID(class_ref, "transmitCrashSync",
                                                                                    "(Ljava/lang/String;I)Z");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            bool __ret = JNIEnv.CallStaticBooleanMethod(class_ref, id_transmitCrashSync_Ljava_lang_String_I,
                                                        new JValue(native_p0), new JValue(p1));
            JNIEnv.DeleteLocalRef(native_p0);
            return __ret;
        }
    }
}
