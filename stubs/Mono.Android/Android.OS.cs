// Stand-in for Android's runtime (Mono.Android): the members of Android.OS that the binding calls,
// and Android's binding of an app to a service.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	public interface IBinder {
	}

	public interface IInterface {
		IBinder AsBinder ();
	}

	[global::Android.Runtime.Register ("android/os/Binder", DoNotGenerateAcw=true)]
	public class Binder : global::Java.Lang.Object, IBinder {
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("android/os/Parcel", DoNotGenerateAcw=true)]
	public sealed class Parcel : global::Java.Lang.Object {
		Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Stand-in for Android binding an app to a service.
	/// </summary>
	public static class ServiceBinding {
		/// <summary>
		/// The binder that the app's ServiceConnection.OnServiceConnected would get, a remote one:
		/// to the TIM service app, or to the service whose own binder (what its OnBind returns) is
		/// given.
		/// </summary>
		public static IBinder Bind (IBinder service = null)
		{
			var remote = JavaVM.New ("android/os/BinderProxy");
			remote.Fields ["remote"] = service == null ? JavaVM.New ("standin/TimServiceApp") : JavaVM.Deref (((global::Java.Lang.Object) service).Handle);
			return global::Java.Lang.Object.GetObject<IBinder> (JavaVM.NewRef (remote), JniHandleOwnership.TransferLocalRef);
		}
	}
}
