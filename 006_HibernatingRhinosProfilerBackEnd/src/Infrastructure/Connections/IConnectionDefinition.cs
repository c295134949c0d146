namespace HibernatingRhinos.Profiler.BackEnd.Infrastructure.Connections
{
	/// <summary>
	/// A kind of database connection the user can pick to run a query: the name shown and the
	/// connection class to create.
	/// </summary>
	public interface IConnectionDefinition
	{
		string DisplayName { get; }
		string ClassName { get; }
	}

	/// <summary>
	/// A connection whose class lives in an assembly the user has to point to.
	/// </summary>
	public interface IExternalConnectionDefinition : IConnectionDefinition
	{
		string AssemblyName { get; }
	}
}
