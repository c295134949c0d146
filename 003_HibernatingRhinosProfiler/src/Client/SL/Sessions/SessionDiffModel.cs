/*
 * Lays out a session diff result as two parallel lists for a side-by-side view. Statements are
 * ordered by timestamp, and each one yields exactly one row on the left and one on the right. Both
 * lists therefore have equal length, and row i on each side refers to the same statement. For
 * Added and Removed statements, the side that lacks the statement (left for Added, right for
 * Removed) gets a DiffStatement built with a third argument of true.
 */
using System;
using System.Linq;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
	public class SessionDiffModel : ProfilerScreen
	{
		private readonly BindableCollection<DiffStatement> left = new BindableCollection<DiffStatement>();
		private readonly BindableCollection<DiffStatement> right = new BindableCollection<DiffStatement>();
		private readonly SessionDiffResult sessionDiffResult;
		private DiffStatement selectedStatement;

		public SessionDiffModel(SessionDiffResult sessionDiffResult, string leftSessionName, string rightSessionName)
		{
			DisplayName = Profile.Current.Translate("[[session]] Diff");
			this.sessionDiffResult = sessionDiffResult;

			var statements = this.sessionDiffResult.Statements.OrderBy(x => x.Timestamp);
			foreach (var statement in statements)
			{
				// GetStatementStatus falls back to Matched for statements it does not know, so the
				// default branch is reached only by a DiffStatus value not handled here.
				switch (this.sessionDiffResult.GetStatementStatus(statement))
				{
					case DiffStatus.Matched:
						left.Add(new DiffStatement(statement, DiffStatus.Matched));
						right.Add(new DiffStatement(statement, DiffStatus.Matched));
						break;
					case DiffStatus.Added:
						left.Add(new DiffStatement(statement, DiffStatus.Added, true));
						right.Add(new DiffStatement(statement, DiffStatus.Added));
						break;
					case DiffStatus.Removed:
						left.Add(new DiffStatement(statement, DiffStatus.Removed));
						right.Add(new DiffStatement(statement, DiffStatus.Removed, true));
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}

			LeftSessionName = leftSessionName;
			RightSessionName = rightSessionName;
		}

		public IObservableCollection<DiffStatement> Left
		{
			get { return left; }
		}

		public IObservableCollection<DiffStatement> Right
		{
			get { return right; }
		}

		public string LeftSessionName { get; set; }

		public string RightSessionName { get; set; }

		public DiffStatement SelectedStatement
		{
			get { return selectedStatement; }
			set
			{
				// Null or unselectable rows are ignored and the previous selection stays.
				// Otherwise the old row is deselected before the new one is stored, announced and
				// flagged as selected.
				if (value == null || value.CanSelect == false)
				{
					return;
				}
				if (selectedStatement != null)
				{
					selectedStatement.IsSelected = false;
				}
				selectedStatement = value;
				NotifyOfPropertyChange(() => SelectedStatement);
				selectedStatement.IsSelected = true;
			}
		}
	}
}
