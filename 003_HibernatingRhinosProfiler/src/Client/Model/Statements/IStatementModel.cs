using System;
using System.Collections.ObjectModel;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;

namespace HibernatingRhinos.Profiler.Client.Model.Statements
{
	/// <summary>
	/// A statement as the UI lists it: one statement of a session, or the aggregate of a
	/// multi-selection; filterable like a statement snapshot.
	/// </summary>
	public interface IStatementModel : IFilterableStatementSnapshot
	{
		Guid Id { get; }
		Guid SessionId { get; }
		string Text { get; }
		string ShortText { get; }
		string Url { get; }
		DateTime Timestamp { get; }
		int[] CountOfRows { get; }
		bool CanExecuteQuery { get; }
		StackTraceInfo StackTrace { get; }
		ObservableCollection<StatementAlert> Alerts { get; }
		bool HasSuggestions { get; }
		bool HasWarnings { get; }
		bool IsSelected { get; set; }
		bool IsAggregate { get; set; }
		bool CanJumpToSession { get; set; }
		IStatementModel[] Children { get; set; }
		bool UpdateWith(StatementSnapshot snapshot);
		void UnrootStatement();
		bool MatchWith(IStatementModel other);
	}
}
