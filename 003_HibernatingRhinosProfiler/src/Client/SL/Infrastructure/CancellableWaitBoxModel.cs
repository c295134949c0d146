/*
 * Drives a cancellable progress dialog for a long-running task. A DispatcherTimer ticks every 250
 * ms. Each tick hands a status callback to onUpdateMessage, and the TaskStatus passed back to that
 * callback does one or more of three things: it updates Message and LoadedMessages, it shows an
 * error box, or it closes the dialog once the task is complete. The constructor runs one tick at
 * once, so text appears before OnInitialize starts the timer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Model;

namespace HibernatingRhinos.Profiler.Client.SL.Infrastructure
{
    public class CancellableWaitBoxModel : ProfilerScreen
    {
        /// <summary>
        /// Receives the status callback on every tick; the dialog changes only when this provider
        /// invokes that callback.
        /// </summary>
        private readonly Action<Action<TaskStatus>> onUpdateMessage;
        private readonly Action cancel;
        /// <summary>
        /// Set once the first completed status has closed the dialog, so TryClose is requested only
        /// once; later completed statuses fall through and overwrite the text.
        /// </summary>
        private bool alreadyClosed;
        private string message;
        private int loadedMessages;

        public CancellableWaitBoxModel(Action<Action<TaskStatus>> onUpdateMessage, Action cancel)
        {
            DisplayName = "Working...";
            this.onUpdateMessage = onUpdateMessage;
            this.cancel = cancel;
            Timer = new System.Windows.Threading.DispatcherTimer
                        {
                            Interval = TimeSpan.FromMilliseconds(250),
                        };
            Timer.Tick += TimerOnTick;
            TimerOnTick(Timer, EventArgs.Empty);
        }

        protected System.Windows.Threading.DispatcherTimer Timer { get; set; }

        public string Message
        {
            get { return message; }
            set
            {
                message = value;
                NotifyOfPropertyChange(() => Message);
            }
        }

        public int LoadedMessages
        {
            get { return loadedMessages; }
            set
            {
                loadedMessages = value;
                NotifyOfPropertyChange(() => LoadedMessages);
            }
        }

        /// <summary>
        /// Runs the optional cancel action before closing, so the work is told to stop even though
        /// the dialog goes away regardless.
        /// </summary>
        public void Cancel()
        {
            if (cancel != null)
                cancel();
            TryClose();
        }

        private void TimerOnTick(object sender, EventArgs eventArgs)
        {
            onUpdateMessage(status =>
                            {
                                // Showing the error does not end processing: the same status still
                                // reaches the completion check and the text update below.
                                if (status.ExceptionMessage != null)
                                {
                                    MessageBox.Show("Failed to read file: " + status.ExceptionMessage, Profile.CurrentProfileDisplayName + " - Read File Error",
                                    MessageBoxButton.OK);
                                }
                    if (status.Complete && alreadyClosed == false)
                    {
                        TryClose();
                        alreadyClosed = true;
                        // Returning here leaves Message and LoadedMessages at the values from the
                        // previous tick.
                        return;
                    }
                    Message = status.MessageText;
                    LoadedMessages = status.LoadedMsgs;
                });
        }

        protected override void OnInitialize()
        {
            Timer.Start();
            base.OnInitialize();
        }

        protected override void OnDeactivate(bool close)
        {
            // Only a real close stops the timer; a plain deactivation keeps it polling.
            if (close)
                Timer.Stop();
            base.OnDeactivate(close);
        }
    }
}
