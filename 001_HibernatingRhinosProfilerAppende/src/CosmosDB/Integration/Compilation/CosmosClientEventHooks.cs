// Compiled at run time (CosmosDBProfiler.CompileIntegrationAssembly) against the Cosmos DB SDK the application
// loaded, with V3 or V2 and the SDK's feature symbols defined; not compiled into the appender.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace HibernatingRhinos.Profiler.Appender.CosmosDB.Integration
{
    /// <summary>
    /// Hooks one Cosmos DB client: every gateway request it sends and the response it gets are passed to
    /// CosmosDBProfiler.OnSendingRequest / OnReceivedResponse.
    /// </summary>
    public class CosmosClientEventHooks
    {
        public CosmosClientEventHooks(object cosmosClient)
        {
            var documentClient = Utils.GetDocumentClient(cosmosClient);
            var httpClient = Utils.GetHttpClient(documentClient);
            Utils.InsertHandler(httpClient, inner => new ProfilingHandler(inner));
        }

        private class ProfilingHandler : DelegatingHandler
        {
            public ProfilingHandler(HttpMessageHandler innerHandler) : base(innerHandler)
            {
            }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                CosmosRequest cosmosRequest = null;
                try
                {
                    cosmosRequest = await Utils.CreateRequestAsync(request).ConfigureAwait(false);
                    if (cosmosRequest != null)
                        CosmosDBProfiler.OnSendingRequest(cosmosRequest);
                }
                catch (Exception)
                {
                    // Profiling never fails the application's request (e.g. after CosmosDBProfiler.Shutdown).
                    cosmosRequest = null;
                }

                var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

                if (cosmosRequest != null)
                {
                    try
                    {
                        CosmosDBProfiler.OnReceivedResponse(Utils.CreateResponse(request, response));
                    }
                    catch (Exception)
                    {
                    }
                }
                return response;
            }
        }
    }
}
