/*
 * Filters profiled sessions by whether their URL contains a given text, ignoring case, with the
 * Contains flag deciding whether a match passes or fails. Setting Url or Contains raises
 * property-change notifications so bound views can refresh, and Url also refreshes IsValid,
 * because the filter is valid only with a non-empty Url.
 */
using System;
using System.ComponentModel;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.SL.CaliburnInfrastructure;
using HibernatingRhinos.Profiler.Client.SL.Filtering.Filters;

namespace HibernatingRhinos.Profiler.Client.Model.Filtering
{
    [Serializable]
    [Description("[[sessions]] by URL")]
    [View(typeof(FilterBySessionUrlView))]
    public class FilterBySessionUrl : AbstractFilter
    {
        private string url;
        private bool contains = true;

        public bool[] SupportedOperators
        {
            get
            {
                // Each call returns a new two-element array holding both values the Contains flag
                // can take.
                return new[] {true, false};
            }
        }

        #region AbstractFilter members

        public override bool IsValid
        {
            get { return !string.IsNullOrEmpty(Url); }
        }


        public bool Contains
        {
            get { return contains; }
            set
            {
                contains = value;
                NotifyOfPropertyChange(() => Contains);
            }
        }

        public string Url
        {
            get { return url; }
            set
            {
                url = value;
                NotifyOfPropertyChange(() => Url);
                // IsValid is computed from Url, so its change is announced as well.
                NotifyOfPropertyChange(() => IsValid);
            }
        }

        public override string ToolTip
        {
            get { return Profile.Current.Translate(string.Format("[[sessions]] with url contains: '{0}'.", Url)); }
        }

        public override bool IsValidSession(IFilterableSessionSnapshot snapshot)
        {
            // A session with no URL is treated as not containing the text, so it passes only when
            // Contains is false.
            if (string.IsNullOrEmpty(snapshot.Url))
            {
                return !Contains;
            }
            // Comparing the match result with Contains inverts it when needed: with Url "api" and
            // session URL "/API/orders" the search finds a match, so the session passes when
            // Contains is true and is rejected when false.
            return (snapshot.Url.IndexOf(Url, StringComparison.InvariantCultureIgnoreCase) != -1) == Contains;
        }

        #endregion
    }
}
