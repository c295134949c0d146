/*
 * Filters statements by whether their raw SQL contains a given text, with the Contains flag
 * deciding whether a match passes or fails. The search is the ordinal, case-sensitive
 * string.Contains. Changing Contains also refreshes ToolTip, whose wording depends on it, and
 * changing Text refreshes IsValid.
 */
using System;
using System.ComponentModel;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure;
using HibernatingRhinos.Profiler.Client.SL.Filtering.Filters;

namespace HibernatingRhinos.Profiler.Client.Model.Filtering
{
    [Serializable]
    [View(typeof (FilterBySqlContainsView))]
    [Description("SQL Contains")]
    public class FilterBySqlContains : AbstractFilter
    {
        private string text;
        private bool contains = true;

        public bool[] SupportedOperators
        {
            get
            {
                return new[] { true, false };
            }
        }

        #region AbstractFilter Members

        public override bool IsValid
        {
            get { return !string.IsNullOrEmpty(Text); }
        }

        public bool Contains
        {
            get { return contains; }
            set
            {
                contains = value;
                NotifyOfPropertyChange(() => Contains);
                NotifyOfPropertyChange(() => ToolTip);
            }
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                NotifyOfPropertyChange(() => Text);
                NotifyOfPropertyChange(() => IsValid);
            }
        }

        public override string ToolTip
        {
            // The second argument is "not " when contains is false and null otherwise, which
            // formats as nothing, giving "The raw sql contains 'x'." or "The raw sql not contains
            // 'x'.".
            get { return string.Format("The raw sql {1}contains '{0}'.", Text, contains ? null : "not "); }
        }

        public override bool IsValidStatement(IFilterableStatementSnapshot snapshot)
        {
            // Because the search is case-sensitive, Text "JOIN" finds nothing in "select ... join
            // ...", so that statement passes only when Contains is false.
            return snapshot.RawSql.Contains(Text) == Contains;
        }

        #endregion
    }
}
