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

            /// <summary>
            /// The request and its response are published together once the response is in, from the thread
            /// that got it: the session of an event is its thread's (ProfilerIntegration.WebRequestOrThreadId), and
            /// the response must land in the request's session. The request keeps the stack trace taken when it
            /// was sent.
            /// </summary>
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                CosmosRequest cosmosRequest = null;
                try
                {
                    cosmosRequest = await Utils.CreateRequestAsync(request).ConfigureAwait(false);
                    if (cosmosRequest != null)
                        ProfilerIntegration.RememberStackTraceBeforeAsyncOperation(CosmosLoggerNames.Request, cosmosRequest.ResourceAddress, Level.Debug);
                }
                catch (Exception)
                {
                    // Profiling never fails the application's request.
                    cosmosRequest = null;
                }

                HttpResponseMessage response;
                try
                {
                    response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    Publish(cosmosRequest, null);
                    throw;
                }
                Publish(cosmosRequest, cosmosRequest == null ? null : Utils.CreateResponse(request, response));
                return response;
            }

            private static void Publish(CosmosRequest cosmosRequest, CosmosResponse cosmosResponse)
            {
                if (cosmosRequest == null)
                    return;
                try
                {
                    CosmosDBProfiler.OnSendingRequest(cosmosRequest);
                    if (cosmosResponse != null)
                        CosmosDBProfiler.OnReceivedResponse(cosmosResponse);
                }
                catch (Exception)
                {
                    // E.g. after CosmosDBProfiler.Shutdown: the application's request goes on unprofiled.
                }
            }
        }
    }
}
