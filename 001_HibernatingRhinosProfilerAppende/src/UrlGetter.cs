/*
 * Finds a label for the current request from three sources in order: the ProfilerIntegration
 * session context, the current HTTP URL, and finally the incoming WCF message action. The WCF step
 * calls the cached MethodInfo fields through reflection.
 */
using System.Reflection;

namespace HibernatingRhinos.Profiler.Appender
{
    public class UrlGetter
    {
        private readonly bool hasWcfAssemblies;
        private readonly MethodInfo wcfCurrent;
        private readonly MethodInfo wcfIncomingMessageHeaders;
        private readonly MethodInfo wcfAction;

        /// <summary>
        /// A null at any WCF step, or any exception along the way, gives an empty string rather
        /// than null.
        /// </summary>
        public string GetUrl()
        {
            try
            {
                if (!string.IsNullOrEmpty(ProfilerIntegration.CurrentSessionContext))
                    return ProfilerIntegration.CurrentSessionContext;

                var url = ProfilerHttpContext.GetCurrentUrl();
                if (string.IsNullOrEmpty(url) == false)
                    return url;

                if (hasWcfAssemblies == false)
                    return string.Empty;

                // The null target means wcfCurrent is invoked as a static method.
                var operationContext = wcfCurrent.Invoke(null, null);
                if (operationContext == null)
                    return string.Empty;

                var incomingMessageHeaders = wcfIncomingMessageHeaders.Invoke(operationContext, null);
                if (incomingMessageHeaders == null)
                    return string.Empty;

                var inComingAction = (string)wcfAction.Invoke(incomingMessageHeaders, null);
                return inComingAction??string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
