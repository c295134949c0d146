/*
 * Request for license actions: License is validated, and TrialRequestInfo starts a trial.
 */
using HibernatingRhinos.Profiler.Client.Messages;

namespace HibernatingRhinos.Profiler.Client.Host
{
    public class LicenseRequest : IBackendRequest
    {
        public string Action { get; set; }

        public string License { get; set; }

        public TrialRequestInfo TrialRequestInfo { get; set; }
    }
}
