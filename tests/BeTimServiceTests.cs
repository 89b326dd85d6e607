/*
 * Runs a service written in C#, EchoService, behind a remote binder. Each Proxy call goes through
 * BinderProxy.transact into the service's callable wrapper, whose methods call the managed
 * overrides. EchoService records the arguments it receives and counts its transactions, so the
 * tests can see which calls reached it.
 */
using System.Collections.Generic;
using Android.OS;
using Xunit;

namespace Com.Brimeto.Timservice.Tests {
	/// <summary>
	/// A service written in C# answers, through its overrides, the calls that come in from Java.
	/// </summary>
	public class BeTimServiceTests {
		class EchoService : TimServiceStub {
			public readonly List<string> Received = new ();
			public int Transactions;

			public override LicenseState CanIRun (string app)
			{
				Received.Add (app);
				return null;
			}

			public override LicenseState IsEntitlementDateValid (string app, string date)
			{
				Received.Add (app + " " + date);
				return TimServiceStub.AsInterface (ServiceBinding.Bind ()).IsEntitlementDateValid (app, date);
			}

			public override string GetApplicationDataForGUID (string guid) => "data of " + guid;
			public override string GetWarrantyExpiryDate (string app) => app;
			public override string LicenseFile => "licence.lic";
			public override string SerialNumber => "SN-1";

			/// <summary>
			/// This counts each transaction before the base handles it.
			/// </summary>
			public override bool OnTransact (int code, Parcel data, Parcel reply, int flags)
			{
				Transactions++;
				return base.OnTransact (code, data, reply, flags);
			}
		}

		[Fact]
		public void ItsOverridesAnswerAClient ()
		{
			var service = new EchoService ();
			ITimService client = TimServiceStub.AsInterface (ServiceBinding.Bind (service));

			Assert.IsType<TimServiceStub.Proxy> (client);
			// The override's null goes into the reply as a 0 flag after the exception header, and
			// the Proxy turns that 0 back into null.
			Assert.Null (client.CanIRun ("com.example.app"));
			Assert.Equal ("REFUSED", client.IsEntitlementDateValid ("com.example.app", "2026-12-13").ToString ());
			Assert.Equal ("data of g-1", client.GetApplicationDataForGUID ("g-1"));
			// A null argument crosses as a zero handle, and the override returns it unchanged.
			Assert.Null (client.GetWarrantyExpiryDate (null));
			Assert.Equal ("licence.lic", client.LicenseFile);
			Assert.Equal ("SN-1", client.SerialNumber);
			Assert.Equal (new[] { "com.example.app", "com.example.app 2026-12-13" }, service.Received);
			Assert.Equal (6, service.Transactions);
		}

		[Fact]
		public void ItsOwnBinderGivesItself ()
		{
			var service = new EchoService ();
			// The Stub's constructor made the service its own binder's local interface, so
			// queryLocalInterface finds it and no Proxy is made.
			Assert.Same (service, TimServiceStub.AsInterface (service));
			Assert.Same (service, service.AsBinder ());
		}

		[Fact]
		public void AnUnknownCodeIsAnsweredFalseThroughTheBase ()
		{
			var service = new EchoService ();
			// 0x00ffffff is neither the interface transaction nor one of the six call codes, so
			// StubOnTransact passes it to Binder.onTransact, which returns false. The null Parcels
			// are never read on this path.
			Assert.False (service.OnTransact (0x00ffffff, null, null, 0));
			Assert.Equal (1, service.Transactions);
		}
	}
}
