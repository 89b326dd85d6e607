using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 0219, 1591

namespace Com.Brimeto.Timservice {
	/// <summary>
	/// Managed peer of the Java LicenseState parcelable that the licence checks return; ToString
	/// gives the Java toString, which names the state.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/timservice/LicenseState", DoNotGenerateAcw=true)]
	public class LicenseState : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/timservice/LicenseState", typeof (LicenseState));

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

		protected LicenseState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
#pragma warning restore 0219, 1591
