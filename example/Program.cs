using System;
using Android.OS;
using Com.Brimeto.Timservice;

// An app's part: it binds to the TIM service, turns the binder that it gets into an ITimService and
// asks it about the app id, GUID and date given.
if (args.Length != 3) {
	Console.Error.WriteLine ("usage: dotnet run --project example -- <app id> <guid> <date>");
	return 2;
}
ITimService tim = TimServiceStub.AsInterface (ServiceBinding.Bind ());
Console.WriteLine ($"{BuildConfig.ApplicationId} {BuildConfig.VersionName}, through {tim.GetType ()}");
Console.WriteLine ($"InterfaceDescriptor: {((TimServiceStub.Proxy) tim).InterfaceDescriptor}");
Console.WriteLine ($"CanIRun: {tim.CanIRun (args [0]) ?? (object) "null"}");
Console.WriteLine ($"IsEntitlementDateValid: {tim.IsEntitlementDateValid (args [0], args [2]) ?? (object) "null"}");
Console.WriteLine ($"GetWarrantyExpiryDate: {tim.GetWarrantyExpiryDate (args [0]) ?? "null"}");
Console.WriteLine ($"GetApplicationDataForGUID: {tim.GetApplicationDataForGUID (args [1]) ?? "null"}");
Console.WriteLine ($"LicenseFile: {tim.LicenseFile ?? "null"}");
Console.WriteLine ($"SerialNumber: {tim.SerialNumber ?? "null"}");
return 0;
