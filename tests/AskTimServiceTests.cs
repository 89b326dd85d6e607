using Android.OS;
using Xunit;

namespace Com.Brimeto.Timservice.Tests {
	/// <summary>
	/// An app asks the TIM service (the stand-in, a licence server that refuses) through the Proxy.
	/// </summary>
	public class AskTimServiceTests {
		[Fact]
		public void AnAppIsRefusedAndGetsNoData ()
		{
			IBinder binder = ServiceBinding.Bind ();
			ITimService tim = TimServiceStub.AsInterface (binder);

			var proxy = Assert.IsType<TimServiceStub.Proxy> (tim);
			Assert.Equal ("com.brimeto.timservice.ITimService", proxy.InterfaceDescriptor);
			// The Java BinderProxy already has a managed peer, so GetObject returns that same
			// object rather than a new wrapper.
			Assert.Same (binder, tim.AsBinder ());
			Assert.Equal ("REFUSED", tim.CanIRun ("com.example.app").ToString ());
			Assert.Equal ("REFUSED", tim.IsEntitlementDateValid ("com.example.app", "2026-12-13").ToString ());
			// Calls that return a string get the override's null written straight into the reply.
			Assert.Null (tim.GetWarrantyExpiryDate ("com.example.app"));
			Assert.Null (tim.GetApplicationDataForGUID ("6f1c2d3e-0000-4000-8000-000000000001"));
			Assert.Null (tim.LicenseFile);
			Assert.Null (tim.SerialNumber);
		}

		[Fact]
		public void ANullBinderGivesNoInterface ()
		{
			Assert.Null (TimServiceStub.AsInterface (null));
		}
	}
}
