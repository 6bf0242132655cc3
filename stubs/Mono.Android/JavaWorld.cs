// Stand-in of the Java VM: an in-process world of Java classes and objects. A handle is an
// object's index here; classes are objects too. Managed subclasses get generated Java classes
// whose methods call the connectors their [Register] attributes name, as Java would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {
	// A Java-side method body: the object (or class, for statics) and the arguments.
	public delegate JValue JavaMethod (IntPtr self, JValue[] args);

	public class JavaClass {
		internal readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod> ();
		internal readonly Dictionary<string, Func<IntPtr, JValue[], JValue>> Natives = new Dictionary<string, Func<IntPtr, JValue[], JValue>> ();
		public readonly Dictionary<string, JValue> StaticFields = new Dictionary<string, JValue> ();
		public readonly List<JavaClass> Interfaces = new List<JavaClass> ();

		public string Name { get; internal set; }
		public JavaClass Super { get; internal set; }
		public bool IsEnum { get; internal set; }
		public IntPtr Handle { get; internal set; }
		internal Type ManagedType;

		// Adds a Java-side body, for an instance, constructor ("<init>") or static method.
		public JavaClass Method (string name, string signature, JavaMethod body)
		{
			Methods [name + signature] = body;
			return this;
		}

		public bool IsAssignableTo (JavaClass other)
		{
			for (var c = this; c != null; c = c.Super)
				if (c == other || c.Interfaces.Any (i => i.IsAssignableTo (other)))
					return true;
			return false;
		}
	}

	public class JavaObject {
		public JavaClass Class { get; internal set; }
		// A string's text, a list's or array's element handles, a map's entries, a class's JavaClass.
		public object Value { get; internal set; }
		public JValue[] ConstructorArguments { get; internal set; }
		public readonly Dictionary<string, JValue> Fields = new Dictionary<string, JValue> ();
		internal IJavaObject Peer;
	}

	public class JavaCall {
		public string Class { get; internal set; }
		public string Method { get; internal set; }
		public string Signature { get; internal set; }
		public string[] Arguments { get; internal set; }

		public override string ToString ()
		{
			return Class + "." + Method + Signature + " (" + string.Join (", ", Arguments) + ")";
		}
	}

	public static class JavaWorld {
		static readonly List<JavaObject> objects = new List<JavaObject> { null };
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly List<(string name, string signature)> members = new List<(string, string)> { default };
		static readonly Dictionary<(string, string), IntPtr> memberIds = new Dictionary<(string, string), IntPtr> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static Dictionary<string, Type> registerNames;

		// The calls that reached the Java side: class, method, signature, arguments.
		public static readonly List<JavaCall> Calls = new List<JavaCall> ();

		static JavaWorld ()
		{
			var obj = Define ("java/lang/Object", null);
			// This toString quotes a string's text, including the strings inside lists and maps,
			// and names other objects by their handle. Java's String.toString gives the bare text,
			// and Object.toString uses the hash code.
			obj.Method ("toString", "()Ljava/lang/String;", (self, a) => new JValue (NewString (Describe (self))));
			Define ("java/lang/Enum");
			Define ("java/lang/String");
			Define ("java/util/ArrayList");
			Define ("java/util/HashMap");
		}

		public static JavaClass Define (string name, string super = "java/lang/Object", params string[] interfaces)
		{
			var c = new JavaClass { Name = name, Super = super == null ? null : FindClass (super) };
			c.Interfaces.AddRange (interfaces.Select (FindClass));
			classes [name] = c;
			c.Handle = Add (new JavaObject { Value = c });
			return c;
		}

		// A Java enum: each constant is a static field holding an object of the class itself.
		public static JavaClass DefineEnum (string name, params string[] constants)
		{
			var c = Define (name, "java/lang/Enum");
			c.IsEnum = true;
			foreach (var constant in constants)
				c.StaticFields [constant] = new JValue (Add (new JavaObject { Class = c, Value = constant }));
			c.Method ("values", "()[L" + name + ";", (self, a) => new JValue (NewArray (c.StaticFields.Values.Select (v => v.l))));
			c.Method ("valueOf", "(Ljava/lang/String;)L" + name + ";", (self, a) => {
				string text = GetString (a [0].l);
				if (text == null || !c.StaticFields.TryGetValue (text, out var v))
					throw new Java.Lang.Exception ("java.lang.IllegalArgumentException: No enum constant " + name.Replace ('/', '.') + "." + text);
				return v;
			});
			return c;
		}

		public static JavaClass FindClass (string name)
		{
			if (classes.TryGetValue (name, out var c))
				return c;
			// The platform's own classes exist from the start: they are read off this assembly.
			var type = typeof (JavaWorld).Assembly.GetTypes ().FirstOrDefault (t => RegisterOf (t)?.Name == name);
			if (type == null)
				throw new Java.Lang.Throwable ("java.lang.NoClassDefFoundError: " + name);
			return DefineFrom (type, name);
		}

		static JavaClass DefineFrom (Type type, string name)
		{
			var baseType = type.IsInterface ? null : BoundBase (type.BaseType);
			return Define (name, baseType == null ? (type.IsInterface ? null : "java/lang/Object") : RegisterOf (baseType).Name, RegisteredInterfaces (type));
		}

		static string[] RegisteredInterfaces (Type type)
		{
			return type.GetInterfaces ().Select (RegisterOf).Where (r => r != null).Select (r => r.Name).ToArray ();
		}

		static Type BoundBase (Type t)
		{
			while (t != null && RegisterOf (t) == null)
				t = t.BaseType;
			return t;
		}

		internal static RegisterAttribute RegisterOf (MemberInfo m)
		{
			return m.GetCustomAttribute<RegisterAttribute> (false);
		}

		// The Java class of a managed type: its own [Register] name, or a class generated for a
		// managed subclass, with a native method for each registered method it overrides or implements.
		public static JavaClass ClassFor (Type type)
		{
			var register = RegisterOf (type);
			if (register != null)
				return FindClass (register.Name);
			string name = (type.Namespace == null ? "" : type.Namespace.ToLowerInvariant ().Replace ('.', '/') + "/") + type.FullName.Substring (type.FullName.LastIndexOf ('.') + 1).Replace ('+', '_');
			if (classes.TryGetValue (name, out var c))
				return c;
			var bound = BoundBase (type);
			c = Define (name, RegisterOf (bound).Name, RegisteredInterfaces (type));
			c.ManagedType = type;
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
			foreach (var m in type.GetMethods (all).Where (m => m.IsVirtual && RegisterOf (m.DeclaringType) == null)) {
				var parameters = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
				for (var b = bound; b != null; b = b.BaseType) {
					var declared = b.GetMethod (m.Name, all | BindingFlags.DeclaredOnly, null, parameters, null);
					var r = declared == null ? null : RegisterOfMethod (declared);
					if (r != null && !string.IsNullOrEmpty (r.Connector)) {
						AddNative (c, r, b);
						break;
					}
				}
			}
			foreach (var i in type.GetInterfaces ().Where (i => RegisterOf (i) != null)) {
				var map = type.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++) {
					var r = RegisterOfMethod (map.InterfaceMethods [k]);
					if (r != null && RegisterOf (map.TargetMethods [k].DeclaringType) == null)
						AddNative (c, r, i);
				}
			}
			return c;
		}

		// [Register] stands on a method, on a property accessor, or on the accessor's property.
		static RegisterAttribute RegisterOfMethod (MethodInfo m)
		{
			var r = RegisterOf (m);
			if (r != null || !m.IsSpecialName)
				return r;
			var property = m.DeclaringType.GetProperties (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
				.FirstOrDefault (p => p.GetMethod == m || p.SetMethod == m);
			return property == null ? null : RegisterOf (property);
		}

		static void AddNative (JavaClass c, RegisterAttribute r, Type declaring)
		{
			string[] parts = r.Connector.Split (new [] { ':' }, 2);
			var handlerType = parts.Length == 1 ? declaring : Type.GetType (parts [1].Replace ('/', '+'), true);
			Delegate handler = null;
			c.Natives [r.Name + r.Signature] = (self, args) => {
				handler ??= (Delegate) handlerType.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
				var types = handler.Method.GetParameters ().Select (p => p.ParameterType).ToArray ();
				var values = new object [types.Length];
				values [0] = (IntPtr) 1;
				values [1] = self;
				for (int k = 2; k < types.Length; k++)
					values [k] = FromJValue (args [k - 2], types [k]);
				try {
					return ToJValue (handler.DynamicInvoke (values));
				} catch (TargetInvocationException e) {
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					throw;
				}
			};
		}

		static object FromJValue (JValue v, Type t)
		{
			if (t == typeof (IntPtr)) return v.l;
			if (t == typeof (bool)) return v.z;
			if (t == typeof (long)) return v.j;
			if (t.IsEnum) return Enum.ToObject (t, v.i);
			return v.i;
		}

		static JValue ToJValue (object o)
		{
			switch (o) {
			case null: return default;
			case IntPtr p: return new JValue (p);
			case bool b: return new JValue (b);
			case long l: return new JValue (l);
			default: return new JValue (Convert.ToInt32 (o));
			}
		}

		/// <summary>
		/// Objects are never removed, so handles stay valid and the list only grows, whereas the
		/// Java VM collects unreachable objects.
		/// </summary>
		internal static IntPtr Add (JavaObject o)
		{
			lock (objects) {
				objects.Add (o);
				return (IntPtr) (objects.Count - 1);
			}
		}

		public static JavaObject Get (IntPtr handle)
		{
			long i = (long) handle;
			if (i <= 0 || i >= objects.Count)
				throw new ArgumentException ("Invalid JNI handle: " + handle);
			return objects [(int) i];
		}

		internal static JavaClass ClassOf (IntPtr classHandle)
		{
			return (JavaClass) Get (classHandle).Value;
		}

		public static IntPtr NewObject (JavaClass c, object value = null)
		{
			return Add (new JavaObject { Class = c, Value = value });
		}

		// Creates an object of a class and runs its constructor, as `new` does in Java.
		public static IntPtr New (string className, string signature = "()V", params JValue[] args)
		{
			var c = FindClass (className);
			IntPtr handle = NewObject (c);
			Construct (handle, c, signature, args);
			return handle;
		}

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : NewObject (FindClass ("java/lang/String"), text);
		}

		public static string GetString (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : (string) Get (handle).Value;
		}

		public static IntPtr NewList (IEnumerable<IntPtr> items)
		{
			return NewObject (FindClass ("java/util/ArrayList"), items.ToList ());
		}

		public static IntPtr NewMap (IEnumerable<KeyValuePair<IntPtr, IntPtr>> entries)
		{
			return NewObject (FindClass ("java/util/HashMap"), entries.ToList ());
		}

		public static IntPtr NewArray (IEnumerable<IntPtr> items)
		{
			if (!classes.TryGetValue ("[Ljava/lang/Object;", out var c))
				c = Define ("[Ljava/lang/Object;");
			// Every array made here has class [Ljava/lang/Object;, whatever its element type,
			// whereas Java arrays carry their element class.
			return NewObject (c, items.ToArray ());
		}

		internal static IntPtr ToJava (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case string s: return NewString (s);
			case IJavaObject o: return o.Handle;
			default: throw new NotSupportedException ("No Java form for " + value.GetType ());
			}
		}

		internal static object FromJava (IntPtr handle, Type type)
		{
			if (type == typeof (string))
				return GetString (handle);
			return GetObject (handle, type);
		}

		internal static void Bind (IntPtr handle, IJavaObject peer)
		{
			var o = Get (handle);
			if (o.Peer == null)
				o.Peer = peer;
		}

		// Hands each loaded assembly's type tables to the runtime, once, as the real runtime does.
		static void RegisterAssemblies ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (!registered.Add (asm))
					continue;
				registerNames = null;
				asm.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
			}
		}

		internal static Type ManagedTypeFor (string javaName)
		{
			RegisterAssemblies ();
			int slash = javaName.LastIndexOf ('/');
			if (slash > 0 && Java.Interop.TypeManager.Packages.TryGetValue (javaName.Substring (0, slash), out var lookups)) {
				foreach (var lookup in lookups) {
					var t = lookup (javaName);
					if (t != null)
						return t;
				}
			}
			if (registerNames == null) {
				registerNames = new Dictionary<string, Type> ();
				foreach (var t in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (x => x != null).ToArray (); } })) {
					var r = RegisterOf (t);
					if (r != null && !t.Name.EndsWith ("Invoker", StringComparison.Ordinal))
						registerNames.TryAdd (r.Name, t);
				}
			}
			return registerNames.GetValueOrDefault (javaName) ?? (classes.TryGetValue (javaName, out var c) ? c.ManagedType : null);
		}

		// The live peer; else a wrapper of the type the object's class maps to; else of the
		// asked type, through its invoker when it is abstract or an interface.
		public static object GetObject (IntPtr handle, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Get (handle);
			if (o.Peer != null && target.IsInstanceOfType (o.Peer))
				return o.Peer;
			Type type = null;
			for (var c = o.Class; c != null && type == null; c = c.Super) {
				var t = ManagedTypeFor (c.Name);
				if (t != null && target.IsAssignableFrom (t))
					type = t;
			}
			type ??= target;
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			return Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,
				new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		// One id per name and signature, as JNI gives the same id for the same member.
		internal static IntPtr MemberId (string name, string signature)
		{
			// Ids are shared across all classes, so unrelated classes with a member of the same
			// name and signature get one id, whereas in JNI ids belong to a class.
			lock (members) {
				if (!memberIds.TryGetValue ((name, signature), out var id)) {
					members.Add ((name, signature));
					memberIds [(name, signature)] = id = (IntPtr) (members.Count - 1);
				}
				return id;
			}
		}

		internal static (string name, string signature) Member (IntPtr id)
		{
			return members [(int) id];
		}

		internal static void Construct (IntPtr handle, JavaClass start, string signature, JValue[] args)
		{
			var o = Get (handle);
			o.ConstructorArguments = args ?? new JValue [0];
			Invoke (handle, start, "<init>", signature, o.ConstructorArguments, false);
		}

		// Runs a method: a native one of a generated class calls its managed connector; a
		// Java-side body is recorded and run; a method with no body answers its type's default.
		internal static JValue Invoke (IntPtr self, JavaClass start, string name, string signature, JValue[] args, bool isStatic)
		{
			args ??= new JValue [0];
			string key = name + signature;
			for (var c = start; c != null; c = c.Super) {
				if (!isStatic && c.Natives.TryGetValue (key, out var native))
					return native (self, args);
				if (c.Methods.TryGetValue (key, out var body)) {
					Record (c, name, signature, args);
					return body (self, args);
				}
				// Static lookup stops at the start class, whereas JNI also finds static methods
				// that a superclass declares.
				if (isStatic || name == "<init>" && c.ManagedType == null)
					break;
			}
			// A method with no body returns zero, false or null, whereas in Java calling an
			// unknown method fails.
			Record (start, name, signature, args);
			return default;
		}

		static void Record (JavaClass c, string name, string signature, JValue[] args)
		{
			var types = ParameterTypes (signature);
			Calls.Add (new JavaCall {
				Class = c.Name, Method = name, Signature = signature,
				Arguments = args.Select ((a, k) => Format (a, k < types.Count ? types [k] : "L")).ToArray (),
			});
		}

		static List<string> ParameterTypes (string signature)
		{
			var types = new List<string> ();
			for (int k = 1; k < signature.Length && signature [k] != ')';) {
				int start = k;
				while (signature [k] == '[')
					k++;
				k = signature [k] == 'L' ? signature.IndexOf (';', k) + 1 : k + 1;
				types.Add (signature.Substring (start, k - start));
			}
			return types;
		}

		static string Format (JValue v, string type)
		{
			switch (type [0]) {
			case 'Z': return v.z ? "true" : "false";
			case 'J': return v.j.ToString ();
			case 'I': case 'S': case 'B': case 'C': return v.i.ToString ();
			default: return Describe (v.l);
			}
		}

		public static string Describe (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return "null";
			var o = Get (handle);
			switch (o.Value) {
			case string s: return o.Class.IsEnum ? s : "\"" + s + "\"";
			case List<IntPtr> list: return "[" + string.Join (", ", list.Select (Describe)) + "]";
			case IntPtr[] array: return "[" + string.Join (", ", array.Select (Describe)) + "]";
			case List<KeyValuePair<IntPtr, IntPtr>> map: return "{" + string.Join (", ", map.Select (p => Describe (p.Key) + "=" + Describe (p.Value))) + "}";
			// Interfaces are also shown as "class" here, whereas Java's Class.toString writes
			// "interface" for them.
			case JavaClass c: return "class " + c.Name.Replace ('/', '.');
			default: return o.Class.Name.Replace ('/', '.') + "@" + ((long) handle).ToString ("x");
			}
		}
	}
}
