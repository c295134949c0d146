/*
 * Base class for processors that react to Cosmos request operations. Subclasses implement two
 * hooks that take the session and the operation. The static AllAlerts property hides the base
 * class's list and yields one name per concrete subclass found in the profiler configuration's
 * assembly, each mapped through StatementTypeToName.
 */
namespace HibernatingRhinos.Profiler.BackEnd.StatementProcessors
{
	using HibernatingRhinos.Profiler.Appender.Util;
	using HibernatingRhinos.Profiler.BackEnd.ModelBuilding.Cosmos;
	using HibernatingRhinos.Profiler.BackEnd.Util;
	using System.Collections.Generic;
	using System.Linq;

	public abstract class AbstractCosmosOperationProcessor : AbstractItemProcessor
	{
		private static IEnumerable<string> allAlerts;

		public static new IEnumerable<string> AllAlerts
		{
			get
			{
				// Only the query object is cached here, not its results, so each enumeration of
				// AllAlerts scans the assembly's types again.
				if (allAlerts == null)
					allAlerts = (from type in typeof(ProfilerConfiguration).Assembly.GetLoadableTypes()
								 where typeof(AbstractCosmosOperationProcessor).IsAssignableFrom(type)
								 where type.IsAbstract == false
								 select StatementTypeToName(type));
				return allAlerts;
			}
		}

		public abstract void AfterSendingRequest(CosmosSession session, CosmosRequestOperation operation);

		public abstract void AfterResponseCompleted(CosmosSession session, CosmosRequestOperation operation);
	}
}
