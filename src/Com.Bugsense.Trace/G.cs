/*
 * Wraps the static fields of the Java class com/bugsense/trace/G in C# members so managed code can
 * read and write them through JNI, and lets C# create or subclass G instances. Every member
 * resolves the class through class_ref. Each property looks up its JNI field id on first use,
 * caches it in its own static IntPtr, and then moves the value across with the matching typed
 * JNIEnv call. Object-typed values travel as local references: the getters hand them over with
 * TransferLocalRef, and the setters delete the temporary ones they create once the field is
 * stored. The state lives in the Java class, so these properties hold no managed copy beyond the
 * cached ids.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Graphics.Drawables;
using Java.Lang;
using Java.Interop;
using Android.Util;
namespace Com.Bugsense.Trace {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']"
	[global::Android.Runtime.Register ("com/bugsense/trace/G", DoNotGenerateAcw=true)]
	public class G : global::Java.Lang.Object {
		
		/// <summary>
		/// Cache for the JNI handle of the Java class. It starts as IntPtr.Zero and is filled by
		/// the FindClass call in class_ref, which receives it by ref. The new modifier hides a
		/// member with the same name in the base type.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Single entry point for the class handle used by every field accessor and the
		/// constructor. Passing java_class_handle by ref lets the lookup store its result there, so
		/// later calls can reuse it instead of searching by name again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bugsense/trace/G", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Reports the Java class of this wrapper to the Java.Lang.Object base, which uses it
		/// together with ThresholdType to tell a plain G from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Managed counterpart of ThresholdClass. A subclass's GetType() differs from this value,
		/// which is how the base can see that the instance is not exactly G.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (G); }
		}
		
		/// <summary>
		/// Wraps an already existing Java object instead of creating one. The transfer argument
		/// says whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected G (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// JNI method id of G's no-argument constructor, looked up on the first direct construction
		/// of a plain G and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/constructor[@name='G' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public G () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above passes IntPtr.Zero, so Handle is normally still zero here. If it
			// is already set, a Java peer exists, and creating another one would leave two Java
			// objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass needs a Java object of its own Java type, not a bare G, so
			// CreateInstance builds it from the subclass type through its "()V" constructor. The
			// early return keeps the code below from creating a second object.
			if (GetType () != typeof (G)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}
			
			// Plain G path: the constructor id is resolved once against class_ref and then reused
			// for every later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// NewObject returns a local reference. TransferLocalRef gives it to this wrapper,
			// which takes ownership of it so the local slot does not outlive the call.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Field id cache for the static breadcrumbs list. It is shared by the getter and the
		/// setter, so whichever runs first does the lookup.
		/// </summary>
		static IntPtr breadcrumbs_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='breadcrumbs']"
		[global::Android.Runtime.Register ("breadcrumbs")]
		protected static global::System.Collections.IList Breadcrumbs {
			// Reads the static java.util.ArrayList field, whose JNI signature is
			// "Ljava/util/ArrayList;", and returns it as a JavaList. TransferLocalRef passes the
			// local reference from GetStaticObjectField to the wrapper, so nothing is left to
			// delete here.
			get {
				if (breadcrumbs_jfieldId == IntPtr.Zero)
					breadcrumbs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "breadcrumbs", "Ljava/util/ArrayList;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, breadcrumbs_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The id check is repeated in the setter because the setter may be the first member to
			// touch this field.
			set {
				if (breadcrumbs_jfieldId == IntPtr.Zero)
					breadcrumbs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "breadcrumbs", "Ljava/util/ArrayList;");
				// Turns the managed list into a Java list and yields a local reference. That
				// reference is only needed until the Java field holds its own reference to the
				// object.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, breadcrumbs_jfieldId, native_value);
				// After SetStaticField the Java field keeps the object reachable, so the temporary
				// local reference is released. Skipping this would use up a slot in the JNI local
				// reference table on every assignment.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Boolean fields use the JNI signature "Z". Primitives cross JNI by value, so unlike the
		/// object-typed properties these accessors create no references and delete none.
		/// </summary>
		static IntPtr proxyEnabled_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='proxyEnabled']"
		[global::Android.Runtime.Register ("proxyEnabled")]
		protected static bool ProxyEnabled {
			// The returned bool is a snapshot of the Java field at the moment of the call. It does
			// not follow later changes made on the Java side.
			get {
				if (proxyEnabled_jfieldId == IntPtr.Zero)
					proxyEnabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "proxyEnabled", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, proxyEnabled_jfieldId);
			}
			set {
				if (proxyEnabled_jfieldId == IntPtr.Zero)
					proxyEnabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "proxyEnabled", "Z");
				JNIEnv.SetStaticField (class_ref, proxyEnabled_jfieldId, value);
			}
		}
		
		/// <summary>
		/// Same "Z" pattern as ProxyEnabled, with its own cached id. Each property keeps a separate
		/// id field because JNI field ids are per field.
		/// </summary>
		static IntPtr sendOnlyWiFi_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='sendOnlyWiFi']"
		[global::Android.Runtime.Register ("sendOnlyWiFi")]
		protected static bool SendOnlyWiFi {
			get {
				if (sendOnlyWiFi_jfieldId == IntPtr.Zero)
					sendOnlyWiFi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sendOnlyWiFi", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, sendOnlyWiFi_jfieldId);
			}
			set {
				if (sendOnlyWiFi_jfieldId == IntPtr.Zero)
					sendOnlyWiFi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sendOnlyWiFi", "Z");
				JNIEnv.SetStaticField (class_ref, sendOnlyWiFi_jfieldId, value);
			}
		}
		
		/// <summary>
		/// String fields use the signature "Ljava/lang/String;". A mismatch between this name or
		/// signature and the Java declaration makes the field id lookup fail instead of returning a
		/// usable id.
		/// </summary>
		static IntPtr userIdentifier_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='userIdentifier']"
		[global::Android.Runtime.Register ("userIdentifier")]
		protected static string UserIdentifier {
			// GetStaticObjectField returns a local reference to the Java string. GetString
			// converts it to a managed string and, through TransferLocalRef, takes responsibility
			// for releasing that reference.
			get {
				if (userIdentifier_jfieldId == IntPtr.Zero)
					userIdentifier_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "userIdentifier", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, userIdentifier_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// NewString creates a new Java string from the managed value as a local reference,
			// which the field assignment then points at.
			set {
				if (userIdentifier_jfieldId == IntPtr.Zero)
					userIdentifier_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "userIdentifier", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, userIdentifier_jfieldId, native_value);
				// Releases the temporary string reference once the Java field holds its own
				// reference, matching the cleanup in the breadcrumbs setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// One more string field with the same get/convert and create/store/delete steps as
		/// UserIdentifier. Only the field name differs.
		/// </summary>
		static IntPtr ANALYTICS_URL_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='ANALYTICS_URL']"
		[global::Android.Runtime.Register ("ANALYTICS_URL")]
		protected static string AnalyticsUrl {
			get {
				if (ANALYTICS_URL_jfieldId == IntPtr.Zero)
					ANALYTICS_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANALYTICS_URL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANALYTICS_URL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ANALYTICS_URL_jfieldId == IntPtr.Zero)
					ANALYTICS_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANALYTICS_URL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, ANALYTICS_URL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// String field read and written exactly like UserIdentifier. Note that any change made
		/// through the setter replaces the value for all Java code reading the field.
		/// </summary>
		static IntPtr ANDROID_VERSION_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='ANDROID_VERSION']"
		[global::Android.Runtime.Register ("ANDROID_VERSION")]
		protected static string AndroidVersion {
			get {
				if (ANDROID_VERSION_jfieldId == IntPtr.Zero)
					ANDROID_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDROID_VERSION", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANDROID_VERSION_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ANDROID_VERSION_jfieldId == IntPtr.Zero)
					ANDROID_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDROID_VERSION", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, ANDROID_VERSION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='BUGSENSE_VERSION']"
		[global::Android.Runtime.Register ("BUGSENSE_VERSION")]
		protected const global::System.String BugsenseVersion = "3.4";
		
		/// <summary>
		/// String field with the same JNI handling as the others. The value is stored on the Java
		/// class, not in the managed wrapper.
		/// </summary>
		static IntPtr API_KEY_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='API_KEY']"
		[global::Android.Runtime.Register ("API_KEY")]
		protected static string ApiKey {
			get {
				if (API_KEY_jfieldId == IntPtr.Zero)
					API_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_KEY", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_KEY_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (API_KEY_jfieldId == IntPtr.Zero)
					API_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_KEY", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, API_KEY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// String-typed field despite its name. It goes through GetString and NewString like every
		/// other "Ljava/lang/String;" member here.
		/// </summary>
		static IntPtr APPS_RUNNING_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='APPS_RUNNING']"
		[global::Android.Runtime.Register ("APPS_RUNNING")]
		protected static string AppsRunning {
			get {
				if (APPS_RUNNING_jfieldId == IntPtr.Zero)
					APPS_RUNNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPS_RUNNING", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPS_RUNNING_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (APPS_RUNNING_jfieldId == IntPtr.Zero)
					APPS_RUNNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPS_RUNNING", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, APPS_RUNNING_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Same string accessor pattern, with its own lazily filled field id.
		/// </summary>
		static IntPtr APP_PACKAGE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='APP_PACKAGE']"
		[global::Android.Runtime.Register ("APP_PACKAGE")]
		protected static string AppPackage {
			get {
				if (APP_PACKAGE_jfieldId == IntPtr.Zero)
					APP_PACKAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_PACKAGE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_PACKAGE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (APP_PACKAGE_jfieldId == IntPtr.Zero)
					APP_PACKAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_PACKAGE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, APP_PACKAGE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Same string accessor pattern. Each getter call makes a fresh managed string from the
		/// current Java value.
		/// </summary>
		static IntPtr APP_VERSION_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='APP_VERSION']"
		[global::Android.Runtime.Register ("APP_VERSION")]
		protected static string AppVersion {
			get {
				if (APP_VERSION_jfieldId == IntPtr.Zero)
					APP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_VERSION", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_VERSION_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (APP_VERSION_jfieldId == IntPtr.Zero)
					APP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_VERSION", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, APP_VERSION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// String field, not an int: the signature is "Ljava/lang/String;", so the value comes back
		/// as text and is passed through as text.
		/// </summary>
		static IntPtr APP_VERSIONCODE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='APP_VERSIONCODE']"
		[global::Android.Runtime.Register ("APP_VERSIONCODE")]
		protected static string AppVersioncode {
			get {
				if (APP_VERSIONCODE_jfieldId == IntPtr.Zero)
					APP_VERSIONCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_VERSIONCODE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_VERSIONCODE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (APP_VERSIONCODE_jfieldId == IntPtr.Zero)
					APP_VERSIONCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_VERSIONCODE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, APP_VERSIONCODE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// String field with the usual local-reference cleanup in the setter.
		/// </summary>
		static IntPtr FILES_PATH_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='FILES_PATH']"
		[global::Android.Runtime.Register ("FILES_PATH")]
		protected static string FilesPath {
			get {
				if (FILES_PATH_jfieldId == IntPtr.Zero)
					FILES_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILES_PATH", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FILES_PATH_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FILES_PATH_jfieldId == IntPtr.Zero)
					FILES_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FILES_PATH", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, FILES_PATH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Boolean field ("Z") with the same by-value handling as ProxyEnabled.
		/// </summary>
		static IntPtr HAS_ROOT_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='HAS_ROOT']"
		[global::Android.Runtime.Register ("HAS_ROOT")]
		protected static bool HasRoot {
			get {
				if (HAS_ROOT_jfieldId == IntPtr.Zero)
					HAS_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HAS_ROOT", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, HAS_ROOT_jfieldId);
			}
			set {
				if (HAS_ROOT_jfieldId == IntPtr.Zero)
					HAS_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HAS_ROOT", "Z");
				JNIEnv.SetStaticField (class_ref, HAS_ROOT_jfieldId, value);
			}
		}
		
		/// <summary>
		/// Declared as int with the signature "I", not as a boolean. Any int value is read and
		/// written unchanged, so code using this property must not assume only two states.
		/// </summary>
		static IntPtr IS_GPS_ON_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='IS_GPS_ON']"
		[global::Android.Runtime.Register ("IS_GPS_ON")]
		protected static int IsGpsOn {
			// GetStaticIntField returns the primitive directly, so no reference handling is
			// needed.
			get {
				if (IS_GPS_ON_jfieldId == IntPtr.Zero)
					IS_GPS_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_GPS_ON", "I");
				return JNIEnv.GetStaticIntField (class_ref, IS_GPS_ON_jfieldId);
			}
			set {
				if (IS_GPS_ON_jfieldId == IntPtr.Zero)
					IS_GPS_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_GPS_ON", "I");
				JNIEnv.SetStaticField (class_ref, IS_GPS_ON_jfieldId, value);
			}
		}
		
		/// <summary>
		/// Int field ("I") with the same handling as IsGpsOn.
		/// </summary>
		static IntPtr IS_MOBILENET_ON_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='IS_MOBILENET_ON']"
		[global::Android.Runtime.Register ("IS_MOBILENET_ON")]
		protected static int IsMobilenetOn {
			get {
				if (IS_MOBILENET_ON_jfieldId == IntPtr.Zero)
					IS_MOBILENET_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_MOBILENET_ON", "I");
				return JNIEnv.GetStaticIntField (class_ref, IS_MOBILENET_ON_jfieldId);
			}
			set {
				if (IS_MOBILENET_ON_jfieldId == IntPtr.Zero)
					IS_MOBILENET_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_MOBILENET_ON", "I");
				JNIEnv.SetStaticField (class_ref, IS_MOBILENET_ON_jfieldId, value);
			}
		}
		
		/// <summary>
		/// Int field ("I") with the same handling as IsGpsOn.
		/// </summary>
		static IntPtr IS_WIFI_ON_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='IS_WIFI_ON']"
		[global::Android.Runtime.Register ("IS_WIFI_ON")]
		protected static int IsWifiOn {
			get {
				if (IS_WIFI_ON_jfieldId == IntPtr.Zero)
					IS_WIFI_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_WIFI_ON", "I");
				return JNIEnv.GetStaticIntField (class_ref, IS_WIFI_ON_jfieldId);
			}
			set {
				if (IS_WIFI_ON_jfieldId == IntPtr.Zero)
					IS_WIFI_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IS_WIFI_ON", "I");
				JNIEnv.SetStaticField (class_ref, IS_WIFI_ON_jfieldId, value);
			}
		}
		
		/// <summary>
		/// String field handled like UserIdentifier.
		/// </summary>
		static IntPtr LOCALE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='LOCALE']"
		[global::Android.Runtime.Register ("LOCALE")]
		protected static string Locale {
			get {
				if (LOCALE_jfieldId == IntPtr.Zero)
					LOCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCALE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCALE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LOCALE_jfieldId == IntPtr.Zero)
					LOCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCALE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, LOCALE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// String field handled like UserIdentifier.
		/// </summary>
		static IntPtr LOG_FILTER_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='LOG_FILTER']"
		[global::Android.Runtime.Register ("LOG_FILTER")]
		protected static string LogFilter {
			get {
				if (LOG_FILTER_jfieldId == IntPtr.Zero)
					LOG_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_FILTER", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOG_FILTER_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LOG_FILTER_jfieldId == IntPtr.Zero)
					LOG_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_FILTER", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, LOG_FILTER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Int field ("I"). The value crosses JNI unchanged in both directions.
		/// </summary>
		static IntPtr LOG_LINES_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='LOG_LINES']"
		[global::Android.Runtime.Register ("LOG_LINES")]
		protected static int LogLines {
			get {
				if (LOG_LINES_jfieldId == IntPtr.Zero)
					LOG_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_LINES", "I");
				return JNIEnv.GetStaticIntField (class_ref, LOG_LINES_jfieldId);
			}
			set {
				if (LOG_LINES_jfieldId == IntPtr.Zero)
					LOG_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOG_LINES", "I");
				JNIEnv.SetStaticField (class_ref, LOG_LINES_jfieldId, value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='MAX_BREADCRUMBS']"
		[global::Android.Runtime.Register ("MAX_BREADCRUMBS")]
		protected const global::System.Int32 MaxBreadcrumbs = 16;
		
		/// <summary>
		/// String field handled like UserIdentifier.
		/// </summary>
		static IntPtr PHONE_BRAND_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='PHONE_BRAND']"
		[global::Android.Runtime.Register ("PHONE_BRAND")]
		protected static string PhoneBrand {
			get {
				if (PHONE_BRAND_jfieldId == IntPtr.Zero)
					PHONE_BRAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE_BRAND", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PHONE_BRAND_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PHONE_BRAND_jfieldId == IntPtr.Zero)
					PHONE_BRAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE_BRAND", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, PHONE_BRAND_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// String field handled like UserIdentifier.
		/// </summary>
		static IntPtr PHONE_MODEL_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='PHONE_MODEL']"
		[global::Android.Runtime.Register ("PHONE_MODEL")]
		protected static string PhoneModel {
			get {
				if (PHONE_MODEL_jfieldId == IntPtr.Zero)
					PHONE_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE_MODEL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PHONE_MODEL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PHONE_MODEL_jfieldId == IntPtr.Zero)
					PHONE_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONE_MODEL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, PHONE_MODEL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='PINGS_READ_COMPLETED']"
		[global::Android.Runtime.Register ("PINGS_READ_COMPLETED")]
		protected const global::System.String PingsReadCompleted = "PINGS_READ_COMPLETED";
		
		/// <summary>
		/// Read-only on the managed side: unlike the other fields, no setter is provided, so C#
		/// can't replace the array. The JNI signature "[Ljava/lang/String;" is an array of strings,
		/// not a list.
		/// </summary>
		static IntPtr SCREEN_PROPS_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='SCREEN_PROPS']"
		[global::Android.Runtime.Register ("SCREEN_PROPS")]
		protected static global::System.Collections.Generic.IList<string> ScreenProps {
			// The id lookup happens here only, because no setter shares the cache.
			get {
				if (SCREEN_PROPS_jfieldId == IntPtr.Zero)
					SCREEN_PROPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCREEN_PROPS", "[Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCREEN_PROPS_jfieldId);
				// JavaArray<string>.FromJniHandle turns the local array reference into an
				// IList<string> and takes the reference over through TransferLocalRef.
				return JavaArray<string>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Boolean field ("Z") with the same by-value handling as ProxyEnabled.
		/// </summary>
		static IntPtr SEND_LOG_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='SEND_LOG']"
		[global::Android.Runtime.Register ("SEND_LOG")]
		protected static bool SendLog {
			get {
				if (SEND_LOG_jfieldId == IntPtr.Zero)
					SEND_LOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_LOG", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, SEND_LOG_jfieldId);
			}
			set {
				if (SEND_LOG_jfieldId == IntPtr.Zero)
					SEND_LOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEND_LOG", "Z");
				JNIEnv.SetStaticField (class_ref, SEND_LOG_jfieldId, value);
			}
		}
		
		/// <summary>
		/// String field handled like UserIdentifier.
		/// </summary>
		static IntPtr TAG_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='TAG']"
		[global::Android.Runtime.Register ("TAG")]
		protected static string Tag {
			get {
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, TAG_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='CRASH_READ_COMPLETED']"
		[global::Android.Runtime.Register ("CRASH_READ_COMPLETED")]
		protected const global::System.String CrashReadCompleted = "CRASH_READ_COMPLETED";
		
		/// <summary>
		/// 64-bit field with the signature "J", mapped to C# long, so the full Java long range fits
		/// without truncation.
		/// </summary>
		static IntPtr TIMESTAMP_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='TIMESTAMP']"
		[global::Android.Runtime.Register ("TIMESTAMP")]
		protected static long Timestamp {
			// GetStaticLongField returns the primitive by value, so no reference bookkeeping is
			// needed.
			get {
				if (TIMESTAMP_jfieldId == IntPtr.Zero)
					TIMESTAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIMESTAMP", "J");
				return JNIEnv.GetStaticLongField (class_ref, TIMESTAMP_jfieldId);
			}
			// The long overload of SetStaticField is chosen from the type of value, which keeps
			// the write matched to the "J" field.
			set {
				if (TIMESTAMP_jfieldId == IntPtr.Zero)
					TIMESTAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIMESTAMP", "J");
				JNIEnv.SetStaticField (class_ref, TIMESTAMP_jfieldId, value);
			}
		}
		
		/// <summary>
		/// String field handled like UserIdentifier.
		/// </summary>
		static IntPtr UID_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='UID']"
		[global::Android.Runtime.Register ("UID")]
		protected static string Uid {
			get {
				if (UID_jfieldId == IntPtr.Zero)
					UID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UID", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UID_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UID_jfieldId == IntPtr.Zero)
					UID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, UID_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Last of the string fields, with the same lazy id lookup, GetString conversion and
		/// temporary reference cleanup as the others.
		/// </summary>
		static IntPtr URL_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.bugsense.trace']/class[@name='G']/field[@name='URL']"
		[global::Android.Runtime.Register ("URL")]
		protected static string Url {
			get {
				if (URL_jfieldId == IntPtr.Zero)
					URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, URL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Passing the value through NewString and then deleting the local reference leaves the
			// Java field as the only holder of the new string.
			set {
				if (URL_jfieldId == IntPtr.Zero)
					URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, URL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
