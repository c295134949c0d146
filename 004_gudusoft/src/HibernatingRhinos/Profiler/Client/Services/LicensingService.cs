/*
 * Validates the profiler license with Rhino.Licensing. LicensingDescription finds the public key
 * resource and the license file. The LicensingService constructor reads that file into the static
 * License and builds a ProfilerStringLicenseValidator, a floating one when a licenseServer app
 * setting exists. It also records invalidation and duplicate-license events in InvalidLicenseInfo.
 * ConfirmLicense turns validator exceptions into LicenseInfo results with user-facing messages and
 * raises OnLicenseValidated on success. ValidateLicense checks a newly chosen license and saves
 * it, and UpdateLicenseInfo refreshes the cached registration and days-left values that these
 * results report.
 */
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace HibernatingRhinos.Profiler.Client.Services
{
    using System;
    using System.IO;
    using BackEnd.Profiles;
    using Host;
    using Rhino.Licensing;
    using Rhino.Licensing.Discovery;
    using static Rhino.Licensing.Discovery.DiscoveryHost;
	using log4net;

	internal class LicensingDescription
    {
        /// <summary>
        /// Read from a resource in the Rhino.Licensing assembly, named after the BuildInfo
        /// namespace. A missing resource gives an empty key, and then no license validates.
        /// </summary>
        public static string PublicKey
        {
            get
            {
                Assembly licenseAssembly = typeof(LicenseValidator).Assembly;
                var resourceName = typeof(BuildInfo).Namespace + ".Key.public";
                using (Stream stream = licenseAssembly.GetManifestResourceStream(resourceName))
                using (var reader = new StreamReader(stream ?? Stream.Null))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// The fallback location in the profile's settings directory; nothing here checks that the
        /// file exists.
        /// </summary>
        public static string DefaultLicenseFile
        {
            get
            {
                return Path.Combine(Profile.SettingsDirectory, "license.xml");
            }
        }

        /// <summary>
        /// Lookup order: a custom path, which must exist or this throws; then license.xml beside
        /// the executable if it exists; otherwise the settings-directory default, even when that
        /// file is missing.
        /// </summary>
        public static string GetLocalLicenseFile()
        {
            if (!string.IsNullOrWhiteSpace(CustomLicensePath))
            {
                if (!File.Exists(CustomLicensePath))
                    throw new InvalidOperationException("Can find a license in " + CustomLicensePath);
                return CustomLicensePath;
            }
            var defaultLicense = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.xml");
            if (!File.Exists(defaultLicense))
                return DefaultLicenseFile;
            return defaultLicense;
        }

        public static string CustomLicensePath { get; set; }
    }

    public class LicensingService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof (LicensingService));
        /// <summary>
        /// Replaced in ValidateLicense once a license is chosen.
        /// </summary>
        private ProfilerStringLicenseValidator licenseValidator;
	    /// <summary>
	    /// Cached fields set by UpdateLicenseInfo and copied into later LicenseInfo results. The
	    /// days-left value stays null until an expiry date is seen.
	    /// </summary>
	    private int? daysLeftInLicense;
	    private bool isRegistered;
	    private string licensedTo;

	    /// <summary>
	    /// Set only by the two event handlers, and never cleared in this class.
	    /// </summary>
	    public LicenseInfo InvalidLicenseInfo { get; set; }

	    public LicensingService()
	    {
	    	try
	    	{
	    		string filename = LicensingDescription.GetLocalLicenseFile();
	    		// Restricted mode skips reading the file, and a missing file leaves the static
	    		// License at whatever value it already had.
	    		if(UserPreferencesHolder.ResrictedMode == false && File.Exists(filename))
	    			License = File.ReadAllText(filename);
	    	}
	    	catch (UnauthorizedAccessException)
	    	{
	    		License=null;
	    	} 
			// Handlers are attached only to the validator created here.
			licenseValidator = CreateLicenseValidator();
			licenseValidator.LicenseInvalidated += LicenseValidatorOnLicenseInvalidated;
			licenseValidator.MultipleLicensesWereDiscovered += LicenseValidatorOnMultipleLicensesWereDiscovered;
	    }

	    internal static ProfilerStringLicenseValidator CreateLicenseValidator()
		{
			string licenseServer = null;
			try
			{
				licenseServer = ConfigurationManager.AppSettings["licenseServer"];
				// This info line is logged even when the setting is absent and the value is null.
				Logger.Info("Using floating license server: " + licenseServer);
			}
			catch (Exception e)
			{
				Logger.Error("Error when trying to get 'licenseServer' from configuration", e);
			}
			return CreateLicenseValidator(licenseServer);
		}

		private static ProfilerStringLicenseValidator CreateLicenseValidator(string licenseServer)
        {
            // With no server, the local string validator is used; otherwise floating validation
            // runs against the server with the user's id.
            if(string.IsNullOrEmpty(licenseServer))
                return new ProfilerStringLicenseValidator(LicensingDescription.PublicKey, License);

			return new ProfilerStringLicenseValidator(LicensingDescription.PublicKey, License, licenseServer, UserPreferencesHolder.UserSettings.UserId);
        }

		private void LicenseValidatorOnLicenseInvalidated(InvalidationType invalidationType)
		{
			Logger.InfoFormat("Got invalidation notification " + invalidationType);
			string errorMessage = "The license has expired, cannot continue working with an expired license." + Environment.NewLine +
			                      "Add a valid license to continue working with the profiler.";

			InvalidLicenseInfo = new LicenseInfo()
			{
				IsValidLicense = false,
				ErrorMessage = invalidationType != InvalidationType.CannotGetNewLicense
					? errorMessage
					: "Could not renew license lease, it is likely that the licensing service has run out of licenses." + Environment.NewLine +
					  "Consider buying more licenses."
			};
		}

		private void LicenseValidatorOnMultipleLicensesWereDiscovered(object sender, ClientDiscoveredEventArgs args)
		{ 
			Logger.InfoFormat("Duplicate license discovered. Show an error dialog.");

			var errorMessage = String.Format("A duplicate license was found at {0} for user {1}. " +
							  "You cannot use the same license on two machines concurrently. Each user has to have his own license!", args.MachineName, args.UserName)
				+ Environment.NewLine +
				"Consider buying more licenses.";
			InvalidLicenseInfo = new LicenseInfo()
			{
				IsValidLicense = false,
				ErrorMessage = errorMessage
			};
		}
		
		public LicenseInfo UpdateLicenseInfo()
		{
			// A trial license counts as unregistered and carries no name.
			isRegistered = licenseValidator.LicenseType != LicenseType.Trial;
			licensedTo = isRegistered
				? licenseValidator.Name
				: null;
			// MaxValue or MinValue means no expiry date, and the previous days-left value stays.
			// Example: an expiry 2.4 days away gives 2.4 + 1 = 3.4, which rounds to 3.
			if (licenseValidator.ExpirationDate != DateTime.MaxValue && 
				licenseValidator.ExpirationDate != DateTime.MinValue)
				daysLeftInLicense = (int) Math.Round((licenseValidator.ExpirationDate - DateTime.Now).TotalDays + 1);

			return new LicenseInfo()
			{
				IsValidLicense = true,
				IsRegistered = isRegistered,
				LicensedTo = licensedTo,
				DaysLeftInLicense = daysLeftInLicense
			};
		}
		
		public void DeactivateLicense()
		{
			licenseValidator.RemoveExistingLicense();
		}

		public LicenseInfo ConfirmLicense()
		{
			try
			{
				// Specific licensing exceptions are caught ahead of the general
				// RhinoLicensingException. The OnLicenseValidated event fires only after this
				// first assertion succeeds.
				licenseValidator.AssertValidLicense();
				
				OnOnLicenseValidated();
			}
			catch (FloatingLicenseNotAvialableException)
			{
				return new LicenseInfo()
				{
					IsValidLicense = false,
					ErrorMessage = "There are no free floating licenses available on the licensing server." + Environment.NewLine +
					               "Reduce the number of concurrent users of the " + Environment.NewLine + "profiler or purchase more licenses."
				};
			}
			catch (LicenseNotFoundException)
			{
				var error = "The installed license for " + Profile.CurrentProfileDisplayName + " is not valid.";
				// For a trial license, "not found" is reported as an expired trial.
				if (licenseValidator.LicenseType == LicenseType.Trial)
				{
					error = error + " The trial period has expired!";
				}
				return new LicenseInfo()
				{
					IsValidLicense = false,
					ErrorMessage = error
				};	
			}
			catch (LicenseFileNotFoundException)
			{
				return new LicenseInfo()
				{
					IsValidLicense = false,
					ErrorMessage = Profile.CurrentProfileDisplayName + " requires a valid license."
				};
			}
			catch (LicenseUpgradeRequiredException ex)
			{
				return new LicenseInfo()
				{
					IsValidLicense = false,
                    ErrorMessage = ex.Message
				};
			}
			catch (RhinoLicensingException ex)
			{
				return new LicenseInfo()
				{
					IsValidLicense = false,
					ErrorMessage = ex.Message
				};
			}
            catch (InvalidOperationException e)
			{
				return new LicenseInfo
				{
					IsValidLicense = false,
					ErrorMessage = e.Message
				};
			}
			// The second phase runs only after a valid license. An active initial trial returns
			// early and starts the trial timer; otherwise the license is asserted again, and any
			// failure yields an invalid result with no message.
			try
			{
				if (IsInInitialTrialMode())
				{
					return new LicenseInfo()
					{
						IsValidLicense = true,
						IsInInitialTrialMode = true,
						IsRegistered = false,
						LicensedTo = null,
						DaysLeftInLicense = daysLeftInLicense
					};
				}

				licenseValidator.AssertValidLicense();
			}
			catch (Exception ex)
			{
				Logger.Error("Error when trying to get 'licenseServer' from configuration", ex);
				return new LicenseInfo
				{
					IsValidLicense = false,
				};
			}

			return new LicenseInfo
			{
				IsValidLicense = true,
				IsRegistered = isRegistered,
				LicensedTo = licensedTo,
				DaysLeftInLicense = daysLeftInLicense
			};
		}

		/// <summary>
		/// Has a side effect: an active trial also starts the trial background timer.
		/// </summary>
		private static bool IsInInitialTrialMode()
		{
			var inInitialTrialMode = InitialTrialService.IsInInitialTrialMode();
			if (inInitialTrialMode)
				InitialTrialService.StartTrialBackgroundTimer();
			return inInitialTrialMode;
		}

		public LicenseInfo ValidateLicense(string license)
		{
			try
			{
				License = license;
                licenseValidator = CreateLicenseValidator(license);
                licenseValidator.DisableFutureChecks();
				try
				{
					licenseValidator.AssertValidLicense();
				}
				catch (LicenseNotFoundException)
				{
					var error = "The file you selected is not a valid license.";
					if (licenseValidator.LicenseType == LicenseType.Trial)
					{
						error = error + Environment.NewLine + "The trial period has expired!";
					}
					return new LicenseInfo()
					{
						IsValidLicense = false,
						ErrorMessage = error
					};
                }
                catch (Exception ex)
				{
					return new LicenseInfo()
					{
						IsValidLicense = false,
						ErrorMessage = "The file you selected is not a valid license." + Environment.NewLine + ex.Message
					};
				}
				try
				{
					// In restricted mode a valid license is accepted without being saved.
					if (UserPreferencesHolder.ResrictedMode==false)
						SaveLicenseToDisk(license);
				    licenseValidator = CreateLicenseValidator(license);
				}
				catch (Exception ex)
				{
					return new LicenseInfo()
					{
						IsValidLicense = false,
						ErrorMessage = "The file you selected is a valid license but the profiler could not copy it to its permanent location because: " + Environment.NewLine + ex
					};
				}

				// The registration fields are the cached values last set by UpdateLicenseInfo.
				return new LicenseInfo()
				{
					IsValidLicense = true,
					IsRegistered = isRegistered,
					LicensedTo = licensedTo,
					DaysLeftInLicense = daysLeftInLicense
				};
			}
			catch (UnauthorizedAccessException ex)
			{
				var result = MessageBox.Show("Could not save license file:" + Environment.NewLine +
					ex.Message + Environment.NewLine + "Would you like to see the FAQ entry for this error?" , Profile.CurrentProfileDisplayName, MessageBoxButtons.YesNo);
				if (result == DialogResult.Yes)
				{
					Process.Start(Profile.Current.GetLearnTopic("faq", "UnlockInternetPermissions"));
				}
				return new LicenseInfo
				{
					IsValidLicense = false
				};
			}
		}

		/// <summary>
		/// Static, so every LicensingService instance and CreateLicenseValidator share the same
		/// license text.
		/// </summary>
		public static string License { get; set; }

		/// <summary>
		/// Writes to the same path GetLocalLicenseFile picks, so a custom path is overwritten. It
		/// writes only when the file is missing or its content differs, and it throws if the custom
		/// path does not exist.
		/// </summary>
		private static void SaveLicenseToDisk(string license)
		{
            var filename = LicensingDescription.GetLocalLicenseFile();
		    var expectedLocation = Path.GetFullPath(filename);
            if (File.Exists(expectedLocation) == false || File.ReadAllText(expectedLocation) != license)
            File.WriteAllText(filename, license);
		}

        private Action onOnLicenseValidated;

        /// <summary>
        /// Lock-free add and remove: the combined delegate is swapped in with CompareExchange, and
        /// the loop retries if another thread changed the field between the read and the swap.
        /// </summary>
        public event System.Action OnLicenseValidated
        {
            add
            {
                Action initialValue;
                Action newValue;
                do
                {
                    initialValue = onOnLicenseValidated;
                    newValue = (Action)System.Delegate.Combine(initialValue, value);
                } while (System.Threading.Interlocked.CompareExchange(ref onOnLicenseValidated, newValue, initialValue) != initialValue);
            }
            remove
            {
                Action initialValue;
                Action newValue;
                do
                {
                    initialValue = onOnLicenseValidated;
                    newValue = (Action)System.Delegate.Remove(initialValue, value);
                } while (System.Threading.Interlocked.CompareExchange(ref onOnLicenseValidated, newValue, initialValue) != initialValue);
            }
        }

		public void OnOnLicenseValidated()
		{
			// Copies the field first, so a handler removed on another thread between the null
			// check and the call cannot cause a null invocation.
			var onValidatedLicense = onOnLicenseValidated;
			if (onValidatedLicense != null) onValidatedLicense();
        }
    }
}
