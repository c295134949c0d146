/*
 * Queues tracking events and sends them to a JavaScript trackEvent function on the hosting page,
 * one event per 250 ms timer tick. Track appends to a linked list under a lock, and the tick
 * handler removes the head under the same lock. The page is then called outside the lock. Events
 * only leave the queue after Initialize has started the timer, and Dispose stops it. TrackingData
 * turns an event into the string arguments for the page call.
 */
using System.Windows.Browser;

namespace HibernatingRhinos.Profiler.Client.SL.Tracking
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Threading;
    using Caliburn.Micro;
    using HibernatingRhinos.Profiler.Client.Tracking;

    public class InBrowserTrackingServiceModel : ITrackingService, IDisposable
    {
        private readonly ILog logger = LogManager.GetLog(typeof(InBrowserTrackingServiceModel));
        /// <summary>
        /// At one event per tick, no more than four events a second reach the page, and a backlog
        /// drains at that rate.
        /// </summary>
        private readonly DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(250) };
        private readonly LinkedList<TrackingData> tracking = new LinkedList<TrackingData>();

        private bool started;

        public void Initialize()
        {
            // The flag lets Dispose stop the timer only if Initialize ran, and makes a second
            // Dispose do nothing.
            started = true;
            timer.Tick += TimerOnTick;
            timer.Start();
        }

        private void TimerOnTick(object sender, EventArgs eventArgs)
        {
            LinkedListNode<TrackingData> trackingRequest;
            TrackingData val;
            try
            {
                lock (tracking)
                {
                    if (tracking.Count == 0)
                        return;
                    trackingRequest = tracking.First;
                    val = trackingRequest.Value;
                    tracking.RemoveFirst();
                }
                // The lock is already released here, so a slow script call does not block Track.
                // If the call fails, the error is logged and the event is lost, not queued again.
                HtmlPage.Window.Invoke("trackEvent", val.BuildArgs().Cast<object>().ToArray());
            }
            catch (Exception e)
            {
                logger.Error("Tracking service tick failed.", e);
            }
        }

        public void Dispose()
        {
            if (started == false)
                return;

            started = false;
            timer.Stop();
        }

        public void Track(string category, string action, string label, int? value)
        {
            lock (tracking)
                tracking.AddLast(new TrackingData() { Action = action, Category = category, Label = label, Value = value });
        }
    }

    public class TrackingData
    {
        public string Action;
        public string Category;
        public string Label;
        public int? Value;

        /// <summary>
        /// Trailing optional arguments are left out: with Value set, all four are sent (Label even
        /// if null); with only Label set, three are sent; otherwise only Category and Action.
        /// </summary>
        public string[] BuildArgs()
        {
            if (Value.HasValue)
                return new[] { Category, Action, Label, Value.ToString() };
            if (Label != null)
                return new[] { Category, Action, Label };
            return new[] { Category, Action };
        }
    }
}
