/*
 * Name, email and company passed to InitialTrialService.StartTrial.
 */
namespace HibernatingRhinos.Profiler.Client.Host
{
    public class TrialRequestInfo
    {
        public string FullName { get; set; }

        public string Email { get; set; }

        public string Company { get; set; }
    }
}
