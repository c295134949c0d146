/*
 * Carries the two ranked arrays that the expensive-requests report produces, one ranked by
 * duration and one by request charge.
 */
namespace HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos
{
    public class ExpensiveRequestsSnapshot
    {
        public RequestAggregationSnapshot[] ExpensiveRequestsByDuration;
        public RequestAggregationSnapshot[] ExpensiveRequestsByRequestCharge;
    }
}
