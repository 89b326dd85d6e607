// Stand-in for Android's runtime: the Java VM behind it, holding Java objects and strings under
// handles and running the Java methods of the classes in JavaLibrary.cs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// A Java class: its methods by "name.signature", its superclass, its constructor body and the
	/// managed type that wraps its objects, when the stand-in maps one.
	/// </summary>
	internal class JavaClass {
		public string Name;
		public JavaClass Super;
		public Type Managed;
		public Action<JavaObject> Init;
		public readonly Dictionary<string, Func<JavaObject, object[], object>> Methods = new ();
	}

	internal class JavaObject {
		public JavaClass Class;
		public readonly Dictionary<string, object> Fields = new ();
		public global::Java.Lang.Object Peer;
	}

	internal static class JavaVM {
		static readonly ConcurrentDictionary<IntPtr, object> refs = new ();
		static readonly ConcurrentDictionary<object, JavaClass> classes = new ();
		static long last;

		static JavaVM ()
		{
			JavaLibrary.Load ();
		}

		/// <summary>
		/// A new handle to a Java object or string; zero for null.
		/// </summary>
		public static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = new IntPtr (Interlocked.Increment (ref last));
			refs [handle] = value;
			return handle;
		}

		public static object Deref (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : refs [handle];
		}

		public static void DeleteRef (IntPtr handle)
		{
			refs.TryRemove (handle, out _);
		}

		public static JavaClass Define (string name, string super, Type managed, Action<JavaObject> init, params (string id, Func<JavaObject, object[], object> body)[] methods)
		{
			var type = new JavaClass { Name = name, Super = super == null ? null : FindClass (super), Managed = managed, Init = init };
			foreach (var (id, body) in methods)
				type.Methods [id] = body;
			return classes [name] = type;
		}

		public static JavaClass FindClass (string name)
		{
			return classes.TryGetValue (name, out var type) ? type : throw new TypeLoadException ("NoClassDefFoundError: " + name);
		}

		/// <summary>
		/// A new object of the class, its constructors run from the root class down.
		/// </summary>
		public static JavaObject New (JavaClass type)
		{
			var self = new JavaObject { Class = type };
			var chain = new Stack<JavaClass> ();
			for (var c = type; c != null; c = c.Super)
				chain.Push (c);
			foreach (var c in chain)
				c.Init?.Invoke (self);
			return self;
		}

		public static JavaObject New (string name)
		{
			return New (FindClass (name));
		}

		/// <summary>
		/// Runs the method that id ("name.signature") names, looked up from the class given up
		/// through its superclasses.
		/// </summary>
		public static object Call (JavaClass from, JavaObject self, string id, params object[] args)
		{
			for (var c = from; c != null; c = c.Super)
				if (c.Methods.TryGetValue (id, out var body))
					return body (self, args);
			throw new MissingMethodException ("NoSuchMethodError: " + from.Name + "." + id);
		}

		public static object Call (JavaObject self, string id, params object[] args)
		{
			return Call (self.Class, self, id, args);
		}

		/// <summary>
		/// A call from managed code: the arguments are read as handles or ints, as the signature says.
		/// </summary>
		public static unsafe object Invoke (JavaClass from, JavaObject self, string id, JniArgumentValue* parameters)
		{
			var kinds = ParameterKinds (id);
			var args = new object [kinds.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = kinds [i] switch {
					'L' => Deref ((IntPtr) parameters [i].Value),
					'Z' => parameters [i].Value != 0,
					_ => (int) parameters [i].Value,
				};
			return Call (from, self, id, args);
		}

		/// <summary>
		/// The kind of each parameter in "name.(params)return": 'L' for a reference, else its
		/// primitive's letter.
		/// </summary>
		public static List<char> ParameterKinds (string id)
		{
			var kinds = new List<char> ();
			for (int i = id.IndexOf ('(') + 1; id [i] != ')'; i++) {
				kinds.Add (id [i]);
				if (id [i] == 'L')
					i = id.IndexOf (';', i);
			}
			return kinds;
		}

		/// <summary>
		/// The Java callable wrapper of a class of the app's own: a subclass of its nearest bound
		/// class, whose methods call the managed overrides through their [Register] connectors.
		/// </summary>
		public static JavaClass CallableWrapper (Type type)
		{
			return classes.GetOrAdd (type, _ => {
				var bound = type.BaseType;
				while (bound.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true)
					bound = bound.BaseType;
				var wrapper = new JavaClass { Name = type.FullName, Super = FindClass (bound.GetCustomAttribute<RegisterAttribute> (false).Name) };
				foreach (var method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					var bindable = method.GetBaseDefinition ();
					var register = bindable.GetCustomAttribute<RegisterAttribute> ();
					if (register?.Connector is { Length: > 0 } && method.DeclaringType.IsSubclassOf (bound)) {
						var connector = bindable.DeclaringType.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
						wrapper.Methods [register.Name + "." + register.Signature] = CallBack ((Delegate) connector.Invoke (null, null), register.Signature);
					}
				}
				return wrapper;
			});
		}

		/// <summary>
		/// A Java method that calls an n_ delegate with the object's handle and the arguments as
		/// handles or ints, and takes the handle that it returns.
		/// </summary>
		static Func<JavaObject, object[], object> CallBack (Delegate callback, string signature)
		{
			var kinds = ParameterKinds (signature);
			return (self, args) => {
				var native = new object [args.Length + 2];
				native [0] = IntPtr.Zero;
				native [1] = NewRef (self);
				for (int i = 0; i < args.Length; i++)
					native [i + 2] = kinds [i] == 'L' ? NewRef (args [i]) : args [i];
				try {
					var result = callback.DynamicInvoke (native);
					if (result is not IntPtr handle)
						return result;
					var value = Deref (handle);
					DeleteRef (handle);
					return value;
				} finally {
					for (int i = 1; i < native.Length; i++)
						if (native [i] is IntPtr handle)
							DeleteRef (handle);
				}
			};
		}
	}
}
