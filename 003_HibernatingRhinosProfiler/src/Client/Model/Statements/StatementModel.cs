using System;
using System.Collections.ObjectModel;
using System.Linq;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Appender.StackTraces;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.Model.Statements
{
	/// <summary>
	/// A statement of a session over its latest snapshot.
	/// </summary>
	public class StatementModel : PropertyChangedBase, IStatementModel
	{
		private StatementSnapshot snapshot;
		private ObservableCollection<StatementAlert> alerts;
		private bool isSelected;

		public StatementModel(StatementSnapshot snapshot)
		{
			// The snapshot must not be null, because SetSnapshot reads its Alerts.
			SetSnapshot(snapshot);
		}

		public StatementSnapshot Snapshot
		{
			get { return snapshot; }
		}

		public Guid Id
		{
			get { return snapshot.StatementId; }
		}

		public Guid SessionId
		{
			get { return snapshot.SessionId; }
		}

		public string Text
		{
			get { return snapshot.FormattedSql; }
		}

		public string ShortText
		{
			get { return snapshot.ShortSql; }
		}

		public string RawSql
		{
			get { return snapshot.RawSql; }
		}

		public string Url
		{
			get { return snapshot.Url; }
		}

		public DateTime Timestamp
		{
			get { return snapshot.Timestamp; }
		}

		public QueryDuration Duration
		{
			get { return snapshot.Duration; }
		}

		public int[] CountOfRows
		{
			// Null row counts appear as an empty array, a new one on each read.
			get { return snapshot.CountOfRows ?? new int[0]; }
		}

		public bool IsCached
		{
			get { return snapshot.IsCached; }
		}

		public bool IsDDL
		{
			get { return snapshot.IsDDL; }
		}

		public bool IsTransaction
		{
			get { return snapshot.IsTransaction; }
		}

		public bool CanExecuteQuery
		{
			get { return snapshot.CanExecuteQuery; }
		}

		public int SessionStatementCount
		{
			get { return snapshot.SessionStatementCount; }
		}

		public StackTraceInfo StackTrace
		{
			get { return snapshot.StackTrace; }
		}

		public ObservableCollection<StatementAlert> Alerts
		{
			// A new collection replaces this one whenever the snapshot changes, so bind to the
			// property rather than keeping the instance.
			get { return alerts; }
		}

		public bool HasSuggestions
		{
			// Computed from the current alerts on each read.
			get { return alerts.Any(alert => alert.Severity == Severity.Suggestion); }
		}

		public bool HasWarnings
		{
			get { return alerts.Any(alert => alert.Severity == Severity.Warning); }
		}

		public bool IsSelected
		{
			get { return isSelected; }
			set
			{
				isSelected = value;
				NotifyOfPropertyChange(() => IsSelected);
			}
		}

		public bool IsAggregate { get; set; }

		public bool CanJumpToSession { get; set; }

		public IStatementModel[] Children { get; set; }

		/// <summary>
		/// Takes a newer snapshot of the same statement; true when it differs from the current one.
		/// </summary>
		public bool UpdateWith(StatementSnapshot newSnapshot)
		{
			// An equal snapshot changes nothing and raises no notification.
			if (snapshot.Equals(newSnapshot))
				return false;
			SetSnapshot(newSnapshot);
			// An empty name tells bindings that every property changed, since every getter reads
			// the snapshot.
			NotifyOfPropertyChange(string.Empty);
			return true;
		}

		/// <summary>
		/// Releases the statements an aggregate was built from.
		/// </summary>
		public void UnrootStatement()
		{
			// Only an aggregate drops its Children. For a plain statement, whatever is set stays.
			if (IsAggregate)
				Children = null;
		}

		/// <summary>
		/// Two statements match (in a session diff) when they ran the same SQL.
		/// </summary>
		public bool MatchWith(IStatementModel other)
		{
			// The comparison is ordinal, so SQL differing only in case or whitespace does not
			// match. Two null RawSql values do match.
			return other != null && string.Equals(RawSql, other.RawSql, StringComparison.Ordinal);
		}

		public void CopyParametersToClipboard()
		{
			// Without parameters the clipboard is left as it was.
			if (snapshot.Parameters == null)
				return;
			// One "name = value" pair per line, for example "@p0 = 5".
			var text = string.Join(Environment.NewLine, snapshot.Parameters.Select(p => p.Name + " = " + p.Value));
			SafeClipboard.SetText(text);
		}

		private void SetSnapshot(StatementSnapshot newSnapshot)
		{
			snapshot = newSnapshot;
			// Missing alerts give an empty collection, never null.
			alerts = new ObservableCollection<StatementAlert>(
				(newSnapshot.Alerts ?? Enumerable.Empty<AlertInformation>()).Select(alert => new StatementAlert(alert)));
		}
	}
}
