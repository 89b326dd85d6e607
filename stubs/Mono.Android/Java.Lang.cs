// Stand-in for Android's runtime (Mono.Android): java.lang.Object's managed peer, with only the
// members that the binding calls.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[global::Android.Runtime.Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes a handle: a transferred one becomes this object's own, a borrowed one is copied.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? JavaVM.NewRef (JavaVM.Deref (value)) : value;
		}

		public override string ToString ()
		{
			return (string) JavaVM.Call ((JavaObject) JavaVM.Deref (Handle), "toString.()Ljava/lang/String;");
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The managed peer of the Java object, or a new wrapper of the type registered for its
		/// class, else of T; null for a zero handle.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = (JavaObject) JavaVM.Deref (handle);
			if (target.Peer != null) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return (T) (object) target.Peer;
			}
			var type = TypeManager.GetJavaToManagedType (target.Class) ?? typeof (T);
			target.Peer = (Object) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
			return (T) (object) target.Peer;
		}
	}
}
