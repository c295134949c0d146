/*
 * Runs a given callback when disposed, so a using block can pair setup with its undo.
 */
using System;

namespace HibernatingRhinos.Profiler.Appender.Util
{
    public class DisposableAction : IDisposable
    {
        private readonly Action action;

        public DisposableAction(Action action)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            this.action = action;
        }

        public void Dispose()
        {
            // Each Dispose call runs the action again.
            action();
        }
    }
}
