/*
 * Provides an abstract base for session entries, conducting a collection of polling screens with
 * one active at a time. Subclasses supply the statements, the etag, selection and starring. The
 * base gives defaults: an empty Id, a null result from RemoveFrom, no star colour handling and no
 * Session. Each change of active screen goes to the base conductor first, and an
 * ActiveSessionItemChanged message is published after it. GetView returns null and OnViewLoaded
 * does nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Statements;
using HibernatingRhinos.Profiler.BackEnd.ModelBuilding;

namespace HibernatingRhinos.Profiler.Client.SL.Sessions
{
    public abstract class SessionItemBase: Conductor<PollingScreen>.Collection.OneActive, ISessionItem
    {
        private readonly IEventAggregator eventAggregator;

        public abstract SessionStatementsModel SessionStatements { get; }
        public abstract int StatementsEtag { get; }
        public abstract IEnumerable<StatementSnapshot> GetStatements();
        
        public abstract bool IsSelected { get; set; }
        public abstract bool IsStarred { get; set; }
        public abstract bool CanStar { get; }

        protected SessionItemBase()
        {
            // The aggregator is resolved from IoC once, when the object is built, so IoC must be
            // set up before any subclass is created.
            eventAggregator = IoC.Get<IEventAggregator>();
        }

        public virtual Guid Id { get { return Guid.Empty; } }
        
        public virtual ISessionItem RemoveFrom(IList<ISessionItem> items)
        {
            // By default nothing is removed, and null is returned.
            return null;
        }
        
        public bool FilteringSupported
        {
            // Filtering is offered only while the active screen is a SessionStatementsModel.
            get { return ActiveItem is SessionStatementsModel; }
        }

        public virtual void SetStarColor(string color)
        {

        }

        public override object GetView(object context)
        {
            return null;
        }

        protected override void OnViewLoaded(object view)
        {
        }

        protected override void ChangeActiveItem(PollingScreen newItem, bool closePrevious)
        {
            base.ChangeActiveItem(newItem, closePrevious);
            // This publishes after the base call, so handlers already see the new ActiveItem.
            eventAggregator.Publish(new ActiveSessionItemChanged());
        }

        private bool hasSeparator;
        public bool HasSeparator
        {
            get { return hasSeparator; }
            set
            {
                hasSeparator = value;
                NotifyOfPropertyChange(() => HasSeparator);
            }
        }

        public virtual Session Session { get { return null; } }

        /// <summary>
        /// This explicit interface member exposes the conductor's own Items collection through
        /// ISessionItem.
        /// </summary>
        IObservableCollection<PollingScreen> ISessionItem.Items
        {
            get { return Items; }
        }
    }
}
