/*
 * Screen titled "Entities" that lists the entities of one session and keeps polling for changes.
 * Update merges the session's entity snapshots into EntityModels; the constructor runs it once,
 * and the polling timer and ForceUpdate run it again. SelectedItem keeps each model's IsSelected
 * flag in step with the selection, and NextItem and PreviousItem move that selection through
 * EntityModels using NavigationManager.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Sessions;
using HibernatingRhinos.Profiler.Client.Tracking;

namespace HibernatingRhinos.Profiler.Client.SL.Entities
{
    public class SessionEntitiesModel : PollingScreen, INavigateItems
    {
        private readonly SessionModel sessionModel;
        private readonly ITrackingService trackingService;
        private EntityModel selectedItem;
        private bool updated;

        public SessionEntitiesModel(SessionModel sessionModel, ITrackingService trackingService)
        {
            DisplayName = "Entities";
            this.sessionModel = sessionModel;
            this.trackingService = trackingService;
            EntityModels = new ObservableCollection<EntityModel>();
            Update();
        }

        public ObservableCollection<EntityModel> EntityModels { get; set; }

        public bool DoesNotHaveEntities
        {
            // False until an Update has run, so the list only counts as empty after the snapshots
            // were read.
            get { return updated && EntityModels.Count < 1; }
        }

        public EntityModel SelectedItem
        {
            get { return selectedItem; }
            // Clears the flag on the old item before setting it on the new one, so selecting B
            // while A is selected leaves only B flagged; assigning null clears the selection.
            set
            {
                if(selectedItem!=null)
                    selectedItem.IsSelected = false;

                selectedItem = value;

                if (selectedItem != null)
                    selectedItem.IsSelected = true;

                NotifyOfPropertyChange(() => SelectedItem);
            }
        }

        public void NextItem()
        {
            SelectedItem = NavigationManager.GetNext(EntityModels, SelectedItem);
        }

        public void PreviousItem()
        {
            SelectedItem = NavigationManager.GetPrevious(EntityModels, SelectedItem);
        }

        protected override void OnActivate()
        {
            trackingService.Track("Sessions", "Entities");
            base.OnActivate();
        }

        public override void TimerTicked(object sender, EventArgs e)
        {
            // A screen already Finalized stops polling here without another Update; a NotFinalized
            // one gets one more Update and is marked Finalized, so it is unregistered on the
            // following tick.
            if(State == PollingState.Finalized)
            {
                PollingService.UnRegister(TimerTicked);
                return;
            }

            Update();

            if(State == PollingState.NotFinalized)
                State = PollingState.Finalized;
        }

        public override void ForceUpdate()
        {
            Update();
            if (State == PollingState.NotFinalized)
                State = PollingState.Finalized;
        }

        public void Update()
        {
            // Only adds or refreshes models, matching a snapshot to the first model whose
            // DisplayName equals its Name; models whose snapshot is gone stay in the list.
            foreach (var entitySnapshot in sessionModel.Session.EntitySnapshots)
            {
                var found =
                    EntityModels.FirstOrDefault( model => model.DisplayName == entitySnapshot.Name );

                if (found == null)
                {
                    EntityModels.Add( new EntityModel( entitySnapshot ) );
                }
                else
                {
                    found.Identifiers = entitySnapshot.Identifiers.ToList();
                }
                
            }

            updated = true;
            NotifyOfPropertyChange(() => DoesNotHaveEntities);

            // Runs after DoesNotHaveEntities has been re-announced, so a listener sees the updated
            // list.
            if (NotifyOnUpdate != null)
                NotifyOnUpdate();
        }
    }
}
