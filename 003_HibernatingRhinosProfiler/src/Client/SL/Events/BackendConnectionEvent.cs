/*
 * Message carrying an HttpStatusCode that is set once in the constructor and read-only afterwards.
 */
using System.Net;

namespace HibernatingRhinos.Profiler.Client.SL.Events
{
    public class BackendConnectionEvent
    {
        public BackendConnectionEvent(HttpStatusCode statusCode)
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; private set; }
    }
}
