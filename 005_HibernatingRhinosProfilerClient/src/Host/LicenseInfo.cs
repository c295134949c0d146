/*
 * Serializable license state returned by ClientService license requests. Each request fills only
 * some properties: the trial cases set just the ticket or the initial-trial flag, leaving the rest
 * at defaults.
 */
using System;

namespace HibernatingRhinos.Profiler.Client.Host
{
	[Serializable]
	public class LicenseInfo
	{
		public bool IsRegistered
		{
			get; set;
		}

		public bool IsValidLicense
		{
			get; set;
		}

		public string LicensedTo
		{
			get; set;
		}

		public int? DaysLeftInLicense
		{
			get; set;
		}

		public string ErrorMessage
		{
			get; set;
		}

        public bool IsTrialMode
        {
            get; set;
        }

        public bool IsInInitialTrialMode
        {
            get; set;
        }

        public Guid? TrialLicenseTicket
        {
            get; set;
        }
	}
}
