using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.BackEnd
{
	/// <summary>
	/// A rule run on each statement once it has been added to its session; it raises alerts with
	/// Statement.AcceptAlert.
	/// </summary>
	public abstract class AbstractStatementProcessor : AbstractItemProcessor
	{
		public abstract void AfterAttachingToSession(Session session, Statement statement);
	}
}
