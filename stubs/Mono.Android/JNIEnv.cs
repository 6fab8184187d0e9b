// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: a plain JVM inside this process. A Java object is a
// CLR object and a handle is its place in one table (IntPtr.Zero for null; refs are never freed). A Java class is
// a CLR type: the Java side's classes (stubs/bugsense) by their Java names, an app's own classes through the
// [Register] of their methods and interfaces, so that a Java call on an app's object runs its C# code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	/// <summary>
	/// Unlike Xamarin.Android's JNIEnv, which passes each call through JNI into a JVM, this stub
	/// finds classes, methods and fields by reflection over CLR types and invokes them directly. It
	/// runs a virtual call on an app's object through the connector that its [Register] names.
	/// </summary>
	public static class JNIEnv {

		static readonly List<object> objects = new List<object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> ();

		// a method or constructor as GetMethodID resolved it
		class MethodId {
			public string Name, Signature;
			public MethodBase Member;
		}

		// The handle of any Java object, the Java side's own included.
		public static IntPtr ToLocalJniHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (objects) {
				// Here the same object always gets the same handle, so its handles compare equal
				// by value, while JNI returns a new local reference on each call.
				if (!handles.TryGetValue (value, out IntPtr handle)) {
					objects.Add (value);
					handle = (IntPtr) objects.Count;
					handles [value] = handle;
				}
				return handle;
			}
		}

		internal static object ToObject (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (objects)
				return objects [(int) handle - 1];
		}

		internal static void Bind (IntPtr handle, IJavaObject peer)
		{
			object java = ToObject (handle);
			if (java != null && java != peer)
				lock (objects)
					peers [java] = peer;
		}

		// The bound peer, the object itself when it is one, or a new peer: the binding type that names the
		// object's Java class, or an interface's Invoker.
		internal static object GetObject (IntPtr handle, Type type)
		{
			object java = ToObject (handle);
			if (java == null)
				return null;
			IJavaObject peer;
			lock (objects)
				peers.TryGetValue (java, out peer);
			if (type.IsInstanceOfType (peer))
				return peer;
			if (type.IsInstanceOfType (java))
				return java;
			string name = ClassName (java.GetType ());
			Type peerType = Java.Interop.TypeManager.Lookup (name)
				?? BoundTypes ().FirstOrDefault (t => ClassName (t) == name && type.IsAssignableFrom (t))
				?? (type.IsInterface ? type.Assembly.GetType (type.FullName + "Invoker") : null);
			if (peerType == null || !type.IsAssignableFrom (peerType))
				throw new InvalidCastException ($"Unable to convert instance of type '{name}' to type '{type.FullName}'.");
			return Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static IEnumerable<Type> BoundTypes ()
		{
			return AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a.GetReferencedAssemblies ().Any (r => r.Name == typeof (JNIEnv).Assembly.GetName ().Name))
				.SelectMany (a => a.GetTypes ())
				.Where (IsBound);
		}

		static bool IsBound (Type type)
		{
			return type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw ?? false;
		}

		// An app's own class: Xamarin writes a Java class for it, which calls back into its C# code.
		static bool IsAppClass (Type type)
		{
			return typeof (IJavaObject).IsAssignableFrom (type) && !type.IsInterface && !IsBound (type);
		}

		// The Java name of a class: its [Register] name, the Java side's own name, or for an app's class its
		// namespace in lower case as the package.
		static string ClassName (Type type)
		{
			RegisterAttribute register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return register.Name;
			if (!typeof (IJavaObject).IsAssignableFrom (type))
				return type.FullName.Replace ('.', '/').Replace ('+', '$');
			return (type.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/') + "/" + type.Name;
		}

		static IEnumerable<Type> Hierarchy (Type type)
		{
			for (Type t = type; t != null; t = t.BaseType)
				yield return t;
			foreach (Type t in type.GetInterfaces ())
				yield return t;
		}

		static (MethodInfo Method, RegisterAttribute Register) Registered (Type type, string name, string signature)
		{
			foreach (Type t in Hierarchy (type))
				foreach (MethodInfo method in t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					RegisterAttribute register = method.GetCustomAttribute<RegisterAttribute> (false);
					if (register != null && register.Name == name && register.Signature == signature)
						return (method, register);
				}
			throw new MissingMethodException ($"java.lang.NoSuchMethodError: {ClassName (type)}.{name}{signature}");
		}

		public static IntPtr FindClass (string classname)
		{
			lock (classes) {
				if (!classes.TryGetValue (classname, out Type type)) {
					type = Find (classname.Replace ('/', '.').Replace ('$', '+'))
						?? throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + classname);
					classes [classname] = type;
				}
				return ToLocalJniHandle (type);
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		// in the loaded assemblies, then in those of the program's folder (where the SDK's lands)
		static Type Find (string name)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies ())
				if (assembly.GetType (name) is Type type)
					return type;
			foreach (string file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				try {
					if (Assembly.LoadFrom (file).GetType (name) is Type type)
						return type;
				} catch (BadImageFormatException) {
				}
			}
			return null;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return Method (kls, name, signature, BindingFlags.Instance);
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature)
		{
			return Method (jclass, name, signature, BindingFlags.Static);
		}

		static IntPtr Method (IntPtr kls, string name, string signature, BindingFlags kind)
		{
			var type = (Type) ToObject (kls);
			MethodBase member = IsAppClass (type) ? Registered (type, name, signature).Method
				: name == "<init>" ? type.GetConstructors ().FirstOrDefault (c => Fits (c, signature))
				: type.GetMethods (BindingFlags.Public | kind).FirstOrDefault (m => m.Name == name && Fits (m, signature));
			if (member == null)
				throw new MissingMethodException ($"java.lang.NoSuchMethodError: {ClassName (type)}.{name}{signature}");
			return ToLocalJniHandle (new MethodId { Name = name, Signature = signature, Member = member });
		}

		static bool Fits (MethodBase method, string signature)
		{
			List<string> types = Descriptors (signature);
			ParameterInfo[] parameters = method.GetParameters ();
			if (parameters.Length != types.Count - 1)
				return false;
			for (int i = 0; i < parameters.Length; i++)
				if (!Fits (parameters [i].ParameterType, types [i]))
					return false;
			return method is ConstructorInfo || Fits (((MethodInfo) method).ReturnType, types [types.Count - 1]);
		}

		static bool Fits (Type type, string descriptor)
		{
			switch (descriptor) {
			case "V": return type == typeof (void);
			case "Z": return type == typeof (bool);
			case "I": return type == typeof (int);
			case "J": return type == typeof (long);
			case "Ljava/lang/String;": return type == typeof (string);
			case "[Ljava/lang/String;": return type == typeof (string[]);
			// Every other descriptor fits any reference type and no value type. So outside an
			// app's class, a method or field of type byte, char, short, float or double is never
			// found, and overloads that differ only in a class parameter resolve to the first one
			// listed. JNI matches the exact signature.
			default: return !type.IsValueType;
			}
		}

		// "(ILjava/lang/String;)V" gives I, Ljava/lang/String; and V, the return last
		static List<string> Descriptors (string signature)
		{
			var descriptors = new List<string> ();
			for (int i = 1; i < signature.Length; i++) {
				if (signature [i] == ')')
					continue;
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				descriptors.Add (signature.Substring (start, i - start + 1));
			}
			return descriptors;
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig)
		{
			var type = (Type) ToObject (jclass);
			FieldInfo field = type.GetField (name, BindingFlags.Public | BindingFlags.Static);
			if (field == null || !Fits (field.FieldType, sig))
				throw new MissingFieldException ($"java.lang.NoSuchFieldError: {ClassName (type)}.{name}");
			return ToLocalJniHandle (field);
		}

		static object GetStatic (IntPtr jfieldID)
		{
			return ((FieldInfo) ToObject (jfieldID)).GetValue (null);
		}

		static void SetStatic (IntPtr jfieldID, object value)
		{
			((FieldInfo) ToObject (jfieldID)).SetValue (null, value);
		}

		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) => (bool) GetStatic (jfieldID);
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => (int) GetStatic (jfieldID);
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) => (long) GetStatic (jfieldID);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => ToLocalJniHandle (GetStatic (jfieldID));

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) => SetStatic (jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => SetStatic (jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) => SetStatic (jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => SetStatic (jfieldID, ToObject (val));

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Invoke (null, jmethod, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) Invoke (null, jmethod, parms);
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (int) Invoke (null, jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => ToLocalJniHandle (Invoke (null, jmethod, parms));
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => ToLocalJniHandle (Invoke (null, jmethod, parms));

		// The Java side's own method, whatever the object's peer.
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			Invoke (ToObject (jobject), jmethod, parms);
		}

		// A virtual call: on an app's object (or an object whose peer is the app's) it runs the app's C# code
		// through the connector that [Register] names; an empty connector calls the C# method itself.
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			object java = ToObject (jobject);
			var id = (MethodId) ToObject (jmethod);
			object app;
			lock (objects)
				app = peers.TryGetValue (java, out IJavaObject peer) ? peer : java;
			if (!IsAppClass (app.GetType ())) {
				Invoke (java, jmethod, parms);
				return;
			}
			var (method, register) = Registered (app.GetType (), id.Name, id.Signature);
			if (string.IsNullOrEmpty (register.Connector)) {
				Run (method, app, parms);
				return;
			}
			string[] connector = register.Connector.Split (':', 2);
			Type declaring = connector.Length > 1 ? Type.GetType (connector [1], true) : method.DeclaringType;
			var handler = (Delegate) declaring.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			var all = new JValue [parms.Length + 2];
			// JNI passes a native callback its JNIEnv pointer first and the object second. Here
			// the first slot is IntPtr.Zero, so the handler gets no environment.
			all [0] = new JValue (IntPtr.Zero);
			all [1] = new JValue (jobject);
			parms.CopyTo (all, 2);
			Run (handler.GetType ().GetMethod ("Invoke"), handler, all);
		}

		static object Invoke (object target, IntPtr jmethod, JValue[] parms)
		{
			return Run (((MethodId) ToObject (jmethod)).Member, target, parms);
		}

		static object Run (MethodBase member, object target, JValue[] parms)
		{
			object[] args = member.GetParameters ().Select ((p, i) => Argument (parms [i], p.ParameterType)).ToArray ();
			try {
				return member is ConstructorInfo ctor ? ctor.Invoke (args) : member.Invoke (target, args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object Argument (JValue value, Type type)
		{
			if (type == typeof (IntPtr))
				return value.value;
			if (type.IsPrimitive)
				return Convert.ChangeType (value.value, type);
			// the Java object itself where it fits, not its peer
			object java = ToObject ((IntPtr) value.value);
			return java == null || type.IsInstanceOfType (java) ? java : GetObject ((IntPtr) value.value, type);
		}

		// An instance of the nearest bound base class's Java class, for a binding constructor called by a subclass.
		public static IntPtr CreateInstance (Type type, string signature, params JValue[] constructorParameters)
		{
			while (!IsBound (type))
				type = type.BaseType;
			IntPtr kls = FindClass (ClassName (type));
			return NewObject (kls, GetMethodID (kls, "<init>", signature), constructorParameters);
		}

		public static IntPtr NewString (string text) => ToLocalJniHandle (text);
		/// <summary>
		/// The transfer argument is ignored and nothing is released after reading, whereas
		/// Xamarin's GetString frees a reference whose ownership is transferred.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) ToObject (value);
		public static IntPtr NewArray<T> (T[] array) => ToLocalJniHandle (array?.Clone ());
		public static void CopyArray<T> (IntPtr src, T[] dest) => ((T[]) ToObject (src)).CopyTo (dest, 0);
		/// <summary>
		/// Both element_type and transfer are ignored: the result is a copy of the stored array
		/// with its own element type.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => (Array) ((Array) ToObject (array_ptr))?.Clone ();

		/// <summary>
		/// Unlike JNI's NewGlobalRef, which makes a separate reference, this returns the handle it
		/// is given, and the two deletes below do nothing.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteLocalRef (IntPtr jobject) {}
		public static void DeleteGlobalRef (IntPtr jobject) {}

		public static IntPtr GetObjectClass (IntPtr jobject) => ToLocalJniHandle (ToObject (jobject).GetType ());
		public static string GetClassNameFromInstance (IntPtr jobject) => ClassName (ToObject (jobject).GetType ());

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			object java = ToObject (obj);
			var type = (Type) ToObject (clazz);
			return type.IsInstanceOfType (java) || Hierarchy (java.GetType ()).Any (t => ClassName (t) == ClassName (type));
		}
	}
}
