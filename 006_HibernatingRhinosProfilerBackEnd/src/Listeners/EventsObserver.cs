/*
 * Fans each published item out to every subscribed observer, and lets callers pause delivery or
 * wait until traffic has gone quiet. Subscribe adds an observer to a concurrent dictionary used as
 * a set and returns a disposable that removes it again. Publish(object) counts itself in
 * currentlyProcessing while it runs and stamps lastTicks when it finishes, and WaitForAllMessages
 * polls both to decide that the stream is idle. The LoggingEventMessage overload converts an
 * incoming message into a LoggingEvent and then goes through the same path. Pause drops items
 * rather than queueing them, unless an IgnorePause scope is open.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using HibernatingRhinos.Profiler.Appender;
using HibernatingRhinos.Profiler.Appender.Util;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Messages;
using log4net;

namespace HibernatingRhinos.Profiler.BackEnd.Listeners
{
    public class EventsObserver : IObservable<object>, IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(EventsObserver));
        /// <summary>
        /// Keys are the subscribers; Subscribe stores null as every value, so the dictionary works
        /// as a concurrent set.
        /// </summary>
        private readonly ConcurrentDictionary<IObserver<object>, object> observers = new ConcurrentDictionary<IObserver<object>, object>();
        /// <summary>
        /// UTC ticks at which the most recent Publish call finished; zero until the first one.
        /// </summary>
        private long lastTicks;
        private int currentlyProcessing;
        private volatile bool pause;
        private bool ignorePause;

        public IDisposable Subscribe(IObserver<object> observer)
        {
            observers.TryAdd(observer, null);
            return System.Reactive.Disposables.Disposable.Create(() =>
            {
                observers.TryRemove(observer, out _);
            });
        }

        public void Publish(LoggingEventMessage message)
        {
            Publish(new LoggingEvent
            {
                Message = message.Message,
                Logger = message.Logger,
                SessionId = new SessionIdHolder
                {
                    Timestamp = message.Date,
                    SessionId = message.SessionId,
                    ThreadId = message.ThreadId,
                    ScopeName = message.ScopeName
                },
                StackTrace = message.StackTrace,
                Url = message.Url,
                Level = ProtocolBuffersMessageStreamPublisher.FindLevel(message.Level),
                ThreadContext = message.ThreadContext,
                Exception = message.Exception?.ToString(),
                DbDialect = message.DbDialect,
                Culture = message.Culture,
                StarColor = message.StarColor
            });
        }

        public void Publish(object item)
        {
            // Items published while paused are dropped, not buffered for later.
            if (pause && !ignorePause)
                return;
            try
            {
                Interlocked.Increment(ref currentlyProcessing);
                foreach (var observer in observers)
                {
                    try
                    {
                        observer.Key.OnNext(item);
                    }
                    catch (Exception e)
                    {
                        Log.Fatal("Error when processing messages: " + Environment.NewLine + e);
                        // The exception is logged and rethrown, so observers later in this pass do
                        // not get the item.
                        throw;
                    }
                }
            }
            finally
            {
                // Runs in finally so even a failing Publish updates the timestamp and lowers the
                // counter; otherwise WaitForAllMessages would keep seeing work in progress.
                Interlocked.Exchange(ref lastTicks, DateTime.UtcNow.Ticks);
                Interlocked.Decrement(ref currentlyProcessing);
            }
        }

        public void Dispose()
        {
            foreach (var observer in observers)
            {
                using (observer.Key as IDisposable)
                using (observer.Value as IDisposable)
                {
                }
            }
        }

        /// <summary>
        /// Returns once no Publish is running and at least 250 ms have passed since the last one
        /// finished, checking every 100 ms; e.g. with a publish ending at t=0 the loop exits at the
        /// first check after t=250. If nothing was ever published, lastTicks is 0, so the elapsed
        /// time is huge and it returns after the first sleep. Cancellation is checked before each
        /// sleep.
        /// </summary>
        public void WaitForAllMessages(Bridge.CancellationToken cancellationToken = null)
        {
            while (true)
            {
                if (cancellationToken != null && cancellationToken.IsCancelled)
                    break;

                Thread.Sleep(100);

                if (currentlyProcessing > 0)
                    continue;

                if ((DateTime.UtcNow - new DateTime(lastTicks)).TotalMilliseconds >= 250)
                    break;
            }
        }

        public void Resume()
        {
            pause = false;
        }

        public void Pause()
        {
            pause = true;
        }

        /// <summary>
        /// Lets Publish deliver while paused until the returned object is disposed; scopes are not
        /// counted, so disposing any one of several nested scopes clears the flag.
        /// </summary>
        public IDisposable IgnorePause()
        {
            ignorePause = true;
            return new DisposableAction(() => ignorePause = false);
        }
    }
}
