/*
 * Holds the profiler's analysis thresholds, namespace lists, alert suppression entries and editor
 * settings. The constructor fills in defaults, and EnsureIsValid repairs null collections and
 * out-of-range values by taking them from a fresh default instance. IsOptionSupported tells a
 * settings UI or caller which options apply to a given profile type. FindIgnoredAlerts matches one
 * statement's SQL and stack trace against the ignore entries, and GetTempFileName picks where
 * temporary files go.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using HibernatingRhinos.Profiler.BackEnd.Profiles;

namespace HibernatingRhinos.Profiler.BackEnd
{
    [Serializable]
    public class ProfilerConfiguration
    {
        /// <summary>
        /// Read from Profile.Current once, when the type is first initialized. Each instance copies
        /// it into its own HashSet in the constructor, so editing one configuration's
        /// InfrastructureNamespaces leaves this shared list untouched.
        /// </summary>
        public static List<string> InfrastructureNamespacesDefaultValues = Profile.Current.InfrastructureNamespaces;

        public ProfilerConfiguration()
        {
            // DefaultEditor is taken from this set further down, so the set must not be empty.
            AvailableEditors = new HashSet<string> { "Visual Studio", "NotePad++",  "Other" };
            InfrastructureNamespaces = new HashSet<string>(InfrastructureNamespacesDefaultValues);
            NonInfrastructureNamespaces = new HashSet<string> { "hibernatingrhinos.hibernate.profiler.integration" };
            DisabledAlerts = new HashSet<string>();
            IgnoredAlertsOnStatements = new List<IgnoredAlertInfo>();

            MaxRepeatedStatementsForSelectNPlusOne = 3;
            MaxRepeatedStatementsForUsingStatementBatching = 4;

            MaxRowCountForExcessiveRowCountSuggestion = 500;
            MaxRowCountForExcessiveRowCountWarning = 1000;

            MaxNumberOfStatementsPerSession = 30;
            MaxNumberOfCachedStatementsPerSession = 60;

            // SQL query analysis
            MaxNumberOfJoinsPerStatement = 3;
            MaxNumberOfTablesPerStatement = 5;
            MaxNumberOfNestingSelectStatement = 3;
            MaxNumberOfWhereClausePerStatement = 4;
            MaxNumberOfExpressionsPerWhereClause = 9;

            // Index analysis
            MinIndexUtilizationRatio = 0.7;

            // Takes the first editor in the set's enumeration order; indexing [0] throws if
            // AvailableEditors is empty.
            DefaultEditor = AvailableEditors.ToList()[0];
        }

        /// <summary>
        /// Cases are matched by nameof, so renaming a property keeps its case in step; a name with
        /// no case throws ArgumentException. For example, MinIndexUtilizationRatio is true only for
        /// CosmosDBProfile, while MaxRepeatedStatementsForSelectNPlusOne is true for NHibernate,
        /// Entity Framework and CosmosDB profiles.
        /// </summary>
        public static bool IsOptionSupported(IProfile currentProfile, string configurationOption)
        {
            switch (configurationOption)
            {
                // These options apply to every profile.
                case nameof(DisabledAlerts):
                case nameof(IgnoredAlertsOnStatements):
                case nameof(DefaultEditor):
                    return true;

                case nameof(MaxRepeatedStatementsForSelectNPlusOne):
                {
                    return (
                            currentProfile is NHibernateProfile
                            || currentProfile is EntityFrameworkProfile
                            || currentProfile is CosmosDBProfile
                    );
                }

                case nameof(MaxRepeatedStatementsForUsingStatementBatching):
                {
                    return (
                            currentProfile is NHibernateProfile
                            || currentProfile is EntityFrameworkProfile
                    );
                }

                case nameof(MaxRowCountForExcessiveRowCountSuggestion):
                case nameof(MaxRowCountForExcessiveRowCountWarning):
                {
                    return (
                            currentProfile is NHibernateProfile
                            || currentProfile is EntityFrameworkProfile
                    );
                }

                case nameof(MaxNumberOfStatementsPerSession):
                case nameof(MaxNumberOfCachedStatementsPerSession):
                {
                    return (
                            currentProfile is NHibernateProfile
                            || currentProfile is EntityFrameworkProfile
                    );
                }

                case nameof(MaxNumberOfJoinsPerStatement):
                case nameof(MaxNumberOfTablesPerStatement):
                case nameof(MaxNumberOfNestingSelectStatement):
                case nameof(MaxNumberOfWhereClausePerStatement):
                case nameof(MaxNumberOfExpressionsPerWhereClause):
                {
                    return (
                            currentProfile is NHibernateProfile
                            || currentProfile is EntityFrameworkProfile
                    );
                }

                case nameof(MinIndexUtilizationRatio):
                {
                    return currentProfile is CosmosDBProfile;
                }

                default: throw new ArgumentException("Unhandled configuration option: " + configurationOption);             
            }
        }

        public double MinIndexUtilizationRatio { get; set; }
        public int MaxRepeatedStatementsForSelectNPlusOne { get; set; }
        public int MaxRowCountForExcessiveRowCountSuggestion { get; set; }
        public int MaxRowCountForExcessiveRowCountWarning { get; set; }

        public HashSet<string> InfrastructureNamespaces { get; set; }
        public HashSet<string> AvailableEditors { get; set; }

        public HashSet<string> NonInfrastructureNamespaces { get; set; }

        public HashSet<string> DisabledAlerts { get; set; }

        public IList<IgnoredAlertInfo> IgnoredAlertsOnStatements { get; set; }

        public int MaxRepeatedStatementsForUsingStatementBatching { get; set; }

        public int MaxNumberOfStatementsPerSession { get; set; }
        public int MaxNumberOfCachedStatementsPerSession { get; set; }

        public int MaxNumberOfJoinsPerStatement { get; set; }
        public int MaxNumberOfTablesPerStatement { get; set; }
        public int MaxNumberOfNestingSelectStatement { get; set; }
        public int MaxNumberOfWhereClausePerStatement { get; set; }
        public int MaxNumberOfExpressionsPerWhereClause { get; set; }
        
        public string TempFolderPath { get; set; }
        public string DefaultEditor { get; set; }
        public string EditorPath { get; set; }

        /// <summary>
        /// Builds one default instance and uses it as the source for every fallback below. Only the
        /// checked members are repaired; other values are left as they are.
        /// </summary>
        public void EnsureIsValid()
        {
            var defaultProfilerConfiguration = new ProfilerConfiguration();

            if (AvailableEditors == null)
            {
                // Takes the default instance's set itself, which is not shared with any other
                // configuration.
                AvailableEditors = defaultProfilerConfiguration.AvailableEditors;
            }

            // A DefaultEditor that is null or not in the set is replaced by the first available
            // editor, so the set must hold at least one entry here.
            if (AvailableEditors.FirstOrDefault(x => x == DefaultEditor) == null)
            {
                DefaultEditor = AvailableEditors.ToList()[0];
            }

            if (MaxNumberOfJoinsPerStatement == 0)
            {
                MaxNumberOfJoinsPerStatement = 3;
            }

            // Counts below 1 fall back to the same values the constructor uses.
            if (MaxNumberOfTablesPerStatement <= 0)
            {
                MaxNumberOfTablesPerStatement = 5;
            }

            if(MaxNumberOfNestingSelectStatement < 1)
            {
                MaxNumberOfNestingSelectStatement = 3;
            }

            if(MaxNumberOfWhereClausePerStatement < 1)
            {
                MaxNumberOfWhereClausePerStatement = 4;
            }

            if(MaxNumberOfExpressionsPerWhereClause < 1)
            {
                MaxNumberOfExpressionsPerWhereClause = 9;
            }

            // The ratio must lie in the range 0 to 1 inclusive; for example 1.5 or -0.1 becomes
            // 0.7, while 0 and 1 are kept.
            if (MinIndexUtilizationRatio < 0 || MinIndexUtilizationRatio > 1)
            {
                MinIndexUtilizationRatio = 0.7;
            }

            // Null collections are replaced with the default instance's newly created, unshared
            // collections.
            if (DisabledAlerts == null)
                DisabledAlerts = defaultProfilerConfiguration.DisabledAlerts;

            if (InfrastructureNamespaces == null)
                InfrastructureNamespaces = defaultProfilerConfiguration.InfrastructureNamespaces;

            if (NonInfrastructureNamespaces == null)
                NonInfrastructureNamespaces = defaultProfilerConfiguration.NonInfrastructureNamespaces;

            if (IgnoredAlertsOnStatements == null)
                IgnoredAlertsOnStatements = defaultProfilerConfiguration.IgnoredAlertsOnStatements;
        }

        /// <summary>
        /// An entry matches when its SQL text is identical and its frames equal those of the
        /// captured trace, in order. With no stack trace nothing matches.
        /// Several entries may return the same alert.
        /// </summary>
        public string[] FindIgnoredAlerts(string rawSql, Appender.StackTraces.StackTraceInfo stackTrace)
        {
            var results = new List<string>();
            // Relies on IgnoredAlertsOnStatements being non-null, which the constructor and
            // EnsureIsValid provide.
            foreach (IgnoredAlertInfo alert in IgnoredAlertsOnStatements)
            {
                // String inequality here is an exact, case-sensitive comparison of the whole SQL
                // text.
                if (alert.Operation != rawSql)
                    continue;
                if (stackTrace == null)
                    continue;
                var stackTraceFrames = stackTrace.Frames;
                // Comparing lengths first skips SequenceEqual for traces that cannot match;
                // SequenceEqual then compares frame by frame using the frame type's default
                // equality.
                if (alert.StackTraceFrames == null || stackTraceFrames.Length != alert.StackTraceFrames.Length ||
                    !stackTraceFrames.SequenceEqual(alert.StackTraceFrames))
                    continue;
                results.Add(alert.Alert);
            }
            return results.ToArray();
        }

        public string GetTempFileName()
        {
            // Path.GetTempFileName creates an empty file in the system temp folder, whereas the
            // Guid branch only builds a unique name inside TempFolderPath and creates no file.
            if (string.IsNullOrEmpty(TempFolderPath) || Directory.Exists(TempFolderPath) == false)
                return Path.GetTempFileName();
            return Path.Combine(TempFolderPath, Guid.NewGuid().ToString());
        }
    }
}
