/*
 * Tracks profiled applications by id. An attach message creates and stores an instance, then
 * raises a status notification. A detach message removes that instance, marks it detached and
 * notifies with the same object.
 */
using System;
using System.Reactive.Linq;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
    using Bridge;
    public class ProfiledApplicationStateProcessor : AbstractMessageProcessor
    {
        /// <summary>
        /// Shared by both subscriptions. It holds the instances that have attached and not yet
        /// detached.
        /// </summary>
        private readonly ApplicationInstanceDictionary profiledInstances = new ApplicationInstanceDictionary();

        #region Overrides of AbstractMessageProcessor

        public override void Attach(Listeners.EventsObserver eventsObserver)
        {
            eventsObserver
                .OfType<Messages.ApplicationAttached>()
                .Subscribe(message =>
                {
                    var instance = new ApplicationInstanceInformation
                    {
                        Id = message.Id,
                        Name = message.Name,
                        IsProductionApplication = message.IsProductionApplication
                    };
                    profiledInstances.Add(instance);
                    ModelBuilder.Notifications.OnApplicationStatusChanged(instance);
                });
            eventsObserver
                .OfType<Messages.ApplicationDetached>()
                .Subscribe(message =>
                {
                    // A detach for an unknown id, or one already detached, is ignored and raises
                    // no notification.
                    var instance = profiledInstances.Get(message.Id);
                    if (instance == null)
                        return;
                    profiledInstances.Remove(message.Id);
                    // The flag is set on the stored instance, so the notification carries the same
                    // object that was announced at attach.
                    instance.IsDetached = true;
                    ModelBuilder.Notifications.OnApplicationStatusChanged(instance);
                });
        }

        #endregion
    }
}
