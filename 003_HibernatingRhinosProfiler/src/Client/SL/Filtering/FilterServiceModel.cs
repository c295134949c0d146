/*
 * Holds the profiler's live statement and session filters and an editable copy of them. Filters
 * drives FilterStatement and FilterSession and raises FiltersChanged whenever the collection is
 * replaced or changes. The edit dialog works on EditedFilters, and Apply copies those into
 * Filters. PersistFilters writes Filters to the default user settings through the backend bridge.
 * Subscribers to FiltersChanged are held only through weak references.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Extensions;
using HibernatingRhinos.Profiler.Client.Model.Filtering;
using HibernatingRhinos.Profiler.Client.SL.Coroutines;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Settings;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Filtering
{
    public class FilterServiceModel : ProfilerScreen
    {
        private readonly IAsyncBackendBridge bridge;
        private readonly IUserSettingsProvider settingsProvider;
        private readonly ITrackingService trackingService;
        private ObservableCollection<IFilter> filters;
        /// <summary>
        /// Weak references to FiltersChanged handlers, so subscribing does not keep a handler
        /// alive; entries whose target was collected are pruned on add, remove and raise.
        /// </summary>
        private readonly List<WeakReference> filteredChangedHandlers = new List<WeakReference>();

        public FilterServiceModel(IAsyncBackendBridge bridge, IUserSettingsProvider settingsProvider, ITrackingService trackingService)
        {
            FiltersChanged += (s, e) => { };
            this.bridge = bridge;
            this.settingsProvider = settingsProvider;
            this.trackingService = trackingService;
            Filters = new ObservableCollection<IFilter>();
            EditedFilters = new ObservableCollection<IFilter>(Filters);
        }

        protected override void OnViewAttached(object view, object context)
        {
            base.OnViewAttached(view, context);

            // Each time the view is shown with the "Edit" context, the edit copy is rebuilt from
            // Filters, so changes made in the dialog leave the live filters untouched until Apply.
            if (context is string && (string)context == "Edit")
            {
                DisplayName = "Edit Filter";
                EditedFilters = new ObservableCollection<IFilter>(Filters);
                EditedFilters.CollectionChanged += (s, e) => { NotifyOfPropertyChange(() => EditedFilters); };
            }
        }

        public event EventHandler FiltersChanged
        {
            add
            {
                filteredChangedHandlers.Add(new WeakReference(value));
                // Dead references are swept only on every tenth add, when the list reaches 10, 20,
                // 30 entries and so on, instead of scanning on each subscription.
                if (filteredChangedHandlers.Count%10 == 0)
                    filteredChangedHandlers.RemoveAll(x => x.IsAlive == false);
            }
            remove
            {
                filteredChangedHandlers.RemoveAll(x => x.IsAlive == false || ReferenceEquals(x.Target, value));
            }
        }

        public ObservableCollection<IFilter> Filters
        {
            get { return filters; }
            set
            {
                filters = value;
                RaisedFiltersChanged();
                // Adds, removes and clears on the new collection raise FiltersChanged again and
                // re-announce Filters.
                filters.CollectionChanged += (sender, args) =>
                    {
                        RaisedFiltersChanged();
                        NotifyOfPropertyChange(() => Filters);
                    };
                NotifyOfPropertyChange(() => Filters);
            }
        }

        private void RaisedFiltersChanged()
        {
            filteredChangedHandlers.RemoveAll(x => x.IsAlive == false);
            // Iterates a copy so a handler that subscribes or unsubscribes during the raise does
            // not break the enumeration.
            foreach (var weakReference in filteredChangedHandlers.ToArray())
            {
                var handler = weakReference.Target as EventHandler;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public ObservableCollection<IFilter> EditedFilters
        {
            get;
            set;
        }

        public IEnumerable<Type> AvailableFilterTypes
        {
            get
            {
                var filterType = typeof (IFilter);

                // Finds every concrete IFilter type in this (the UI) assembly, whose filters have
                // views; IFilter itself is declared by the host, whose filter copies share their
                // names. Activator in AddFilter needs each one to have a public parameterless
                // constructor.
                return typeof(FilterServiceModel).Assembly.GetTypes()
                    .Where(type => filterType.IsAssignableFrom(type) && !type.IsAbstract);
            }
        }

        public bool FilterStatement(IFilterableStatementSnapshot statement)
        {
            foreach (var filter in Filters.ToArray())
            {
                // A statement is rejected by the first active, valid filter that refuses it;
                // inactive or invalid filters are skipped, and with no filters every statement
                // passes.
                if (filter.IsActive && filter.IsValid && !filter.IsValidStatement(statement))
                    return false;
            }
            return true;
        }

        public bool FilterSession(IFilterableSessionSnapshot session)
        {
            foreach (var filter in Filters.ToArray())
            {
                // Same rule as FilterStatement, applied to sessions.
                if (filter.IsActive && filter.IsValid && !filter.IsValidSession(session))
                    return false;
            }
            return true;
        }

        public void Apply()
        {
            // Each Clear and Add on Filters raises FiltersChanged, so applying three edited
            // filters raises it four times and records one tracking event per filter.
            Filters.Clear();
            EditedFilters.ToList().ForEach(x =>
                {
                    Filters.Add(x);
                    trackingService.Track("Filtering", "Usage", x.GetType().Name.MakeStatementFromPascalCase());
                });
        }

        public void PersistFilters()
        {
            var settings = settingsProvider.Default;

            settings.Filters.Clear();
            settings.Filters.AddRange(Filters);

            bridge.SaveUserSettings(settings);

            // Raises FiltersChanged even when Filters has not changed since the last raise.
            RaisedFiltersChanged();
        }

        public void AddFilter(Type filterType)
        {
            if (filterType == null) return;

            // Only EditedFilters grows here; Filters changes only when Apply runs.
            EditedFilters.Add((IFilter)Activator.CreateInstance(filterType));
            NotifyOfPropertyChange(() => CanClearEditedFilters);
        }

        public void RemoveFilter(IFilter filter)
        {
            if (filter == null) return;

            EditedFilters.Remove(filter);
            NotifyOfPropertyChange(() => CanClearEditedFilters);
        }

        public void ClearEditedFilters()
        {
            EditedFilters.Clear();
        }

        public void ClearFilters()
        {
            // Clear raises FiltersChanged through the collection, and PersistFilters raises it
            // once more after saving the now-empty list.
            Filters.Clear();
            PersistFilters();
        }

        public bool CanClearEditedFilters
        {
            get { return EditedFilters.Count > 0; }
        }

        public IEnumerable<IResult> EditFilters()
        {
            trackingService.Track("Filtering", "Edit");
            // Opens this same model as a dialog with the "Edit" context that OnViewAttached
            // checks.
            yield return new ShowDialog<FilterServiceModel>(this){Context = "Edit"};
        }
    }
}
