/*
 * Holds the serializable profiler settings: namespace lists, disabled alerts, per-statement
 * ignored alerts, numeric thresholds and an optional temp folder. The constructor sets the
 * defaults, and EnsureIsValid puts defaults back for a zero join limit or null lists.
 * FindIgnoredAlerts matches a statement's SQL and stack trace against the ignore entries.
 * GetTempFileName chooses where scratch files go. The OnDeserializing hook empties existing
 * namespace lists before deserialization.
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
            // This entry names a namespace beneath the default entry
            // hibernatingrhinos.hibernate.profiler.
            NonInfrastructureNamespaces = new List<string> { "hibernatingrhinos.hibernate.profiler.integration" };

            DisabledAlerts = new List<string>();
            IgnoredAlertsOnStatements = new List<IgnoredAlertInfo>();

            // With these defaults, the row-count suggestion (500) sits below the warning (1000),
            // and the cached-statement limit (60) is twice the statement limit (30).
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

        /// <summary>
        /// The constructor leaves this null, so GetTempFileName uses the system temp folder until
        /// this is set to an existing directory.
        /// </summary>
        public string TempFolderPath { get; set; }

        public void EnsureIsValid()
        {
            // A fresh instance supplies the default lists, so any list taken from it is a new
            // object, not shared with this configuration.
            var defaultSettings = new ProfilerConfiguration();

            // Only zero is replaced, with the constructor's default of 3. A negative value is
            // kept, and the other thresholds are not checked here.
            if (MaxNumberOfJoinsPerStatement == 0)
            {
                MaxNumberOfJoinsPerStatement = 3;
            }

            // Only a null list is replaced. An empty list stays empty, so a cleared
            // InfrastructureNamespaces is not refilled.
            if (DisabledAlerts == null)
            {
                DisabledAlerts = defaultSettings.DisabledAlerts;
            }

            if (InfrastructureNamespaces == null)
            {
                InfrastructureNamespaces = defaultSettings.InfrastructureNamespaces;
            }

            if (NonInfrastructureNamespaces == null)
            {
                NonInfrastructureNamespaces = defaultSettings.NonInfrastructureNamespaces;
            }
            
            if (IgnoredAlertsOnStatements == null)
            {
                IgnoredAlertsOnStatements = defaultSettings.IgnoredAlertsOnStatements;
            }
        }

        /// <summary>
        /// Returns the Alert of every entry whose RawSql equals the statement exactly and whose
        /// frames equal the stack trace's frames in order. A null stack trace gives an empty array,
        /// and duplicate entries add the alert twice. The loop needs a non-null
        /// IgnoredAlertsOnStatements, which EnsureIsValid provides.
        /// </summary>
        public string[] FindIgnoredAlerts(string rawSql, StackTraceInfo stackTrace)
        {
            var ignoredAlerts = new List<string>();

            foreach (var ignore in IgnoredAlertsOnStatements)
            {
                if (ignore.RawSql != rawSql || stackTrace == null)
                {
                    continue;
                }

                var stackTraceFrames = stackTrace.Frames;
                // Frames are compared by content and order; an entry with no frames never
                // matches.
                if (ignore.StackTraceFrames == null || stackTraceFrames.Length != ignore.StackTraceFrames.Length ||
                    !stackTraceFrames.SequenceEqual(ignore.StackTraceFrames))
                {
                    continue;
                }

                ignoredAlerts.Add(ignore.Alert);
            }

            return ignoredAlerts.ToArray();
        }

        /// <summary>
        /// The custom folder is used only if it is set and exists at call time. There the name is a
        /// GUID and no file is created, whereas Path.GetTempFileName creates an empty file.
        /// </summary>
        public string GetTempFileName()
        {
            if (String.IsNullOrEmpty(TempFolderPath) || !Directory.Exists(TempFolderPath))
            {
                return Path.GetTempFileName();
            }

            return Path.Combine(TempFolderPath, Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Only the two namespace lists are emptied; DisabledAlerts and IgnoredAlertsOnStatements
        /// are left as they are.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // this ensures that we don't keep adding to the same list
            if (InfrastructureNamespaces != null) InfrastructureNamespaces.Clear();
            if (NonInfrastructureNamespaces != null) NonInfrastructureNamespaces.Clear();
        }
    }
}
