namespace HibernatingRhinos.Profiler.Client.Services.QueryPlan
{
	/// <summary>
	/// Gets the plan of one statement from one kind of database. Implementations are found by name
	/// (QueryPlanService) and built with (string statement, IDbConnection connection).
	/// </summary>
	public interface IShowPlanService
	{
		QueryPlanStep GetPlan();
	}
}
