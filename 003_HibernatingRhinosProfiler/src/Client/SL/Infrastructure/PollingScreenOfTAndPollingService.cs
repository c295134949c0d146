/*
 * Polls for snapshots on a shared one-second timer. PollingService owns one static
 * DispatcherTimer, and screens join its Tick through Register. Handlers registered before Start
 * are queued and run once at Start; later ones run at once. On each tick PollingScreen<T> asks
 * getSnapshot for one snapshot per session id, passing Update as the callback, and leaves the
 * timer once it is Finalized.
 */
using System;
using System.Windows.Threading;
using Caliburn.Micro;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
	public abstract class PollingScreen<T> : PollingScreen
    {
        private readonly Action<Guid, Action<T>> getSnapshot;
        private readonly Guid[] sessionIds;

        public abstract void Update(T snapshot);

        protected PollingScreen(Action<Guid, Action<T>> getSnapshot, params Guid[] sessionIds)
        {
            this.sessionIds = sessionIds;
            this.getSnapshot = getSnapshot;
        }
        
		public override void TimerTicked(object sender, EventArgs e)
        {
		    // A screen marked NotFinalized gets one more round: that tick fetches and flips it to
		    // Finalized, and the next tick unregisters it.
		    if(State == PollingState.Finalized)
		    {
		        PollingService.UnRegister(TimerTicked);
		        return;
		    }
            foreach (var sessionId in sessionIds)
            {
                getSnapshot(sessionId, Update);
            }
            if (State == PollingState.NotFinalized)
                State = PollingState.Finalized;
        }

        /// <summary>
        /// Fetches the same snapshots outside the timer; it never unregisters, even when already
        /// Finalized.
        /// </summary>
        public override void ForceUpdate()
        {
            foreach (var sessionId in sessionIds)
            {
                getSnapshot(sessionId, Update);
            }
            if (State == PollingState.NotFinalized)
                State = PollingState.Finalized;
        }
    }

    public static class PollingService
    {
        private static readonly DispatcherTimer Timer;
        private static bool isStarted;

        static readonly System.Collections.Generic.List<EventHandler> runOnStart = new System.Collections.Generic.List<EventHandler>();

        static PollingService()
        {
            Timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromSeconds(1)
            };
        }

        public static void Register(EventHandler handler)
        {
            Timer.Tick += handler;
            if (isStarted)
                handler(Timer, EventArgs.Empty);
            else
                runOnStart.Add(handler);
        }


        /// <summary>
        /// Removes the handler only from Tick; one still queued in runOnStart runs at Start anyway.
        /// </summary>
        public static void UnRegister(EventHandler handler)
        {
            Timer.Tick -= handler;
        }

        public static void Start()
        {
            isStarted = true;
            Timer.Start();
            foreach (var handler in runOnStart)
            {
                handler(Timer, EventArgs.Empty);
            }
            runOnStart.Clear();
        }

        /// <summary>
        /// isStarted stays true after Stop, so later Register calls still run their handler
        /// immediately.
        /// </summary>
        public static void Stop()
        {
            Timer.Stop();
        }
    }
}
