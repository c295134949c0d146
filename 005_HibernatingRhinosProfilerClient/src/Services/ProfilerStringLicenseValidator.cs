/*
 * Validates a license supplied as a string for the profiler client, adding application-specific
 * checks on top of the base Rhino.Licensing validator. Both constructors go through Initialize,
 * which sets the subscription endpoint and hooks the invalidation and duplicate-discovery events
 * to log entries. AssertValidLicense first requires a loaded license and lets the base class
 * verify it. It then checks that the license's profile attribute fits the running profile. For
 * licenses that are neither subscription nor trial, it also checks the version and whether updates
 * have lapsed. RemoveExistingLicense clears the in-memory license and deletes the local license
 * file.
 */
using System;
using System.Globalization;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Infrastructure.AutoUpdate;
using Rhino.Licensing;
using Rhino.Licensing.Discovery;

namespace HibernatingRhinos.Profiler.Client.Services
{
	public class ProfilerStringLicenseValidator : StringLicenseValidator
	{
		private const string SubscriptionEndpointUrl = "http://licensing.example/Subscriptions.svc";

		public ProfilerStringLicenseValidator(string publicKey, string license)
			: base(publicKey, license)
		{
			Initialize();
		}

		public ProfilerStringLicenseValidator(string publicKey, string license, string licenseServerUrl, Guid userId)
			: base(publicKey, license, licenseServerUrl, userId)
		{
			Initialize();
		}

		private void Initialize()
		{
			SubscriptionEndpoint = SubscriptionEndpointUrl;
			// Both handlers only write to the log; they neither throw nor change validator state.
			LicenseInvalidated += OnLicenseInvalidated;
			MultipleLicensesWereDiscovered += OnMultipleLicensesWereDiscovered;
		}

		private void OnMultipleLicensesWereDiscovered(object sender, DiscoveryHost.ClientDiscoveredEventArgs clientDiscoveredEventArgs)
		{
			Logger.ErrorFormat("A duplicate license was found at {0} for user {1}. User Id: {2}. Both licenses were disabled!",
				clientDiscoveredEventArgs.MachineName,
				clientDiscoveredEventArgs.UserName,
				clientDiscoveredEventArgs.UserId);
		}

		private void OnLicenseInvalidated(InvalidationType invalidationType)
		{
			Logger.Error("The license have expired and can no longer be used");
		}

		public override void AssertValidLicense()
		{
			// A null License means no license text was loaded, so this throws before the base
			// check runs.
			if (License == null)
				throw new LicenseFileNotFoundException();

			base.AssertValidLicense();

			string prof;
			// The "prof" attribute must exist and be either the literal "Uber", which is accepted
			// for any profile, or a value the current profile matches; a missing attribute leaves
			// prof null, so the warning and message show an empty name.
			if (LicenseAttributes.TryGetValue("prof", out prof) == false || (prof != "Uber" && Profile.Current.IsMatch(prof) == false))
			{
				Logger.WarnFormat("Not accepting '{0}' license for '{1}'", prof, Profile.CurrentProfileDisplayName);

				throw new NotValidLicenseFileException("The license you provided isn't valid for this application." + Environment.NewLine +
					"License is for: '" + prof + "' but the current application profile is: " + Profile.CurrentProfileDisplayName);
			}

			// Subscription and trial licenses skip both the version check and the
			// updates-expiration check.
			if (LicenseType != LicenseType.Subscription && LicenseType != LicenseType.Trial)
			{
				string version;
				int versionNumber;
				// A missing, non-numeric or below-2 version all fail the same way; for example "1"
				// parses to 1 and throws, and a missing attribute is reported as version 1.
				if (LicenseAttributes.TryGetValue("version", out version) == false || 
					int.TryParse(version, out versionNumber) == false ||
					versionNumber < 2)
				{
					Logger.WarnFormat("Not accepting license of version {0}. A license for version 2 is required.", version ?? "1");

					throw new LicenseUpgradeRequiredException(string.Format("Your license is only valid for version {0} of {1}. You need to upgrade your license in order to work with version 2.",
						version ?? "1",
						Profile.CurrentProfileDisplayName));
				}

				string updatesExpirationAsString;
				DateTime updatesExpiration;
				// The value must be in yyyy-MMM-dd form, with month names from the installed UI
				// culture; a missing or unparsable value falls back to a fixed built-in cutoff.
				if (LicenseAttributes.TryGetValue("updatesExpiration", out updatesExpirationAsString) == false ||
					DateTime.TryParseExact(updatesExpirationAsString, "yyyy-MMM-dd", CultureInfo.InstalledUICulture, DateTimeStyles.None, out updatesExpiration) == false)
				{
					updatesExpiration = new DateTime(2013, 12, 29);
				}
				// A lapsed updates window does not reject the license; it only sets the flag that
				// turns off auto-update.
				if (updatesExpiration < DateTime.UtcNow)
				{
					Logger.WarnFormat("Auto updates stopped due to a license older than 12 months. Updates expiration: {0} ({1})", updatesExpirationAsString, updatesExpiration.ToString("O"));

					ProfilerAutoUpdate.IsLicenseDoesNotAllowAutoUpdate = true;
				}
			}
			
			Logger.DebugFormat("License accepted for {0}", Profile.CurrentProfileDisplayName);
		}

		public override void RemoveExistingLicense()
		{
			base.RemoveExistingLicense();

			// Nulling License after the base removal makes a later AssertValidLicense throw
			// LicenseFileNotFoundException.
			License = null;

			System.IO.File.Delete(LicensingDescription.GetLocalLicenseFile());
		}
	}
}
