/*
 * Binds a Java binder-service interface and its nested client proxy to managed code.
 * TimServiceStub is the service side: a managed subclass implements the abstract license queries,
 * and Java calls reach them through static n_ callbacks that turn JNI handles into managed objects
 * and return results as new local references. Proxy is the client side: each method turns its
 * string arguments into Java strings, calls the Java method by name and signature through its
 * _members table, and frees those strings afterwards. The third argument of each Register
 * attribute names the static method that lazily builds and caches the delegate for that callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 0219, 1591

namespace Com.Brimeto.Timservice {
	[global::Android.Runtime.Register ("com/brimeto/timservice/ITimService$Stub", DoNotGenerateAcw=true)]
	public abstract class TimServiceStub : global::Android.OS.Binder, global::Com.Brimeto.Timservice.ITimService {
		/// <summary>
		/// Cached callback delegates, one per overridable Java method; each stays null until its
		/// handler getter is first called, and is then reused.
		/// </summary>
		static Delegate cb_asBinder;
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static Delegate cb_canIRun_Ljava_lang_String_;
		static Delegate cb_getApplicationDataForGUID_Ljava_lang_String_;
		static Delegate cb_getWarrantyExpiryDate_Ljava_lang_String_;
		static Delegate cb_isEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getLicenseFile;
		static Delegate cb_getSerialNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.timservice']/class[@name='ITimService.Stub']/constructor[@name='ITimService.Stub' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TimServiceStub ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for instance when Java
			// created it and this peer is being attached, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of the declared type means an instance of a managed
				// subclass is created from the Java class registered for that subclass, not from
				// the abstract stub.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs the Java constructor, so
				// that any call back into managed code during construction finds this peer;
				// TransferLocalRef hands the local reference to this object to manage.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Returns the delegate the runtime registers as the native body of Java asBinder when a
		/// managed subclass overrides AsBinder; it is built once and cached in cb_asBinder.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point for calls from Java: the peer is looked up without taking ownership of
		/// native__this, which stays with the caller, and the result is returned as a new local
		/// reference for Java.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Timservice.TimServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// When this object is a managed subclass, the virtual invoke calls the Java
			// implementation non-virtually, so an override that calls base does not loop back into
			// itself.
			const string __id = "asBinder.()Landroid/os/IBinder;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the wrapper take over and release the local reference returned
			// by the call; a null Java result yields null.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		/// <summary>
		/// Static helper that turns a binder into an ITimService by calling Java asInterface; a
		/// null binder is sent as a zero handle, and the result is wrapped according to its Java
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/brimeto/timservice/ITimService;", "")]
		public static unsafe global::Com.Brimeto.Timservice.ITimService AsInterface (global::Android.OS.IBinder p0)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/brimeto/timservice/ITimService;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.ITimService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Builds and caches the delegate that routes Java onTransact calls to a managed override
		/// of OnTransact.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Both parcels are wrapped without taking ownership, because Java still owns them for the
		/// length of the call.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Com.Brimeto.Timservice.TimServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			return __this.OnTransact (code, data, reply, flags);
		}

		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			// Four slots in JNI signature order: int code, data parcel, reply parcel, int flags; a
			// null parcel is sent as a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (code);
			__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
			__args [2] = new JniArgumentValue (reply == null ? IntPtr.Zero : reply.Handle);
			__args [3] = new JniArgumentValue (flags);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Each handler getter below follows the same pattern: create the wrapper delegate on first
		/// use, store it in its cb_ field and return the cached one after that.
		/// </summary>
		static Delegate GetCanIRun_Ljava_lang_String_Handler ()
		{
			if (cb_canIRun_Ljava_lang_String_ == null)
				cb_canIRun_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CanIRun_Ljava_lang_String_);
			return cb_canIRun_Ljava_lang_String_;
		}

		static IntPtr n_CanIRun_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Timservice.TimServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the argument
			// reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The LicenseState from the managed implementation goes back as a new local reference,
			// or as zero if the implementation returned null.
			return JNIEnv.ToLocalJniHandle (__this.CanIRun (p0));
		}

		/// <summary>
		/// Implemented by a managed subclass; Java calls to canIRun reach it through
		/// n_CanIRun_Ljava_lang_String_.
		/// </summary>
		[global::Android.Runtime.Register ("canIRun", "(Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;", "GetCanIRun_Ljava_lang_String_Handler")]
		public abstract global::Com.Brimeto.Timservice.LicenseState CanIRun (string p0);

		static Delegate GetGetApplicationDataForGUID_Ljava_lang_String_Handler ()
		{
			if (cb_getApplicationDataForGUID_Ljava_lang_String_ == null)
				cb_getApplicationDataForGUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetApplicationDataForGUID_Ljava_lang_String_);
			return cb_getApplicationDataForGUID_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getApplicationDataForGUID on an object whose managed class
		/// implements it.
		/// </summary>
		static IntPtr n_GetApplicationDataForGUID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid)
		{
			global::Com.Brimeto.Timservice.TimServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string guid = JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string that Java receives as a local
			// reference.
			return JNIEnv.NewString (__this.GetApplicationDataForGUID (guid));
		}

		[global::Android.Runtime.Register ("getApplicationDataForGUID", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetApplicationDataForGUID_Ljava_lang_String_Handler")]
		public abstract string GetApplicationDataForGUID (string guid);

		static Delegate GetGetWarrantyExpiryDate_Ljava_lang_String_Handler ()
		{
			if (cb_getWarrantyExpiryDate_Ljava_lang_String_ == null)
				cb_getWarrantyExpiryDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWarrantyExpiryDate_Ljava_lang_String_);
			return cb_getWarrantyExpiryDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the GUID callback: the string argument is copied in, and the string
		/// result is copied out as a new Java string.
		/// </summary>
		static IntPtr n_GetWarrantyExpiryDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Brimeto.Timservice.TimServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetWarrantyExpiryDate (p0));
		}

		[global::Android.Runtime.Register ("getWarrantyExpiryDate", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetWarrantyExpiryDate_Ljava_lang_String_Handler")]
		public abstract string GetWarrantyExpiryDate (string p0);

		static Delegate GetIsEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_IsEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are converted in the order p0, p1 to match the JNI signature.
		/// </summary>
		static IntPtr n_IsEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Brimeto.Timservice.TimServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsEntitlementDateValid (p0, p1));
		}

		/// <summary>
		/// Abstract like CanIRun; the LicenseState it returns is passed back to Java by the
		/// callback above.
		/// </summary>
		[global::Android.Runtime.Register ("isEntitlementDateValid", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;", "GetIsEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract global::Com.Brimeto.Timservice.LicenseState IsEntitlementDateValid (string p0, string p1);


		static Delegate GetGetLicenseFileHandler ()
		{
			if (cb_getLicenseFile == null)
				cb_getLicenseFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLicenseFile);
			return cb_getLicenseFile;
		}

		/// <summary>
		/// Java getLicenseFile lands here: the callback reads the abstract property and copies its
		/// value into a Java string.
		/// </summary>
		static IntPtr n_GetLicenseFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Timservice.TimServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LicenseFile);
		}
		/// <summary>
		/// The Register attribute sits on the getter rather than the property, because on the Java
		/// side it is a method named getLicenseFile; SerialNumber below works the same way.
		/// </summary>
		public abstract string LicenseFile {
			[global::Android.Runtime.Register ("getLicenseFile", "()Ljava/lang/String;", "GetGetLicenseFileHandler")]
			get;
		}

		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Brimeto.Timservice.TimServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SerialNumber);
		}
		public abstract string SerialNumber {
			[global::Android.Runtime.Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
			get;
		}

		/// <summary>
		/// Ties this class to the Java class ITimService$Stub; instance creation, AsBinder,
		/// AsInterface and OnTransact all look up their Java methods through it by name and
		/// signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/timservice/ITimService$Stub", typeof (TimServiceStub));

		/// <summary>
		/// Java class handle, also returned by ThresholdClass; ThresholdClass and ThresholdType let
		/// the runtime tell an object of exactly this bound type from one of a managed subclass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java stub object; being protected, it is reached
		/// only by subclasses and the runtime's activation.
		/// </summary>
		protected TimServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register ("com/brimeto/timservice/ITimService$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Brimeto.Timservice.ITimService {
			/// <summary>
			/// Callback delegates for the same methods as the outer class plus
			/// getInterfaceDescriptor; this class registers its own, so it keeps a cache separate
			/// from the outer class.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
			static Delegate cb_getLicenseFile;
			static Delegate cb_getSerialNumber;
			static Delegate cb_asBinder;
			static Delegate cb_canIRun_Ljava_lang_String_;
			static Delegate cb_getApplicationDataForGUID_Ljava_lang_String_;
			static Delegate cb_getWarrantyExpiryDate_Ljava_lang_String_;
			static Delegate cb_isEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_;

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Used when a managed subclass overrides one of these virtual members: the Java call
			/// is routed here and then on to the override.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Timservice.TimServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
			public virtual unsafe string InterfaceDescriptor {
				[global::Android.Runtime.Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					// The returned Java string is copied into a managed string, and
					// TransferLocalRef releases its local reference.
					const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetLicenseFileHandler ()
			{
				if (cb_getLicenseFile == null)
					cb_getLicenseFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLicenseFile);
				return cb_getLicenseFile;
			}

			static IntPtr n_GetLicenseFile (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Timservice.TimServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.LicenseFile);
			}

			/// <summary>
			/// Same call pattern as InterfaceDescriptor: an invoke with no arguments, then a copy
			/// of the string result.
			/// </summary>
			public virtual unsafe string LicenseFile {
				[global::Android.Runtime.Register ("getLicenseFile", "()Ljava/lang/String;", "GetGetLicenseFileHandler")]
				get {
					const string __id = "getLicenseFile.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetSerialNumberHandler ()
			{
				if (cb_getSerialNumber == null)
					cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
				return cb_getSerialNumber;
			}

			static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Timservice.TimServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.SerialNumber);
			}
			/// <summary>
			/// Same call pattern as LicenseFile, against getSerialNumber.
			/// </summary>
			public virtual unsafe string SerialNumber {
				[global::Android.Runtime.Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
				get {
					const string __id = "getSerialNumber.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Brimeto.Timservice.TimServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}

			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				// Because Proxy is not a Binder, this returns whatever the Java proxy reports as
				// its binder.
				const string __id = "asBinder.()Landroid/os/IBinder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetCanIRun_Ljava_lang_String_Handler ()
			{
				if (cb_canIRun_Ljava_lang_String_ == null)
					cb_canIRun_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CanIRun_Ljava_lang_String_);
				return cb_canIRun_Ljava_lang_String_;
			}

			/// <summary>
			/// Wraps the peer and the argument without ownership, then returns the override's
			/// LicenseState as a new local reference.
			/// </summary>
			static IntPtr n_CanIRun_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Timservice.TimServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CanIRun (p0));
			}

			[global::Android.Runtime.Register ("canIRun", "(Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;", "GetCanIRun_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Brimeto.Timservice.LicenseState CanIRun (string p0)
			{
				const string __id = "canIRun.(Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;";
				// The argument becomes a new Java string local reference, or a zero handle when p0
				// is null, and it is deleted in finally so it is freed even if the Java call
				// throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The LicenseState wrapper takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.LicenseState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetGetApplicationDataForGUID_Ljava_lang_String_Handler ()
			{
				if (cb_getApplicationDataForGUID_Ljava_lang_String_ == null)
					cb_getApplicationDataForGUID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetApplicationDataForGUID_Ljava_lang_String_);
				return cb_getApplicationDataForGUID_Ljava_lang_String_;
			}

			/// <summary>
			/// Routes Java calls to a managed override of GetApplicationDataForGUID, copying the
			/// string in and the string result back out.
			/// </summary>
			static IntPtr n_GetApplicationDataForGUID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_guid)
			{
				global::Com.Brimeto.Timservice.TimServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string guid = JNIEnv.GetString (native_guid, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetApplicationDataForGUID (guid));
			}

			[global::Android.Runtime.Register ("getApplicationDataForGUID", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetApplicationDataForGUID_Ljava_lang_String_Handler")]
			public virtual unsafe string GetApplicationDataForGUID (string guid)
			{
				const string __id = "getApplicationDataForGUID.(Ljava/lang/String;)Ljava/lang/String;";
				// Same ownership pattern as CanIRun: the argument string is freed in finally, and
				// the result string is copied and its reference released.
				IntPtr native_guid = JNIEnv.NewString (guid);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_guid);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_guid);
				}
			}

			static Delegate GetGetWarrantyExpiryDate_Ljava_lang_String_Handler ()
			{
				if (cb_getWarrantyExpiryDate_Ljava_lang_String_ == null)
					cb_getWarrantyExpiryDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWarrantyExpiryDate_Ljava_lang_String_);
				return cb_getWarrantyExpiryDate_Ljava_lang_String_;
			}

			/// <summary>
			/// Routes Java calls to a managed override of GetWarrantyExpiryDate, with the same
			/// string conversions both ways.
			/// </summary>
			static IntPtr n_GetWarrantyExpiryDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Brimeto.Timservice.TimServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetWarrantyExpiryDate (p0));
			}

			[global::Android.Runtime.Register ("getWarrantyExpiryDate", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetWarrantyExpiryDate_Ljava_lang_String_Handler")]
			public virtual unsafe string GetWarrantyExpiryDate (string p0)
			{
				const string __id = "getWarrantyExpiryDate.(Ljava/lang/String;)Ljava/lang/String;";
				// The argument local reference is created here and freed in finally, whichever way
				// the call ends.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate GetIsEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_isEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_isEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_IsEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_);
				return cb_isEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Routes Java calls to a managed override of IsEntitlementDateValid; both strings are
			/// copied in before the call.
			/// </summary>
			static IntPtr n_IsEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Brimeto.Timservice.TimServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.TimServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.IsEntitlementDateValid (p0, p1));
			}

			[global::Android.Runtime.Register ("isEntitlementDateValid", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;", "GetIsEntitlementDateValid_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Brimeto.Timservice.LicenseState IsEntitlementDateValid (string p0, string p1)
			{
				const string __id = "isEntitlementDateValid.(Ljava/lang/String;Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;";
				// Two local references are created in argument order, and both are deleted in
				// finally after the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Two slots, p0 then p1, matching the JNI signature order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Brimeto.Timservice.LicenseState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Method lookups for Proxy go to ITimService$Stub$Proxy, through a table separate from
			/// the outer stub's.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/timservice/ITimService$Stub$Proxy", typeof (Proxy));

		}

	}

}
#pragma warning restore 0219, 1591
