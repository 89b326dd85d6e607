/*
 * Exposes a Java build-information class to managed code. Its fixed build values are registered
 * under the Java field names, and the peer members let the runtime wrap an existing Java instance
 * or create a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 0219, 1591

namespace Com.Brimeto.Timservice {
	[global::Android.Runtime.Register ("com/brimeto/timservice/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// These are C# constants, so callers get the value compiled in; a change on the Java side
		/// is not seen until this code is rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.brimeto.timservice";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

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
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes over the given JNI reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/brimeto/timservice/BuildConfig", typeof (BuildConfig));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.brimeto.timservice']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for instance when Java
			// created it and this peer is being attached, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
#pragma warning restore 0219, 1591
