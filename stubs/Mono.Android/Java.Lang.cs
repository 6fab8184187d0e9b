// Stand-in for Xamarin.Android's Java.Lang types (Mono.Android.dll). These are their own Java objects: an app's
// object (made with Object ()) is too, and a binding's object (made with a handle) is the peer of a Java side one.
using System;
using Android.Runtime;

namespace Java.Lang {

	public class Object : IJavaObject {

		IntPtr handle;

		public Object ()
		{
			handle = JNIEnv.ToLocalJniHandle (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.Bind (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JNIEnv.GetObject (handle, typeof (T));
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {

		public Throwable ()
		{
		}

		public Throwable (string message) : base (message)
		{
		}

		public IntPtr Handle {
			get { return JNIEnv.ToLocalJniHandle (this); }
		}

		public void Dispose ()
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {

		public Exception ()
		{
		}

		public Exception (string message) : base (message)
		{
		}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object {

		[ThreadStatic]
		static Thread current;
		static object default_handler;
		static bool hooked;

		Thread ()
		{
		}

		public static Thread CurrentThread ()
		{
			return current ??= new Thread ();
		}

		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler {
			get { return GetObject<IUncaughtExceptionHandler> (JNIEnv.ToLocalJniHandle (default_handler), JniHandleOwnership.DoNotTransfer); }
			set { setDefaultUncaughtExceptionHandler (JNIEnv.ToObject (value?.Handle ?? IntPtr.Zero)); }
		}

		// Java's own accessors, for the Java side: the handler is kept as a Java object.
		public static object getDefaultUncaughtExceptionHandler ()
		{
			return default_handler;
		}

		public static void setDefaultUncaughtExceptionHandler (object handler)
		{
			default_handler = handler;
			if (!hooked) {
				hooked = true;
				AppDomain.CurrentDomain.UnhandledException += Uncaught;
			}
		}

		// As Android does, an exception that nothing in the program catches goes to the default handler.
		static void Uncaught (object sender, UnhandledExceptionEventArgs e)
		{
			if (default_handler == null)
				return;
			Throwable throwable = e.ExceptionObject as Throwable ?? new Throwable (e.ExceptionObject.ToString ());
			IntPtr handler = JNIEnv.ToLocalJniHandle (default_handler);
			JNIEnv.CallVoidMethod (handler, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handler), "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V"),
					new JValue (CurrentThread ()), new JValue (throwable));
		}

		[Register ("java/lang/Thread$UncaughtExceptionHandler", "", "")]
		public interface IUncaughtExceptionHandler : IJavaObject {
			[Register ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "")]
			void UncaughtException (Thread t, Throwable e);
		}
	}
}
