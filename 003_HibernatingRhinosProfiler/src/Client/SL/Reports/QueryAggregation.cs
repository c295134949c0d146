/*
 * Client-side aggregate of one SQL statement, built from a QueryAggregationSnapshot by CreateFrom
 * and later refreshed by UpdateFrom. Count, AverageDuration and RelatedSessions raise
 * property-change notifications so bound views update. SQL text and flags are set only at
 * creation.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Caliburn.Micro;
	using BackEnd;
	using BackEnd.Bridge;
	using BackEnd.Messages;
	using BackEnd.Reports;
	using Client.Infrastructure;

	public class QueryAggregation : SelectionBase, IFilterableStatementSnapshot
	{
		private int count;
		private double? averageDuration;
		public int Count
		{
			get { return count; }
			set
			{
				count = value;
				NotifyOfPropertyChange(() => Count);
			}
		}
		public double? AverageDuration
		{
			get { return averageDuration; }
			set
			{
				averageDuration = value;
				NotifyOfPropertyChange(() => AverageDuration);
			}
		}
		public string RawSql { get; set; }
		/// <summary>
		/// A new value is built on each read from the average. Both parts get the same value cast
		/// to int?, which truncates: 12.7 gives 12, and null stays null.
		/// </summary>
		public QueryDuration Duration
		{
			get
			{
				return new QueryDuration
				       	{
				       		InDatabase = (int?) averageDuration,
				       		InNHibernate = (int?) averageDuration
				       	};
			}
		}
		public bool IsCached { get; set; }
		public bool IsDDL { get; set; }
		public bool IsTransaction { get; set; }
		public int SessionStatementCount
		{
			get { return -1; }
		}
		public string ShortSql { get; set; }
		public string FormattedSql { get; set; }
		private IEnumerable<RelatedSessionSpecification> relatedSessions = new List<RelatedSessionSpecification>();

		public IEnumerable<RelatedSessionSpecification> RelatedSessions
		{
			get { return relatedSessions; }
			set
			{
				// Both sequences are enumerated to compare counts. A new sequence is kept and
				// announced only when its length differs, so an equal-length one leaves the old
				// list and raises nothing.
				if (relatedSessions.Count()!=value.Count())
				{
					relatedSessions = value;
					NotifyOfPropertyChange(() => RelatedSessions);
				}
			}
		}

		/// <summary>
		/// Only the changing statistics are refreshed; SQL text and flags keep the values set by
		/// CreateFrom.
		/// </summary>
		public void UpdateFrom(QueryAggregationSnapshot statement)
		{
			Count = statement.Count;
			AverageDuration = statement.AverageDuration;
			RelatedSessions = statement.RelatedSessions;
		}

		public static QueryAggregation CreateFrom(QueryAggregationSnapshot statement)
		{
			return new QueryAggregation
			       	{
			       		AverageDuration = statement.AverageDuration,
			       		Count = statement.Count,
			       		FormattedSql = statement.FormattedSql,
			       		RawSql = statement.RawSql,
			       		ShortSql = statement.ShortSql,
			       		IsCached = statement.Options.HasFlag(SqlStatementOptions.Cached),
			       		IsDDL = statement.Options.HasFlag(SqlStatementOptions.DDL),
			       		IsTransaction = statement.Options.HasFlag(SqlStatementOptions.Transaction) ||
			       		                statement.Options.HasFlag(SqlStatementOptions.DtcTransaction)
			       	};
		}
	}
}
