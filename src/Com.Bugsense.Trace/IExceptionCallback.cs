/*
 * Binds a Java callback interface so managed code can implement lastBreath, which receives an
 * Exception; each attribute maps a member to its JNI name, signature and invoker.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Bugsense.Trace {
    [Register ("com/bugsense/trace/ExceptionCallback", "", "Com.Bugsense.Trace.IExceptionCallbackInvoker")]
    public interface IExceptionCallback : IJavaObject, IDisposable
    {
        [Register ("lastBreath", "(Ljava/lang/Exception;)V", "GetLastBreath_Ljava_lang_Exception_Handler:Com.Bugsense.Trace.IExceptionCallbackInvoker, BugSenseBinding")]
        void LastBreath (Java.Lang.Exception p0);
    }
}
