// Stand-in for Caliburn.Micro 1.x (MVVM framework): the screen/conductor life cycle (activation, deactivation,
// closing) of Screen and Conductor<T>.Collection.OneActive/AllActive.
namespace Caliburn.Micro
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;

    public interface IHaveDisplayName
    {
        string DisplayName { get; }
    }

    public class DeactivationEventArgs : EventArgs
    {
        public bool WasClosed;
    }

    public interface IActivate
    {
        void Activate();
    }

    public interface IDeactivate
    {
        void Deactivate(bool close);
        event EventHandler<DeactivationEventArgs> Deactivated;
    }

    public interface IChild
    {
        object Parent { get; set; }
    }

    public interface IParent
    {
    }

    public interface IViewAware
    {
        void AttachView(object view, object context = null);
        object GetView(object context = null);
    }

    public interface IScreen : IHaveDisplayName, IActivate, IDeactivate, INotifyPropertyChanged
    {
    }

    public interface IConductor : IParent, INotifyPropertyChanged
    {
        void DeactivateItem(object item, bool close);
    }

    public static class ScreenExtensions
    {
        public static void TryActivate(object potentialActivatable)
        {
            var activator = potentialActivatable as IActivate;
            if (activator != null)
                activator.Activate();
        }

        public static void TryDeactivate(object potentialDeactivatable, bool close)
        {
            var deactivator = potentialDeactivatable as IDeactivate;
            if (deactivator != null)
                deactivator.Deactivate(close);
        }

        public static void CloseItem(this IConductor conductor, object item)
        {
            conductor.DeactivateItem(item, true);
        }
    }

    /// <summary>Remembers the views bound to it, one per context.</summary>
    public class ViewAware : PropertyChangedBase, IViewAware
    {
        public static readonly object DefaultContext = new object();

        protected readonly Dictionary<object, object> Views = new Dictionary<object, object>();

        void IViewAware.AttachView(object view, object context)
        {
            Views[context ?? DefaultContext] = view;
            OnViewAttached(view, context);
            var element = view as FrameworkElement;
            if (element != null)
            {
                RoutedEventHandler handler = null;
                handler = (s, e) =>
                {
                    element.Loaded -= handler;
                    OnViewLoaded(view);
                };
                element.Loaded += handler;
            }
        }

        protected virtual void OnViewAttached(object view, object context)
        {
        }

        protected virtual void OnViewLoaded(object view)
        {
        }

        public virtual object GetView(object context = null)
        {
            object view;
            Views.TryGetValue(context ?? DefaultContext, out view);
            return view;
        }
    }

    /// <summary>
    /// This stub has no CanClose (IGuardClose), unlike Caliburn.Micro's Screen, so nothing here can
    /// refuse a close.
    /// </summary>
    public class Screen : ViewAware, IScreen, IChild
    {
        private bool isActive;
        private bool isInitialized;
        private object parent;
        private string displayName;

        public Screen()
        {
            displayName = GetType().FullName;
        }

        public virtual object Parent
        {
            get { return parent; }
            set { parent = value; NotifyOfPropertyChange("Parent"); }
        }

        public virtual string DisplayName
        {
            get { return displayName; }
            set { displayName = value; NotifyOfPropertyChange("DisplayName"); }
        }

        public bool IsActive
        {
            get { return isActive; }
            private set { isActive = value; NotifyOfPropertyChange("IsActive"); }
        }

        public bool IsInitialized
        {
            get { return isInitialized; }
            private set { isInitialized = value; NotifyOfPropertyChange("IsInitialized"); }
        }

        public event EventHandler<DeactivationEventArgs> Deactivated = delegate { };

        void IActivate.Activate()
        {
            if (IsActive)
                return;

            if (!IsInitialized)
            {
                IsInitialized = true;
                OnInitialize();
            }

            IsActive = true;
            OnActivate();
        }

        protected virtual void OnInitialize()
        {
        }

        protected virtual void OnActivate()
        {
        }

        void IDeactivate.Deactivate(bool close)
        {
            if (IsActive || (IsInitialized && close))
            {
                IsActive = false;
                OnDeactivate(close);
                Deactivated(this, new DeactivationEventArgs { WasClosed = close });
                if (close)
                    Views.Clear();
            }
        }

        protected virtual void OnDeactivate(bool close)
        {
        }

        /// <summary>Closes through the conductor that holds this screen, else through a view that can close (a window).</summary>
        public virtual void TryClose()
        {
            Execute.OnUIThread(() =>
            {
                var conductor = Parent as IConductor;
                if (conductor != null)
                {
                    conductor.CloseItem(this);
                    return;
                }

                foreach (var view in Views.Values.ToList())
                {
                    var close = view.GetType().GetMethod("Close", Type.EmptyTypes);
                    if (close != null)
                    {
                        close.Invoke(view, null);
                        return;
                    }
                }

                ((IDeactivate)this).Deactivate(true);
            });
        }
    }

    public abstract class ConductorBase<T> : Screen, IConductor where T : class
    {
        public abstract void ActivateItem(T item);

        public abstract void DeactivateItem(T item, bool close);

        void IConductor.DeactivateItem(object item, bool close)
        {
            DeactivateItem((T)item, close);
        }

        protected virtual T EnsureItem(T newItem)
        {
            var node = newItem as IChild;
            if (node != null && node.Parent != this)
                node.Parent = this;
            return newItem;
        }
    }

    public abstract class ConductorBaseWithActiveItem<T> : ConductorBase<T> where T : class
    {
        private T activeItem;

        public T ActiveItem
        {
            get { return activeItem; }
            set { ActivateItem(value); }
        }

        protected virtual void ChangeActiveItem(T newItem, bool closePrevious)
        {
            ScreenExtensions.TryDeactivate(activeItem, closePrevious);
            newItem = EnsureItem(newItem);
            if (IsActive)
                ScreenExtensions.TryActivate(newItem);
            activeItem = newItem;
            NotifyOfPropertyChange("ActiveItem");
        }
    }

    public partial class Conductor<T> where T : class
    {
        public partial class Collection
        {
            /// <summary>Holds many items with one of them active.</summary>
            public class OneActive : ConductorBaseWithActiveItem<T>
            {
                private readonly BindableCollection<T> items = new BindableCollection<T>();

                public OneActive()
                {
                    // Only Add sets Parent. A removed item keeps this conductor as its Parent,
                    // whereas Caliburn.Micro resets it to null on removal.
                    items.CollectionChanged += (s, e) =>
                    {
                        if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null)
                            foreach (var item in e.NewItems.OfType<IChild>())
                                item.Parent = this;
                    };
                }

                public IObservableCollection<T> Items
                {
                    get { return items; }
                }

                public override void ActivateItem(T item)
                {
                    if (item != null && item.Equals(ActiveItem))
                    {
                        if (IsActive)
                            ScreenExtensions.TryActivate(item);
                        return;
                    }
                    ChangeActiveItem(item, false);
                }

                /// <summary>
                /// Closing here deactivates and removes the item at once. Caliburn.Micro first asks
                /// the item through CanClose and keeps it if the answer is no.
                /// </summary>
                public override void DeactivateItem(T item, bool close)
                {
                    if (item == null)
                        return;

                    if (!close)
                    {
                        ScreenExtensions.TryDeactivate(item, false);
                        return;
                    }

                    if (item.Equals(ActiveItem))
                    {
                        var index = items.IndexOf(item);
                        var next = DetermineNextItemToActivate(items, index);
                        ChangeActiveItem(next, true);
                    }
                    else
                    {
                        ScreenExtensions.TryDeactivate(item, true);
                    }
                    items.Remove(item);
                }

                protected virtual T DetermineNextItemToActivate(IList<T> list, int lastIndex)
                {
                    var toRemoveAt = lastIndex - 1;
                    if (toRemoveAt == -1 && list.Count > 1)
                        return list[1];
                    if (toRemoveAt > -1 && toRemoveAt < list.Count - 1)
                        return list[toRemoveAt];
                    return default(T);
                }

                protected override void OnActivate()
                {
                    ScreenExtensions.TryActivate(ActiveItem);
                }

                protected override void OnDeactivate(bool close)
                {
                    if (close)
                    {
                        foreach (var item in items.ToList())
                            ScreenExtensions.TryDeactivate(item, true);
                        items.Clear();
                    }
                    else
                    {
                        ScreenExtensions.TryDeactivate(ActiveItem, false);
                    }
                }

                protected override T EnsureItem(T newItem)
                {
                    if (newItem == null)
                    {
                        newItem = DetermineNextItemToActivate(items, ActiveItem != null ? items.IndexOf(ActiveItem) : 0);
                    }
                    else if (!items.Contains(newItem))
                    {
                        items.Add(newItem);
                    }
                    return base.EnsureItem(newItem);
                }
            }

            /// <summary>Holds many items, all active while the conductor is.</summary>
            public class AllActive : ConductorBase<T>
            {
                private readonly BindableCollection<T> items = new BindableCollection<T>();

                public AllActive()
                {
                    // Parent is set on Add only, as in OneActive.
                    items.CollectionChanged += (s, e) =>
                    {
                        if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null)
                            foreach (var item in e.NewItems.OfType<IChild>())
                                item.Parent = this;
                    };
                }

                public IObservableCollection<T> Items
                {
                    get { return items; }
                }

                public override void ActivateItem(T item)
                {
                    if (item == null)
                        return;
                    item = EnsureItem(item);
                    if (IsActive)
                        ScreenExtensions.TryActivate(item);
                }

                /// <summary>
                /// A close here skips the CanClose check that Caliburn.Micro makes first.
                /// </summary>
                public override void DeactivateItem(T item, bool close)
                {
                    if (item == null)
                        return;
                    if (close)
                    {
                        ScreenExtensions.TryDeactivate(item, true);
                        items.Remove(item);
                    }
                    else
                    {
                        ScreenExtensions.TryDeactivate(item, false);
                    }
                }

                protected override void OnActivate()
                {
                    foreach (var item in items.OfType<IActivate>().ToList())
                        item.Activate();
                }

                protected override void OnDeactivate(bool close)
                {
                    foreach (var item in items.OfType<IDeactivate>().ToList())
                        item.Deactivate(close);
                    if (close)
                        items.Clear();
                }

                protected override T EnsureItem(T newItem)
                {
                    if (!items.Contains(newItem))
                        items.Add(newItem);
                    return base.EnsureItem(newItem);
                }
            }
        }
    }
}
