// Stand-in for Android's runtime (Java.Interop): only the members that the binding calls, running
// the Java side in the stand-in's JavaVM.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {
	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// One argument of a Java call: a handle or an int, as the method's signature says.
	/// </summary>
	public struct JniArgumentValue {
		internal readonly long Value;

		public JniArgumentValue (int value)
		{
			Value = value;
		}

		public JniArgumentValue (IntPtr value)
		{
			Value = (long) value;
		}
	}

	public sealed class JniType {
		internal JniType (JavaClass type)
		{
			PeerReference = new JniObjectReference (JavaVM.NewRef (type));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		public JniType JniPeerType {
			get { return jniPeerType ??= new JniType (Class); }
		}

		internal JavaClass Class {
			get { return JavaVM.FindClass (jniPeerTypeName); }
		}
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// Makes the Java object of the type's bound class, or, for a class of the app's own, of its
		/// callable wrapper, which calls back into the managed overrides.
		/// </summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var register = declaringType.GetCustomAttribute<RegisterAttribute> (false);
			var type = register != null && register.DoNotGenerateAcw ? JavaVM.FindClass (register.Name) : JavaVM.CallableWrapper (declaringType);
			return new JniObjectReference (JavaVM.NewRef (JavaVM.New (type)));
		}

		public unsafe void FinishCreateInstance (string constructorSignature, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			((JavaObject) JavaVM.Deref (self.Handle)).Peer = self;
		}

		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.NewRef (Invoke (encodedMember, self, parameters)));
		}

		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			return (bool) Invoke (encodedMember, self, parameters);
		}

		unsafe object Invoke (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters)
		{
			var target = (JavaObject) JavaVM.Deref (self.Handle);
			// A call from a derived managed type is a base call from its override: the bound Java
			// class's own method runs, not the override again.
			var from = self.GetType () == members.ManagedPeerType ? target.Class : members.Class;
			return JavaVM.Invoke (from, target, encodedMember, parameters);
		}
	}

	public sealed class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.NewRef (JavaVM.Invoke (members.Class, null, encodedMember, parameters)));
		}
	}

	public static class TypeManager {
		static readonly List<(string package, Converter<string, Type> lookup)> packages = new ();
		static readonly HashSet<Assembly> registered = new ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add ((packages [i], lookups [i]));
		}

		/// <summary>
		/// The managed name that a "java/Name:Managed.Name" entry gives, with nested types in the
		/// form Type.GetType reads; null when no entry names the Java type.
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1).Replace ('/', '+');
			return null;
		}

		/// <summary>
		/// The wrapper type for a Java class: from the registered package lookups, else the
		/// stand-in's own mapping; null when neither knows it.
		/// </summary>
		internal static Type GetJavaToManagedType (JavaClass type)
		{
			lock (packages) {
				// As Android's runtime does at start, each assembly's generated registrations run.
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (registered.Add (assembly))
						assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
				foreach (var (package, lookup) in packages)
					if (type.Name.StartsWith (package + "/", StringComparison.Ordinal) && lookup (type.Name) is Type managed)
						return managed;
			}
			return type.Managed;
		}
	}
}
