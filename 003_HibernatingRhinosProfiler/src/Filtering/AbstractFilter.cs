/*
 * Defines the filters that decide which profiled statements and sessions pass. AbstractFilter
 * accepts every statement and session by default and adds an IsActive switch that raises change
 * notifications. Each subclass overrides IsValidStatement, IsValidSession or both with a single
 * test. It also reports through IsValid whether its current settings can be applied, and gives a
 * ToolTip describing itself. Property setters also raise notifications for the computed properties
 * that read them, so bound views refresh. JsonIgnore keeps computed or injected members out of
 * JSON, and the Description and View attributes pair each filter with a display name and a view
 * type.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Model.Filtering;
using Newtonsoft.Json;

namespace HibernatingRhinos.Profiler.Filtering
{
    /// <summary>
    /// Both test methods default to true, so a subclass that overrides only one of them leaves the
    /// other kind of item unfiltered.
    /// </summary>
    public abstract class AbstractFilter : PropertyChangedBase, IFilter
    {
// ReSharper disable InconsistentNaming
        protected AbstractFilter()
// ReSharper restore InconsistentNaming
        {
        }

        /// <summary>
        /// Computed from each subclass's settings, so it is excluded from JSON and not stored.
        /// </summary>
        [JsonIgnore]
        public abstract bool IsValid { get; }


        [JsonIgnore]
        public abstract string ToolTip { get; }


        /// <summary>
        /// Starts true, so a newly created filter is switched on.
        /// </summary>
        private bool isActive = true;

        public virtual bool IsValidStatement(IFilterableStatementSnapshot snapshot)
        {
            return true;
        }

        public virtual bool IsValidSession(IFilterableSessionSnapshot snapshot)
        {
            return true;
        }

        public bool IsActive
        {
            get { return isActive; }
            // IsActiveTooltip is notified as well because its text is derived from IsActive.
            set { isActive = value; NotifyOfPropertyChange(() => IsActive); NotifyOfPropertyChange(() => IsActiveTooltip); }
        }

        public string IsActiveTooltip
        {
            // An active filter reads "Disable filter" and an inactive one reads "Enable filter".
            get { return string.Format("{0} filter", IsActive ? "Disable" : "Enable"); }
        }

        [OnDeserialized]
        public void OnDeserialized(StreamingContext sc)
        {
        }
    }

    [Serializable]
    [System.ComponentModel.Description("Duration")]
    [HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure.View(typeof(HibernatingRhinos.Profiler.Client.SL.Filtering.Filters.FilterByDurationView))]
    public class FilterByDuration : AbstractFilter
    {
        /// <summary>
        /// Defaults to GreaterThan so a new filter starts with a supported operator and needs only
        /// a number to become valid.
        /// </summary>
        public FilterByDuration()
        {
            Operator = ExpressionType.GreaterThan;
        }

        /// <summary>
        /// A new array on each read, listing the only two operators that IsValid, LabelFor and
        /// IsValidStatement handle.
        /// </summary>
        public ExpressionType[] SupportedOperators
        {
            get
            {
                return new[]{
                    ExpressionType.GreaterThan,
                    ExpressionType.LessThan
                };
            }
        }

        public virtual string Value
        {
            get { return value; }
            set { this.value = value; 
                NotifyOfPropertyChange(() => Value);
                NotifyOfPropertyChange(()=>IsValid);
                NotifyOfPropertyChange(()=>ToolTip);
            }
        }

        public ExpressionType Operator
        {
            get { return @operator; }
            set { 
                @operator = value;
                NotifyOfPropertyChange(() => Operator);
                NotifyOfPropertyChange(()=>IsValid);
            }
        }

        public override bool IsValid
        {
            get
            {
                // For example, "12.5" with GreaterThan is valid, while "abc", null or any other
                // operator is not.
                return (Operator == ExpressionType.GreaterThan || Operator == ExpressionType.LessThan) && IsDouble(Value);
            }
        }

        /// <summary>
        /// Supplies the tooltip wording for each supported operator.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<ExpressionType, string> expressionDescriptions = new System.Collections.Generic.Dictionary<ExpressionType, string>
        {
            {ExpressionType.GreaterThan, "is greater than"},
            {ExpressionType.LessThan, "is less than"},
        }; 

        public override string ToolTip
        {
            // LabelFor throws for an operator missing from expressionDescriptions, so reading the
            // tooltip then throws as well.
            get { return string.Format("Total duration is {0} {1}ms.", LabelFor(this.Operator), Value); }
        }

        /// <summary>
        /// Throws InvalidOperationException instead of returning a blank label when an operator has
        /// no entry.
        /// </summary>
        protected static string LabelFor(ExpressionType type)
        {
            if (!expressionDescriptions.ContainsKey(type))
            {
                throw new InvalidOperationException("A label for the ExpressionType, " + type + ", should be added to expressionDescriptions.");
            }
            return expressionDescriptions[type];
        }

        private ExpressionType @operator;
        private string value;

        public override bool IsValidStatement(IFilterableStatementSnapshot snapshot)
        {
            switch (Operator)
            {
                case ExpressionType.GreaterThan:
                    return GreaterThanDuration(snapshot);
                case ExpressionType.LessThan:
                    return LessThanDuration(snapshot);
                default:
                    throw new InvalidOperationException("No idea what to do: " + Operator);
            }
        }

        private bool LessThanDuration(IFilterableStatementSnapshot statement)
        {
            // A statement without a duration fails under either operator and is hidden. For
            // example, a duration of 150 with Value "100" passes GreaterThan. Both comparisons are
            // strict, so a duration of exactly 100 passes neither.
            if (statement.Duration.Value.HasValue)
                return statement.Duration.Value < Convert.ToDouble(Value);
            return false;
        }

        private bool GreaterThanDuration(IFilterableStatementSnapshot statement)
        {
            if (statement.Duration.Value.HasValue)
                return statement.Duration.Value > Convert.ToDouble(Value);
            return false;
        }

        private static bool IsDouble(object value)
        {
            if (value == null)
                return false;
            try
            {
                Convert.ToDouble(value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    [Serializable]
    [HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure.View(typeof(HibernatingRhinos.Profiler.Client.SL.Filtering.Filters.FilterByNonDDLStatementView))]
    [System.ComponentModel.Description("Non DDL Statements")]
    public class FilterByNonDDLStatements : AbstractFilter
    {
        /// <summary>
        /// Has no settings, so it is always usable.
        /// </summary>
        public override bool IsValid
        {
            get { return true; }
        }

        public override string ToolTip
        {
            get { return "Statements which are not DDL."; }
        }

        public override bool IsValidStatement(IFilterableStatementSnapshot snapshot)
        {
            // Keeps only statements that are not DDL.
            return !snapshot.IsDDL;
        }
    }

    [Serializable]
    [HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure.View(typeof(HibernatingRhinos.Profiler.Client.SL.Filtering.Filters.FilterByNotCachedView))]
    [System.ComponentModel.Description("Not Cached")]
    public class FilterByNotCached : AbstractFilter
    {
        public override bool IsValid
        {
            get { return true; }
        }

        public override string ToolTip
        {
            get { return "The statement is not cached."; }
        }

        public override bool IsValidStatement(IFilterableStatementSnapshot snapshot)
        {
            // Hides statements marked as cached.
            return snapshot.IsCached == false;
        }
    }

    [Serializable]
    [HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure.View(typeof(HibernatingRhinos.Profiler.Client.SL.Filtering.Filters.FilterByNotTransactionView))]
    [System.ComponentModel.Description("Not a transaction statement")]
    public class FilterByNotTransaction : AbstractFilter
    {
        public override bool IsValid
        {
            get { return true; }
        }

        public override string ToolTip
        {
            get { return "The statement is not a transaction."; }
        }

        public override bool IsValidStatement(IFilterableStatementSnapshot snapshot)
        {
            // Hides statements marked as transaction statements.
            return snapshot.IsTransaction == false;
        }
    }

    [Serializable]
    [HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure.View(typeof(HibernatingRhinos.Profiler.Client.SL.Filtering.Filters.FilterBySessionsGeneratedFromStaticFilesView))]
    [System.ComponentModel.Description("[[sessions]] generated by static file request")]
    public class FilterBySessionsGeneratedFromStaticFiles : AbstractFilter
    {
        /// <summary>
        /// Extensions are matched ignoring case, so ".PNG" counts as ".png".
        /// </summary>
        private readonly static string[] StaticFileExtensions = new[] { ".gif", ".png", ".jpg", ".js", ".css", ".html", ".ico" };

        public override bool IsValid
        {
            get { return true; }
        }

        public override string ToolTip
        {
            // Lists the extensions in the tooltip, for example "(.gif, .png, .jpg, ...)".
            get { return "[[sessions]] generated by static files (" + string.Join(", ", StaticFileExtensions) + ")"; }
        }

        public override bool IsValidSession(IFilterableSessionSnapshot snapshot)
        {
            // A session without a URL has no extension to test and is kept.
            if (snapshot.Url == null)
                return true;
            // For example, "/content/site.CSS" yields ".CSS", which matches ".css" and hides the
            // session. A URL without an extension matches nothing and is kept.
            string extension = System.IO.Path.GetExtension(snapshot.Url);
            return StaticFileExtensions.Contains(extension, StringComparer.InvariantCultureIgnoreCase) == false;
        }
    }

    [HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure.View(typeof(HibernatingRhinos.Profiler.Client.SL.Filtering.Filters.FilterBySessionUrlView))]
    [System.ComponentModel.Description("[[sessions]] by URL")]
    public class FilterBySessionUrl : AbstractFilter
    {
        /// <summary>
        /// The two Contains modes: true keeps matching sessions, false keeps the rest.
        /// </summary>
        public bool[] SupportedOperators
        {
            get
            {
                return new[]{
                    true,false
                };
            }
        }

        /// <summary>
        /// Starts in "contains" mode.
        /// </summary>
        private bool contains = true;

        public override bool IsValid
        {
            // Usable only once a non-empty Url fragment is entered.
            get { return !string.IsNullOrEmpty(Url); }
        }

        public bool Contains
        {
            get { return contains; }
            set { contains = value;
                NotifyOfPropertyChange(() => Contains);
            }
        }

        private string url;

        public string Url
        {
            get { return url; }
            set
            {
                url = value; 
                NotifyOfPropertyChange(()=>Url);
                NotifyOfPropertyChange(()=>IsValid);
            }
        }

        public override string ToolTip
        {
            get
            {
                // The text passes through Profile.Current.Translate before display.
                return Profile.Current.Translate(string.Format("[[sessions]] with url contains: '{0}'.", Url));
            }
        }

        public override bool IsValidSession(IFilterableSessionSnapshot snapshot)
        {
            // An empty or missing session URL cannot contain the fragment, so the session is kept
            // only in "does not contain" mode.
            if (string.IsNullOrEmpty(snapshot.Url))
            {
                return !Contains;
            }
            // Case-insensitive substring search. For example, Url "orders" is found in
            // "/Admin/Orders/5", so the session is kept when Contains is true and hidden when it
            // is false.
            var containsValue = snapshot.Url.IndexOf(Url, StringComparison.InvariantCultureIgnoreCase) != -1;
            return containsValue == Contains;
        }
    }

    [Serializable]
    [HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure.View(typeof(HibernatingRhinos.Profiler.Client.SL.Filtering.Filters.FilterBySessionWithStatementsView))]
    [System.ComponentModel.Description("[[sessions]] with statements")]
    public class FilterBySessionWithStatements : AbstractFilter
    {
        public override bool IsValid
        {
            get { return true; }
        }

        public override string ToolTip
        {
            get { return "[[sessions]] with statements."; }
        }

        /// <summary>
        /// Sessions with zero statements are hidden.
        /// </summary>
        public override bool IsValidSession(IFilterableSessionSnapshot snapshot)
        {
            return snapshot.StatementCount > 0;
        }

        public override bool IsValidStatement(IFilterableStatementSnapshot snapshot)
        {
            // A session count of -1 is let through rather than being rejected as not positive.
            if (snapshot.SessionStatementCount == -1)
                return true;

            return snapshot.SessionStatementCount > 0;
        }
    }

    [Serializable]
    [HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure.View(typeof(HibernatingRhinos.Profiler.Client.SL.Filtering.Filters.FilterBySqlContainsView))]
    [System.ComponentModel.Description("SQL Contains")]
    public class FilterBySqlContains : AbstractFilter
    {
        public bool[] SupportedOperators
        {
            get
            {
                return new[]{
                    true,false
                };
            }
        }

        private bool contains = true;

        public override bool IsValid
        {
            // Usable only once non-empty Text is entered.
            get { return !string.IsNullOrEmpty(Text); }
        }

        public bool Contains
        {
            get { return contains; }
            set { contains = value;
                NotifyOfPropertyChange(() => Contains);
                // The tooltip inserts "not " depending on this flag, so it is notified too.
                NotifyOfPropertyChange(()=>ToolTip);
            }
        }

        private string text;

        public string Text
        {
            get { return text; }
            set
            {
                text = value; 
                NotifyOfPropertyChange(()=>Text);
                NotifyOfPropertyChange(()=>IsValid);
            }
        }

        public override string ToolTip
        {
            // A null argument formats as empty. For example, Text "JOIN" gives "The raw sql
            // contains 'JOIN'.", and in not-contains mode "not " appears before "contains".
            get { return string.Format("The raw sql {1}contains '{0}'.", Text , contains?null:"not "); }
        }

        public override bool IsValidStatement(IFilterableStatementSnapshot snapshot)
        {
            // Case-sensitive match, unlike the session URL filter. string.Contains throws on null,
            // so Text must be set, which is what IsValid checks.
            var match = snapshot.RawSql.Contains(Text);
            return match == Contains;
        }
    }

    [Serializable]
    [System.ComponentModel.Description("Starred [[sessions]]")]
    [HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure.View(typeof(HibernatingRhinos.Profiler.Client.SL.Filtering.Filters.FilterByStarredSessionsView))]
    public class FilterByStarredSessions : AbstractFilter
    {
        /// <summary>
        /// All six colours start active, so by default any session starred in one of these colours
        /// passes.
        /// </summary>
        public FilterByStarredSessions(HibernatingRhinos.Profiler.Client.SL.Shell.ApplicationModel model)
        {
            ApplicationModel = model;
            Stars = new[] { new StarFilterItem("Yellow", true), new StarFilterItem("Orange", true), new StarFilterItem("Red", true), new StarFilterItem("Green", true), new StarFilterItem("Blue", true), new StarFilterItem("Gray", true) };
        }

        /// <summary>
        /// Resolves ApplicationModel from the Caliburn IoC container so the filter can be created
        /// without arguments.
        /// </summary>
        public FilterByStarredSessions() :
            this(IoC.Get<HibernatingRhinos.Profiler.Client.SL.Shell.ApplicationModel>())
        {
        }

        /// <summary>
        /// The injected model is excluded from JSON, while the Stars selection is serialized.
        /// </summary>
        [JsonIgnore]
        public HibernatingRhinos.Profiler.Client.SL.Shell.ApplicationModel ApplicationModel { get; private set; }
        public StarFilterItem[] Stars { get; set; }

        public override bool IsValid
        {
            get { return true; }
        }

        public override string ToolTip
        {
            get
            {
                var tooltip = new System.Text.StringBuilder("Starred [[sessions]]: ");
                var stars = Stars.Where(starFilterItem => starFilterItem.IsActive);
                // When every star is active the tooltip reads "all". Otherwise, for Yellow and Red
                // it builds "yellow, red, ", and the Remove call deletes the final comma.
                if (stars.Count() == Stars.Count())
                {
                    tooltip.Append("all");
                }
                else
                {
                    foreach (var star in stars)
                        tooltip.Append(star.ColorName.ToLowerInvariant()).Append(", ");

                    tooltip.Remove(tooltip.Length - 2, 1);
                }
                return tooltip.ToString();
            }
        }

        public override bool IsValidSession(IFilterableSessionSnapshot snapshot)
        {
            // Only SessionModel snapshots are tested, and any other session type passes. A session
            // passes when its StarColor exactly equals an active item's ColorName. An unstarred
            // session never passes, and if no star is active, no SessionModel passes.
            var session = snapshot as HibernatingRhinos.Profiler.Client.SL.Sessions.SessionModel;
            if (session != null)
            {
                var activeFilters = Stars.Where(starFilterItem => starFilterItem.IsActive);
                return activeFilters.Any(activeItem => session.StarColor != null && session.StarColor == activeItem.ColorName);
            }
            return true;
        }

        public override bool IsValidStatement(IFilterableStatementSnapshot snapshot)
        {
            // A statement is judged by its owning session, looked up by Id in the navigator. It
            // passes if no session is found or the entry is a RecentStatementsModel.
            var statement = snapshot as HibernatingRhinos.Profiler.Client.Model.Statements.StatementModel;
            if (statement != null)
            {
                var session = ApplicationModel.Navigator.Sessions.Items.FirstOrDefault(x => x.Id.Equals(statement.SessionId));
                return session == null || session is HibernatingRhinos.Profiler.Client.SL.Statements.RecentStatementsModel || IsValidSession((IFilterableSessionSnapshot)session);
            }

            // An aggregated query maps its related sessions to navigator entries and drops those
            // not found. It passes if any remaining session passes, so a query with no found
            // sessions is hidden.
            var query = snapshot as HibernatingRhinos.Profiler.Client.SL.Reports.QueryAggregation;
            if (query != null)
            {
                var sessions = query.RelatedSessions
                    .Select(rss => ApplicationModel.Navigator.Sessions.Items.FirstOrDefault(x => x.Id.Equals(rss.SessionId)))
                    .Where(sessionModel => sessionModel != null)
                    .ToList();
                return sessions.Where(x => x is IFilterableSessionSnapshot).Cast<IFilterableSessionSnapshot>().Select(IsValidSession).Any(result => result);
            }
            // Any other statement snapshot type passes.
            return true;
        }
    }

    [Serializable]
    public class StarFilterItem : PropertyChangedBase
    {
        /// <summary>
        /// A single colour toggle. ColorName is compared exactly against a session's StarColor in
        /// FilterByStarredSessions.
        /// </summary>
        public StarFilterItem(string colorName, bool isActive)
        {
            ColorName = colorName;
            IsActive = isActive;
        }

        public string ColorName { get; set; }

        private bool isActive;

        public bool IsActive
        {
            get { return isActive; }
            set
            {
                isActive = value;
                // Raised by property name string rather than by expression.
                NotifyOfPropertyChange("IsActive");
            }
        }
    }
}
