using System;
using HibernatingRhinos.Profiler.BackEnd;

namespace HibernatingRhinos.Profiler.Client.Model.Statements
{
	/// <summary>
	/// An alert raised on a statement, as listed in the UI. Alerts with the same title, severity
	/// and help topic are equal, so they can be counted together.
	/// </summary>
	public class StatementAlert : IEquatable<StatementAlert>
	{
		public StatementAlert(AlertInformation alert)
		{
			Title = alert.Title;
			Severity = alert.Severity;
			HelpTopic = alert.HelpTopic;
		}

		public string Title { get; private set; }

		public Severity Severity { get; private set; }

		public string HelpTopic { get; private set; }

		public bool Equals(StatementAlert other)
		{
			if (ReferenceEquals(null, other))
				return false;
			return Title == other.Title && Severity == other.Severity && HelpTopic == other.HelpTopic;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as StatementAlert);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hash = Title != null ? Title.GetHashCode() : 0;
				hash = (hash * 397) ^ Severity.GetHashCode();
				return (hash * 397) ^ (HelpTopic != null ? HelpTopic.GetHashCode() : 0);
			}
		}

		public override string ToString()
		{
			return Severity + ": " + Title;
		}
	}
}
