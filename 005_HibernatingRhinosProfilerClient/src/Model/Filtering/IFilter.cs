using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.Client.Model.Filtering
{
	/// <summary>
	/// A user filter over sessions and statements, kept in the user preferences.
	/// </summary>
	public interface IFilter
	{
		bool IsValid { get; }

		string ToolTip { get; }

		bool IsActive { get; set; }

		string IsActiveTooltip { get; }

		bool IsValidStatement(IFilterableStatementSnapshot snapshot);

		bool IsValidSession(IFilterableSessionSnapshot snapshot);
	}
}
