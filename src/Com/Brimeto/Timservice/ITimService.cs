using Android.Runtime;

namespace Com.Brimeto.Timservice {
	/// <summary>
	/// The TIM service's AIDL interface; TimServiceStub.AsInterface turns the service's binder into
	/// one.
	/// </summary>
	[global::Android.Runtime.Register ("com/brimeto/timservice/ITimService")]
	public partial interface ITimService : global::Android.OS.IInterface {

		/// <summary>
		/// ParameterKinds reads "(Ljava/lang/String;)" as one kind, 'L', so the Proxy writes the
		/// descriptor and then the single string.
		/// </summary>
		[global::Android.Runtime.Register ("canIRun", "(Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;", "")]
		global::Com.Brimeto.Timservice.LicenseState CanIRun (string p0);

		[global::Android.Runtime.Register ("getApplicationDataForGUID", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		string GetApplicationDataForGUID (string guid);

		[global::Android.Runtime.Register ("getWarrantyExpiryDate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		string GetWarrantyExpiryDate (string p0);

		/// <summary>
		/// Two 'L' parameters: the descriptor, then p0, then p1 go into the Parcel, and the Stub
		/// dequeues them in that order.
		/// </summary>
		[global::Android.Runtime.Register ("isEntitlementDateValid", "(Ljava/lang/String;Ljava/lang/String;)Lcom/brimeto/timservice/LicenseState;", "")]
		global::Com.Brimeto.Timservice.LicenseState IsEntitlementDateValid (string p0, string p1);

		string LicenseFile {
			[global::Android.Runtime.Register ("getLicenseFile", "()Ljava/lang/String;", "")]
			get;
		}

		string SerialNumber {
			[global::Android.Runtime.Register ("getSerialNumber", "()Ljava/lang/String;", "")]
			get;
		}
	}
}
