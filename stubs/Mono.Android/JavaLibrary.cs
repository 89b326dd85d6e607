// Stand-in for Android's runtime: the Java side of java.lang.Object, android.os.Binder, Parcel and
// a remote binder, of the bound library com.brimeto.timservice, and the TIM service app, a licence
// server, which always refuses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Java.Interop {
	internal static class JavaLibrary {
		const string Descriptor = "com.brimeto.timservice.ITimService";
		const string Transact = "transact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
		const string OnTransact = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
		const string QueryLocalInterface = "queryLocalInterface.(Ljava/lang/String;)Landroid/os/IInterface;";
		const int InterfaceTransaction = 0x5f4e5446;
		const int FirstCallTransaction = 1;

		/// <summary>
		/// ITimService's methods; each one's transaction code is FIRST_CALL_TRANSACTION + its index.
		/// </summary>
		static readonly string[] methods = {
			"canIRun.(Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;",
			"isEntitlementDateValid.(Ljava/lang/String;Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;",
			"getWarrantyExpiryDate.(Ljava/lang/String;)Ljava/lang/String;",
			"getApplicationDataForGUID.(Ljava/lang/String;)Ljava/lang/String;",
			"getLicenseFile.()Ljava/lang/String;",
			"getSerialNumber.()Ljava/lang/String;",
		};

		public static void Load ()
		{
			JavaVM.Define ("java/lang/Object", null, typeof (global::Java.Lang.Object), null,
				("toString.()Ljava/lang/String;", (self, args) => self.Class.Name.Replace ('/', '.') + "@" + RuntimeHelpers.GetHashCode (self).ToString ("x")));
			JavaVM.Define ("android/os/Parcel", "java/lang/Object", typeof (global::Android.OS.Parcel), self => self.Fields ["data"] = new Queue<object> ());
			JavaVM.Define ("android/os/Binder", "java/lang/Object", typeof (global::Android.OS.Binder), null,
				(QueryLocalInterface, (self, args) => Equals (args [0], self.Fields.GetValueOrDefault ("descriptor")) ? self.Fields ["owner"] : null),
				(Transact, (self, args) => JavaVM.Call (self, OnTransact, args)),
				(OnTransact, (self, args) => false));
			// A binder of another process: it has no local interface, and its transactions reach the
			// service's binder.
			JavaVM.Define ("android/os/BinderProxy", "java/lang/Object", typeof (global::Android.OS.Binder), null,
				(QueryLocalInterface, (self, args) => null),
				(Transact, (self, args) => JavaVM.Call ((JavaObject) self.Fields ["remote"], Transact, args)));

			JavaVM.Define ("com/brimeto/timservice/BuildConfig", "java/lang/Object", null, null);
			JavaVM.Define ("com/brimeto/timservice/LicenseState", "java/lang/Object", null, null,
				("toString.()Ljava/lang/String;", (self, args) => self.Fields ["state"]));
			// The Stub's constructor attaches itself as its binder's local interface.
			JavaVM.Define ("com/brimeto/timservice/ITimService$Stub", "android/os/Binder", null, self => { self.Fields ["owner"] = self; self.Fields ["descriptor"] = Descriptor; },
				("asInterface.(Landroid/os/IBinder;)Lcom/brimeto/timservice/ITimService;", (self, args) => AsInterface ((JavaObject) args [0])),
				("asBinder.()Landroid/os/IBinder;", (self, args) => self),
				(OnTransact, StubOnTransact));
			JavaVM.Define ("com/brimeto/timservice/ITimService$Stub$Proxy", "java/lang/Object", null, null, [
				("getInterfaceDescriptor.()Ljava/lang/String;", (self, args) => Descriptor),
				("asBinder.()Landroid/os/IBinder;", (self, args) => self.Fields ["remote"]),
				.. methods.Select ((id, index) => (id, (Func<JavaObject, object[], object>) ((self, args) => ProxyCall (self, index, args)))),
			]);

			JavaVM.Define ("standin/TimServiceApp", "com/brimeto/timservice/ITimService$Stub", null, null,
				methods.Select (id => (id, (Func<JavaObject, object[], object>) ((self, args) => ReturnsLicenseState (id) ? LicenseState ("REFUSED") : null))).ToArray ());
		}

		static JavaObject AsInterface (JavaObject binder)
		{
			if (binder == null)
				return null;
			if (JavaVM.Call (binder, QueryLocalInterface, Descriptor) is JavaObject local)
				return local;
			var proxy = JavaVM.New ("com/brimeto/timservice/ITimService$Stub$Proxy");
			proxy.Fields ["remote"] = binder;
			return proxy;
		}

		/// <summary>
		/// The Proxy's side of a call: the interface token and the arguments go into a Parcel, the
		/// remote binder runs the transaction, and the reply gives the exception header and the result.
		/// </summary>
		static object ProxyCall (JavaObject self, int index, object[] args)
		{
			var data = JavaVM.New ("android/os/Parcel");
			var reply = JavaVM.New ("android/os/Parcel");
			Write (data, Descriptor);
			foreach (var arg in args)
				Write (data, arg);
			JavaVM.Call ((JavaObject) self.Fields ["remote"], Transact, FirstCallTransaction + index, data, reply, 0);
			Read (reply);
			if (!ReturnsLicenseState (methods [index]))
				return Read (reply);
			return (int) Read (reply) == 0 ? null : LicenseState ((string) Read (reply));
		}

		/// <summary>
		/// The Stub's side: each ITimService call is read from the Parcel and made on the object
		/// itself, so that its own implementation answers; other codes go to Binder.onTransact.
		/// </summary>
		static object StubOnTransact (JavaObject self, object[] args)
		{
			int code = (int) args [0];
			var data = (JavaObject) args [1];
			var reply = (JavaObject) args [2];
			if (code == InterfaceTransaction) {
				Write (reply, Descriptor);
				return true;
			}
			if (code < FirstCallTransaction || code >= FirstCallTransaction + methods.Length)
				return JavaVM.Call (JavaVM.FindClass ("android/os/Binder"), self, OnTransact, args);
			if ((string) Read (data) != Descriptor)
				throw new InvalidOperationException ("SecurityException: Binder invocation to an incorrect interface");
			string id = methods [code - FirstCallTransaction];
			var result = JavaVM.Call (self, id, JavaVM.ParameterKinds (id).Select (_ => Read (data)).ToArray ());
			Write (reply, 0);
			if (!ReturnsLicenseState (id))
				Write (reply, result);
			else if (result is JavaObject state) {
				Write (reply, 1);
				Write (reply, state.Fields ["state"]);
			} else
				Write (reply, 0);
			return true;
		}

		static bool ReturnsLicenseState (string id)
		{
			return id.EndsWith (")Lcom/brimeto/timservice/LicenseState;", StringComparison.Ordinal);
		}

		static JavaObject LicenseState (string state)
		{
			var licenseState = JavaVM.New ("com/brimeto/timservice/LicenseState");
			licenseState.Fields ["state"] = state;
			return licenseState;
		}

		static void Write (JavaObject parcel, object value)
		{
			((Queue<object>) parcel.Fields ["data"]).Enqueue (value);
		}

		static object Read (JavaObject parcel)
		{
			return ((Queue<object>) parcel.Fields ["data"]).Dequeue ();
		}
	}
}
