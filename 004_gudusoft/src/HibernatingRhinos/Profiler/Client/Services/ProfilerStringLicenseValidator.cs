/*
 * Validates a license string for the profiler application and adds its own checks on top of the
 * base validator. Both constructors run Initialize, which sets the subscription endpoint and
 * attaches logging handlers to the base class's invalidation and duplicate-discovery events.
 * AssertValidLicense first requires a license to be present and passes it to the base check. It
 * then requires the license to name the current profile and, for licenses that are neither
 * subscription nor trial, to be for version 2. A license whose update window has passed is still
 * accepted, but auto-update is switched off through a static flag.
 */
using System;
using System.Globalization;
using System.IO;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Infrastructure.AutoUpdate;
using HibernatingRhinos.Profiler.Client.Infrastructure.LicenseManagement;
using Rhino.Licensing;
using Rhino.Licensing.Discovery;

namespace HibernatingRhinos.Profiler.Client.Services
{
	internal class ProfilerStringLicenseValidator : StringLicenseValidator
	{
		private const string SubscriptionEndpointUrl = "http://licensing.example/Subscriptions.svc";

		public ProfilerStringLicenseValidator(string publicKey, string license)
			: base(publicKey, license)
		{
			Initialize();
		}

		public ProfilerStringLicenseValidator(string publicKey, string license, string licenseServer, Guid userId)
			: base(publicKey, license, licenseServer, userId)
		{
			Initialize();
		}

		/// <summary>
		/// Shared by both constructors, so an instance with or without a license server gets the
		/// same endpoint and event handlers.
		/// </summary>
		private void Initialize()
		{
			SubscriptionEndpoint = SubscriptionEndpointUrl;
			LicenseInvalidated += OnLicenseInvalidated;
			MultipleLicensesWereDiscovered += OnMultipleLicensesWereDiscovered;
		}

		/// <summary>
		/// Logs the machine, user name and user id that discovery reports, and takes no further
		/// action here.
		/// </summary>
		private void OnMultipleLicensesWereDiscovered(object sender, DiscoveryHost.ClientDiscoveredEventArgs clientDiscoveredEventArgs)
		{
			Logger.ErrorFormat(
				"A duplicate license was found at {0} for user {1}. User Id: {2}. Both licenses were disabled!",
				clientDiscoveredEventArgs.MachineName,
				clientDiscoveredEventArgs.UserName,
				clientDiscoveredEventArgs.UserId);
		}

		/// <summary>
		/// The invalidation type is ignored, so every kind of invalidation logs the same expiry
		/// message.
		/// </summary>
		private void OnLicenseInvalidated(InvalidationType invalidationType)
		{
			Logger.Error("The license have expired and can no longer be used");
		}

		public override void AssertValidLicense()
		{
			// Checked before the base check, so an absent license raises
			// LicenseFileNotFoundException rather than failing some later step.
			if (License == null)
			{
				throw new LicenseFileNotFoundException();
			}

			base.AssertValidLicense();

			string profileFromLicense;
			// The "prof" attribute names the profile the license was issued for. When it is
			// absent, profileFromLicense stays null and the check below rejects the license.
			var found = LicenseAttributes.TryGetValue("prof", out profileFromLicense);

			// Rejects the license when the attribute is missing, or when it is neither "Uber" nor
			// a match for the current profile. "Uber" passes for any profile.
			if (!found || (profileFromLicense != "Uber" && Profile.Current.IsMatch(profileFromLicense) == false))
			{
				Logger.WarnFormat("Not accepting '{0}' license for '{1}'", profileFromLicense, Profile.CurrentProfileDisplayName);
				throw new NotValidLicenseFileException("The license you provided isn't valid for this application." + Environment.NewLine +
				                                      "License is for: '" + profileFromLicense +"' but the current application profile is: " + Profile.CurrentProfileDisplayName);
			}

			// Subscription and trial licenses skip both the version check and the update-window
			// check.
			if (LicenseType != LicenseType.Subscription && LicenseType != LicenseType.Trial)
			{
				string tmp;
				// A missing "version" attribute is reported as version 1. Any other value than
				// "2", for example "3", is rejected as well.
				if (LicenseAttributes.TryGetValue("version", out tmp) == false ||
				    tmp != "2")
				{
					var licenseVersion = tmp ?? "1";
					Logger.WarnFormat("Not accepting license of version {0}. A license for version 2 is required.",
						licenseVersion);
					throw new LicenseUpgradeRequiredException(
						string.Format("Your license is only valid for version {0} of {1}. You need to upgrade your license in order to work with version 2.",
							licenseVersion, Profile.CurrentProfileDisplayName));
				}

				if (LicenseType != LicenseType.Subscription && LicenseType != LicenseType.Trial)
				{
					// The update window is read from "updatesExpiration" in yyyy-MMM-dd form,
					// using the installed UI culture's month abbreviations. If the attribute is
					// missing or does not parse, a fixed fallback date is used.
					if (LicenseAttributes.TryGetValue("updatesExpiration", out tmp) == false ||
					    DateTime.TryParseExact(tmp, "yyyy-MMM-dd", CultureInfo.InstalledUICulture, DateTimeStyles.None, out var updatesExpiration) == false)
						updatesExpiration = new DateTime(2013, 12, 29);

					// Compared with the current UTC time. A passed window only disables
					// auto-update; it does not reject the license.
					if (updatesExpiration < DateTime.UtcNow)
					{
						Logger.WarnFormat("Auto updates stopped due to a license older than 12 months. Updates expiration: " + tmp);
						ProfilerAutoUpdate.IsLicenseDoesNotAllowAutoUpdate = true;
					}
				}
			}

			Logger.DebugFormat("License accepted for {0}", Profile.CurrentProfileDisplayName);
		}

		/// <summary>
		/// After the base removal, clears the in-memory license and deletes the local license file,
		/// so a later AssertValidLicense call throws LicenseFileNotFoundException.
		/// </summary>
		public override void RemoveExistingLicense()
		{
			base.RemoveExistingLicense();
			License = null;
			File.Delete(LicensingDescription.GetLocalLicenseFile());
		}
	}
}
