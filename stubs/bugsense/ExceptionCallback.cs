// Stand-in for the BugSense SDK's jar (com.bugsense.trace.ExceptionCallback). The app's callback is an app class,
// which the runtime calls through the binding's IExceptionCallback (see DefaultExceptionHandler).
namespace com.bugsense.trace {

	public interface ExceptionCallback {
		void lastBreath (Java.Lang.Exception e);
	}
}
