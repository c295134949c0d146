/*
 * Groups Cosmos requests using the request object itself as the dictionary key. Grouping therefore
 * follows CosmosRequestOperation's equality and hash code. The first request creates a
 * RequestAggregation, and then each request is passed to AddRequest.
 */
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
using HibernatingRhinos.Profiler.BackEnd.Reports.Cosmos;
using System.Collections.Generic;

namespace HibernatingRhinos.Profiler.BackEnd.Extensions
{
    public static class RequestAggregationExtensions
    {
        public static RequestAggregation AggregateRequest(this IDictionary<CosmosRequestOperation, RequestAggregation> dictionary, CosmosRequestOperation request)
        {
            if (dictionary.TryGetValue(request, out var aggregation) == false)
            {
                aggregation = new RequestAggregation(request);
                dictionary[request] = aggregation;
            }
            // The creating request is added here too.
            aggregation.AddRequest(request);

            return aggregation;
        }
    }
}
