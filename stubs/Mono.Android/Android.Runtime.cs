// Stand-in for Android's runtime (Mono.Android): only the members of Android.Runtime that the binding calls.
using System;
using Java.Interop;

namespace Android.Runtime {
	/// <summary>
	/// Names the Java class, method or field that a managed member binds; DoNotGenerateAcw marks a
	/// class that already exists in Java.
	/// </summary>
	[AttributeUsage (AttributeTargets.All, AllowMultiple=false, Inherited=false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public static class JNIEnv {
		/// <summary>
		/// Reads a Java string; null for a zero handle. Under TransferLocalRef the handle is freed.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) JavaVM.Deref (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return text;
		}

		public static IntPtr NewString (string text)
		{
			return JavaVM.NewRef (text);
		}

		/// <summary>
		/// A new local handle to the peer's Java object, which the caller owns; zero for null.
		/// </summary>
		public static IntPtr ToLocalJniHandle (object value)
		{
			return value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Deref (((global::Java.Lang.Object) value).Handle));
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			JavaVM.DeleteRef (handle);
		}
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}
}
