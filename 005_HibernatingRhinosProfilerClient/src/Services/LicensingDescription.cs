/*
 * Finds the licensing inputs: the public key embedded as a resource, and the license file, taken
 * from a custom path, then license.xml beside the program, then the default in the settings
 * directory.
 */
using System.Reflection;
using System.Windows.Forms;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Host;
using Rhino.Licensing;
using System.IO;

namespace HibernatingRhinos.Profiler.Client.Services
{
	public class LicensingDescription
	{
		public static string PublicKey
		{
			get
			{
				var assembly = typeof(LicenseValidator).Assembly;
				// The resource name uses BuildInfo's namespace but is read from LicenseValidator's
				// assembly; if the resource is missing, the null stream makes the StreamReader
				// constructor throw.
				var resourceName = typeof(BuildInfo).Namespace + ".Key.public";
				using (var stream = assembly.GetManifestResourceStream(resourceName))
				using (var reader = new StreamReader(stream))
				{
					return reader.ReadToEnd();
				}
			}
		}

		public static string DefaultLicenseFile
		{
			get { return Path.Combine(Profile.SettingsDirectory, "license.xml"); }
		}

		public static string GetLocalLicenseFile()
		{
			// A custom path takes precedence and must exist; a missing custom file throws instead
			// of falling back to the other locations.
			if (string.IsNullOrWhiteSpace(CustomLicensePath) == false)
			{
				if (File.Exists(CustomLicensePath) == false)
					throw new System.InvalidOperationException("Can find a license in " + CustomLicensePath);
				return CustomLicensePath;
			}
			var localLicense = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "license.xml");
			// The default path is returned without checking that the file exists.
			if(File.Exists(localLicense) == false)
				return DefaultLicenseFile;
			return localLicense;
		}

		public static string CustomLicensePath { get; set; }
	}
}
