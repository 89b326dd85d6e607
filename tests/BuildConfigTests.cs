/*
 * An xUnit test checks BuildConfig's application id and the text that ToString gives for a new
 * instance.
 */
using Xunit;

namespace Com.Brimeto.Timservice.Tests {
	public class BuildConfigTests {
		[Fact]
		public void NewBuildConfigMakesItsJavaObject ()
		{
			Assert.Equal ("com.brimeto.timservice", BuildConfig.ApplicationId);
			// Only the part up to and including "@" is compared, so any text after it is not
			// checked.
			Assert.StartsWith ("com.brimeto.timservice.BuildConfig@", new BuildConfig ().ToString ());
		}
	}
}
