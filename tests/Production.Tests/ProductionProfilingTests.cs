using HibernatingRhinos.Profiler.Client;
using HibernatingRhinos.Profiler.Production;
using Xunit;

namespace Production.Tests
{
	public class ProductionProfilingTests
	{
		// No public key ships, so no licence can be valid: Initialize refuses before anything listens.
		const string UnsignedLicense =
			"<license id=\"0b6d3b3e-6a52-4d0e-9c38-2f3c3f1d2a11\" expiration=\"2099-01-01T00:00:00.0000000\" type=\"Standard\" prof=\"EFProf\">" +
			"<name>Test</name></license>";

		[Fact]
		public void Initialize_refuses_a_licence_that_does_not_validate()
		{
			var e = Assert.Throws<NotValidLicenseFileException>(() => ProductionProfiling.Initialize(UnsignedLicense));

			Assert.False(e.LicenseInfo.IsValidLicense);
		}
	}
}
