/*
 * Bindable label and value pair for one statistic: the label is fixed when the entry is built, and
 * each Value assignment raises a change notification so bound views refresh.
 */
using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.SL.Statistics
{
    public class StatisticEntry : PropertyChangedBase
    {
        private object value;

        public StatisticEntry(string label)
        {
            Label = label;
        }

        public string Label { get; private set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                NotifyOfPropertyChange(() => Value);
            }
        }
    }
}
