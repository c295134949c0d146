using System;
using System.Linq;
using HibernatingRhinos.Profiler.Appender.Util;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.BackEnd.StatementProcessors;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
    /// <summary>
    /// The builder's document-database part, read with ReactiveModelBuilder.cs.
    /// </summary>
    public partial class ReactiveModelBuilder
    {
        private AbstractCosmosOperationProcessor[] cosmosOperationProcessors;

        /// <summary>
        /// Leaves the session as passed in unless the current profile is CosmosDBProfile. The new
        /// session takes the message's holder as its Id.
        /// </summary>
        partial void CreateCosmosSession(IHasSessionId message, ref Session session)
        {
            if (Profile.Current is CosmosDBProfile)
                session = new Cosmos.CosmosSession(this) { Id = message.SessionId };
        }

        /// <summary>
        /// The document-database rules, found like StatementProcessors.
        /// </summary>
        public AbstractCosmosOperationProcessor[] CosmosOperationProcessors
        {
            get
            {
                if (cosmosOperationProcessors == null)
                {
                    // Built once and cached. It holds every concrete processor in the shared
                    // namespace or under the current profile's namespace, each created through its
                    // parameterless constructor.
                    cosmosOperationProcessors = typeof(AbstractCosmosOperationProcessor).Assembly.GetLoadableTypes()
                                                                        .Where(x => typeof(AbstractCosmosOperationProcessor).IsAssignableFrom(x))
                                                                        .Where(x => !x.IsAbstract)
                                                                        .Where(x => x.Namespace == "HibernatingRhinos.Profiler.BackEnd.StatementProcessors" || x.Namespace.StartsWith("HibernatingRhinos.Profiler.BackEnd.StatementProcessors." + Profile.CurrentProfile))
                                                                        .Select(x => (AbstractCosmosOperationProcessor)Activator.CreateInstance(x))
                                                                        .ToArray();

                    // Configuration is handed over only when the array is built here. An array
                    // given to the setter keeps whatever its processors already hold.
                    cosmosOperationProcessors.ForEach(processor => { processor.Configuration = Configuration; });
                }

                return cosmosOperationProcessors;
            }
            set { cosmosOperationProcessors = value; }
        }
    }
}
