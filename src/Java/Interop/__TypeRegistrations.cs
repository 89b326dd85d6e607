/*
 * Tells the Android runtime how to find managed types for Java classes in one package.
 * RegisterPackages installs a lookup for that package prefix, and each lookup matches the Java
 * class name against javaName:managedName entries and loads the managed type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_com_brimeto_timservice_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{ "com/brimeto/timservice" }, new Converter<string, Type>[] { lookup_com_brimeto_timservice_package });
		}
		
		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		static Type lookup_com_brimeto_timservice_package (string klass)
		{
			// The mapping table is built on the first lookup and reused after that.
			if (package_com_brimeto_timservice_mappings == null) {
				package_com_brimeto_timservice_mappings = new string[]{
					"com/brimeto/timservice/ITimService$Stub:Com.Brimeto.Timservice.TimServiceStub",
					"com/brimeto/timservice/ITimService$Stub$Proxy:Com.Brimeto.Timservice.TimServiceStub/Proxy",
				};
			}
			return Lookup (package_com_brimeto_timservice_mappings, klass);
		}
	}
}
