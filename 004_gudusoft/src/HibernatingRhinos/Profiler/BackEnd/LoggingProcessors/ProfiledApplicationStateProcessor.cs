/*
 * Tracks profiled applications as they attach and detach, and notifies the model builder each
 * time. ModelBuilder must be set before events arrive.
 */
using System;
using System.Reactive.Linq;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Messages;

namespace HibernatingRhinos.Profiler.BackEnd.LoggingProcessors
{
  internal class ProfiledApplicationStateProcessor : AbstractMessageProcessor
  {
    /// <summary>
    /// Shared by both subscriptions: attach adds entries, detach looks them up and removes them.
    /// </summary>
    private readonly ApplicationInstanceDictionary
      profiledInstances = new ApplicationInstanceDictionary();

    public override void Attach(Listeners.EventsObserver eventsObserver)
    {
      eventsObserver.OfType<ApplicationAttached>()
        .Subscribe(message =>
        {
          var info = new ApplicationInstanceInformation
          {
            Id = message.Id,
            Name = message.Name
          };
          profiledInstances.Add(info);
          ModelBuilder.Notifications.OnApplicationStatusChanged(info);
        });

      eventsObserver.OfType<ApplicationDetached>()
        .Subscribe(message =>
        {
          // A detach whose id is not found is dropped without any notification.
          var profiledInformation = profiledInstances.Get(message.Id);
          if (profiledInformation == null)
            return;

          profiledInstances.Remove(message.Id);
          // The same object sent on attach is flagged as detached and sent again.
          profiledInformation.IsDetached = true;
          ModelBuilder.Notifications.OnApplicationStatusChanged(profiledInformation);
        });
    }

  }
}
