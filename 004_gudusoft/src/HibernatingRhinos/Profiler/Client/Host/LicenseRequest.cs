/*
 * Backend request carrying a license action, license text and optional trial applicant details
 * (name, email, company).
 */
using HibernatingRhinos.Profiler.Client.Messages;

namespace HibernatingRhinos.Profiler.Client.Host
{
	internal class LicenseRequest : IBackendRequest
	{
		public string Action { get; set; }

		public string License { get; set; }

		public TrialRequestInfo TrialRequestInfo { get; set; }
	}

	internal class TrialRequestInfo
	{
		public string FullName { get; set; }
		public string Email { get; set; }
		public string Company { get; set; }
	}
}
