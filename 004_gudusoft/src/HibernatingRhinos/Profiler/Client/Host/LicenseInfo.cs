/*
 * Serializable record of license state: registration, validity, holder, remaining days, trial
 * flags, trial ticket and an error message.
 */
using System;

namespace HibernatingRhinos.Profiler.Client.Host
{
	[Serializable]
	public class LicenseInfo
	{
		public bool IsRegistered { get; set; }
		
		public bool IsValidLicense { get; set; }

		public string LicensedTo { get; set; }

		public int? DaysLeftInLicense { get; set; }

		public string ErrorMessage { get; set; }

		public bool IsTrialMode { get; set; }

		public bool IsInInitialTrialMode { get; set; }

		public Guid? TrialLicenseTicket { get; set; }
	}
}
