using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.ModelBuilding
{
    public abstract class AbstractSessionProcessor : AbstractItemProcessor
    {
        public ReactiveModelBuilder ModelBuilder { get; set; }

        /// <summary>
        /// Callback for a session when it gets closed
        /// </summary>
        /// <param name="session">Session which gets closed</param>
        public abstract void OnSessionClosed(Session session);

        /// <summary>
        /// Returns every tracked session whose key has this session's thread id. The given session
        /// is included when it is tracked.
        /// </summary>
        protected Session[] GetSessionsOnSameThread(Session session)
        {
            return ModelBuilder.Sessions
                .Where(pair => (pair.Key.ThreadId == session.Id.ThreadId))
                .Select(pair => pair.Value)
                .ToArray();
        }
    }
}
