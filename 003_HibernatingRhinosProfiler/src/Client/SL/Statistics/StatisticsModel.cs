/*
 * Polls the backend for statistics snapshots, at most once every 5 seconds, and shows one snapshot
 * at a time. Next and Previous cycle through the snapshots and wrap at both ends. The chosen
 * snapshot's key/value pairs appear in SortedStatistics as entries ordered by key, with PascalCase
 * keys turned into spaced words. If the number of keys changes, the list is rebuilt. Otherwise the
 * values of the existing entries are updated in place through statisticLookup, so bound rows are
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.SL.Statistics
{
    using Sessions;

    public class StatisticsModel : PollingScreen
    {
        private readonly IAsyncBackendBridge bridge;
        /// <summary>
        /// Stores the spaced label for each raw key so the regex runs once per key.
        /// </summary>
        private readonly Dictionary<string, string> keysToWordsCache = new Dictionary<string, string>();
        /// <summary>
        /// Maps raw keys to the entries held in SortedStatistics, so updates change existing
        /// objects instead of rebuilding the list.
        /// </summary>
        private readonly Dictionary<string, StatisticEntry> statisticLookup = new Dictionary<string, StatisticEntry>();
        private int currentIndex = 0;
        /// <summary>
        /// Matches a lowercase letter followed by an uppercase one, or an uppercase letter followed
        /// by an uppercase-lowercase pair, and adds a space after each match: "QueriesPerSecond"
        /// becomes "Queries Per Second" and "SQLQueries" becomes "SQL Queries".
        /// </summary>
        private static readonly Regex PascalCaseToWords = new Regex("([a-z](?=[A-Z])|[A-Z](?=[A-Z][a-z]))");
        private Dictionary<string, object> currentStatisticsSet = new Dictionary<string, object>();
        private DateTime lastUpdate;
        private readonly SessionListModel sessions;

        public StatisticsModel(IAsyncBackendBridge bridge, SessionListModel sessions)
        {
            this.bridge = bridge;
            this.sessions = sessions;

            DisplayName = string.Empty;
            SortedStatistics = new BindableCollection<StatisticEntry>();
        }

        public bool ShouldRemindToEnableStatistics
        {
            get
            {
                // True only when there is more than one session and the shown snapshot has no
                // statistics.
                return sessions.Count > 1 && (currentStatisticsSet == null || currentStatisticsSet.Count == 0);
            }
        }

        public BindableCollection<StatisticEntry> SortedStatistics { get; private set; }

        public bool CanNavigate
        {
            get
            {
                // False until the first poll delivers snapshots.
                if (AllStatistics == null)
                    return false;
                return AllStatistics.Length > 0;
            }
        }

        public StatisticsSnapshot[] AllStatistics { get; set; }

        private string KeyToWordUsingCache(string key)
        {
            string value;
            if (keysToWordsCache.TryGetValue(key, out value))
                return value;
            value = PascalCaseToWords.Replace(key, "$1 ");
            keysToWordsCache[key] = value;
            return value;
        }

        public override void TimerTicked(object sender, EventArgs e)
        { 
            // Ticks within 5 seconds of the last request are ignored, so with 1-second ticks the
            // backend is asked about every fifth tick.
            if (DateTime.Now - lastUpdate < TimeSpan.FromSeconds(5))
                return;
            // Set before the request, so the 5 seconds count from when the call was made, not from
            // when the reply arrives.
            lastUpdate = DateTime.Now;
            bridge.GetStatisticsSnapshots(stats =>
            {
                // The callback replaces the whole array but keeps currentIndex, then refreshes the
                // shown snapshot and the flags derived from it.
                AllStatistics = stats;
                SetCurrentStatistics();
                NotifyOfPropertyChange(() => ShouldRemindToEnableStatistics);
                NotifyOfPropertyChange(() => CanNavigate);
            });
        }

        public void Next()
        {
            if (AllStatistics.Length == 0)
                return;
            currentIndex++;
            // Wraps forward: with 3 snapshots, index 2 goes back to 0.
            if (currentIndex >= AllStatistics.Length)
            {
                currentIndex = 0;
            }
            SetCurrentStatistics();
        }

        private void SetCurrentStatistics()
        {
            if (AllStatistics == null)
                return;
            if (AllStatistics.Length == 0)
                return;
            // A null snapshot leaves the previous display unchanged.
            if (AllStatistics[currentIndex] == null)
                return;
            currentStatisticsSet = AllStatistics[currentIndex].Statistics;
            DisplayName = AllStatistics[currentIndex].Name;
            // A different count means the key set changed, so the list is rebuilt. An equal count
            // takes the in-place path, which requires every key to be in statisticLookup already.
            if (SortedStatistics.Count != currentStatisticsSet.Count)
            {
                InitializeStatistics();
            }
            else
            {
                UpdateExistingStatistics();
            }

            NotifyOfPropertyChange(() => DisplayName);
        }

        private void InitializeStatistics()
        {
            SortedStatistics.Clear();
            statisticLookup.Clear();
            // Entries are ordered by raw key, so rows keep a stable order between rebuilds.
            foreach (var stat in currentStatisticsSet.OrderBy(x => x.Key))
            {
                var statEntry = new StatisticEntry(KeyToWordUsingCache(stat.Key))
                {
                    Value = stat.Value
                };
                SortedStatistics.Add(statEntry);
                // Keys come from a dictionary and the lookup was just cleared, so Add never sees a
                // duplicate.
                statisticLookup.Add(stat.Key, statEntry);
            }
        }

        private void UpdateExistingStatistics()
        {
            foreach (var stat in currentStatisticsSet)
            {
                statisticLookup[stat.Key].Value = stat.Value;
            }
        }

        public void Previous()
        {
            if (AllStatistics.Length == 0)
                return;
            currentIndex--;
            // Wraps backward: from 0 it goes to the last index, for example 2 when there are 3
            // snapshots.
            if (currentIndex < 0)
            {
                currentIndex = AllStatistics.Length - 1;
            }
            SetCurrentStatistics();
        }

        public override void ForceUpdate()
        {
        }
    }
}
