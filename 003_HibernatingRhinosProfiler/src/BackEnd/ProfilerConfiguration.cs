/*
 * Holds the analysis settings: namespace lists, alert suppression and numeric thresholds, all
 * given defaults by the constructor. After loading, EnsureIsValid restores missing lists and a
 * zero join limit from a freshly constructed instance. FindIgnoredAlerts matches suppressions
 * against a statement's SQL and stack trace, and GetTempFileName picks a scratch file location
 * from TempFolderPath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using HibernatingRhinos.Profiler.Appender.StackTraces;

namespace HibernatingRhinos.Profiler.BackEnd
{
	[Serializable]
	public class ProfilerConfiguration
	{
		public ProfilerConfiguration()
		{
			InfrastructureNamespaces = new List<string>
			                           	{
			                           		"NHibernate",
			                           		"log4net",
			                           		"Castle.",
			                           		"System.",
			                           		"Microsoft.",
			                           		"HibernatingRhinos.Profiler.Appender",
			                           		"Rhino.Commons",
			                           		"org.apache.log4j",
			                           		"org.hibernate",
			                           		"hibernatingrhinos.hibernate.profiler",
			                           		"org.slf4j",
			                           		"System.Data",
			                           		"SD."
			                           	};

			NonInfrastructureNamespaces = new List<string>
			                              	{
			                              		"hibernatingrhinos.hibernate.profiler.integration"
			                              	};

			DisabledAlerts = new List<string>();
			IgnoredAlertsOnStatements = new List<IgnoredAlertInfo>();

			MaxRepeatedStatementsForSelectNPlusOne = 3;
			MaxRepeatedStatementsForUsingStatementBatching = 4;
			MaxRowCountForExcessiveRowCountSuggestion = 500;
			MaxRowCountForExcessiveRowCountWarning = 1000;
			MaxNumberOfStatementsPerSession = 30;
			MaxNumberOfCachedStatementsPerSession = 60;
			MaxNumberOfJoinsPerStatement = 3;
		}

		public int MaxRepeatedStatementsForSelectNPlusOne { get; set; }
		
		public int MaxRowCountForExcessiveRowCountSuggestion { get; set; }
		
		public int MaxRowCountForExcessiveRowCountWarning { get; set; }
		
		public IList<string> InfrastructureNamespaces { get; set; }
		
		public IList<string> NonInfrastructureNamespaces { get; set; }
		
		public IList<string> DisabledAlerts { get; set; }
		
		public IList<IgnoredAlertInfo> IgnoredAlertsOnStatements { get; set; }
		
		public int MaxRepeatedStatementsForUsingStatementBatching { get; set; }
		
		public int MaxNumberOfStatementsPerSession { get; set; }
		
		public int MaxNumberOfCachedStatementsPerSession { get; set; }
		
		public int MaxNumberOfJoinsPerStatement { get; set; }
		
		public string TempFolderPath { get; set; }

		public void EnsureIsValid()
		{
			// A default instance whose lists are handed over to replace any that are null.
			var configuration = new ProfilerConfiguration();
			// Zero is treated as unset and becomes 3, the constructor's value; the other numeric
			// limits are left as they are, even at zero.
			if (MaxNumberOfJoinsPerStatement == 0)
				MaxNumberOfJoinsPerStatement = 3;
			if (DisabledAlerts == null)
				DisabledAlerts = configuration.DisabledAlerts;
			if (InfrastructureNamespaces == null)
				InfrastructureNamespaces = configuration.InfrastructureNamespaces;
			if (NonInfrastructureNamespaces == null)
				NonInfrastructureNamespaces = configuration.NonInfrastructureNamespaces;
			if (IgnoredAlertsOnStatements == null)
				IgnoredAlertsOnStatements = configuration.IgnoredAlertsOnStatements;
		}

		/// <summary>
		/// Returns the alert names ignored for this exact SQL; stack traces are matched by frame
		/// contents and order.
		/// </summary>
		public string[] FindIgnoredAlerts(string rawSql, StackTraceInfo stackTrace)
		{
			var result = new List<string>();
			foreach (var alert in IgnoredAlertsOnStatements)
			{
				// An entry needs the same raw SQL by ordinal string equality and a non-null stack
				// trace, so a null trace returns an empty array.
				if (alert.RawSql != rawSql ||
				    stackTrace == null) continue;
				var frames = stackTrace.Frames;
				// Frames must match one for one and in order, so stored frames [A, B] do not match
				// a trace of [B, A].
				if (alert.StackTraceFrames == null ||
				    frames.Length != alert.StackTraceFrames.Length ||
				    !frames.SequenceEqual(alert.StackTraceFrames)) continue;
				// One name is added for each matching entry, so duplicate entries give duplicate
				// names.
				result.Add(alert.Alert);
			}
			return result.ToArray();
		}

		public string GetTempFileName()
		{
			// An unset or missing folder falls back to Path.GetTempFileName, which creates an
			// empty file in the system temp folder; otherwise only a GUID-named path is returned
			// and no file is created.
			if (string.IsNullOrEmpty(TempFolderPath) || Directory.Exists(TempFolderPath) == false)
				return Path.GetTempFileName();
			return Path.Combine(TempFolderPath, Guid.NewGuid().ToString());
		}

		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// Empties any existing lists before the stored values arrive, so they are not mixed
			// with the constructor's defaults; the null checks cover lists that were never
			// created.
			if (InfrastructureNamespaces != null)
				InfrastructureNamespaces.Clear();
			if (NonInfrastructureNamespaces != null)
				NonInfrastructureNamespaces.Clear();
		}
	}
}
