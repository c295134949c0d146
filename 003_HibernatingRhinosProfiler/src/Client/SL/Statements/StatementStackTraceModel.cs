/*
 * Shows the stack trace of the selected statement as a list of frames and lets the user open a
 * frame's source file. UpdateStatement and Clear set the Frames property, which notifies the bound
 * view. A double-click on a frame whose file exists goes through ShowToUser. Out of browser, it
 * hands the file to the backend bridge. In browser, it uses COM automation on a background
 * scheduler to attach to or start Visual Studio and open the file there, falling back to Notepad
 * through WScript.Shell.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Statements
{
    using System;
    using System.Reactive.Concurrency;
    using System.Runtime.InteropServices.Automation;
    using System.Windows;
    using System.Windows.Input;
    using Appender.StackTraces;
    using BackEnd;
    using BackEnd.Bridge;
    using Caliburn.Micro;
    using Infrastructure;
    using Model.Statements;

    public class StatementStackTraceModel : ScreenWithoutViewCache, IStatementSummaryScreen
    {
        /// <summary>
        /// Null when no statement or no stack trace is selected; the view reads it through Frames.
        /// </summary>
        private StackTraceFrame[] frames;
        private readonly IAsyncBackendBridge asyncBackendBridge;

        private readonly ILog logger = LogManager.GetLog(typeof(StatementStackTraceModel));

        public StatementStackTraceModel(IAsyncBackendBridge asyncBackendBridge)
        {
            DisplayName = "Stack Trace";
            this.asyncBackendBridge = asyncBackendBridge;
        }

        public StackTraceFrame[] Frames
        {
            get { return frames; }
            // Private, so only UpdateStatement and Clear change the list; every assignment raises
            // a change notification, even when the value is the same.
            private set
            {
                frames = value;
                NotifyOfPropertyChange(()=> Frames);
            }
        }


        /// <summary>
        /// A null model or a model without a stack trace clears the frames instead of leaving the
        /// previous statement's frames on screen.
        /// </summary>
        public void UpdateStatement(IStatementModel model)
        {
            if (model == null || model.StackTrace == null)
            {
                Frames = null;
                return;
            }

            Frames = model.StackTrace.Frames;
        }

        /// <summary>
        /// Frames whose file is not present cannot be opened, so ShowToUser rejects them before
        /// looking at the click.
        /// </summary>
        public bool CanShowToUser(StackTraceFrame frame)
        {
            return frame.FileExists;
        }

        public void ShowToUser(StackTraceFrame frame, MouseButtonEventArgs mouseClickArgs)
        {
            if (!CanShowToUser(frame))
                return;
            // Single clicks are ignored; only a click count of two or more opens the file.
            if (mouseClickArgs.ClickCount < 2)
                return;
            var current = Application.Current;
            if (current.IsRunningOutOfBrowser)
            {
                HandleOutOfBrowser(frame);
                return;
            }
            // In-browser opening depends on COM automation; without it the double-click does
            // nothing.
            if (AutomationFactory.IsAvailable == false)
                return;

            HandleInBrowser(frame);
        }

        public void Clear()
        {
            Frames = null;
        }

        private void HandleOutOfBrowser(StackTraceFrame frame)
        {
            asyncBackendBridge.OpenFile(frame);
        }

        private void HandleInBrowser(StackTraceFrame frame)
        {
            // Runs on the default scheduler so the COM lookups and process launch do not block the
            // calling thread.
            Scheduler.Schedule(Scheduler.Default, ()=>
            {
                dynamic dte = null;
                // Tried in order: the 11.0, 10.0 and 9.0 ProgIDs, then the unversioned one, then
                // 8.0; the first entry that yields an object stops the loop.
                var versions = new[]
                {
                    new { Version = "VisualStudio.DTE.11.0", Year = "2012" },
                    new { Version = "VisualStudio.DTE.10.0", Year = "2010" },
                    new { Version = "VisualStudio.DTE.9.0", Year = "2008" },
                    new { Version = "VisualStudio.DTE", Year = "highest" },
                    new { Version = "VisualStudio.DTE.8.0", Year = "2005" }
                };
                foreach (var version in versions)
                {
                    try
                    {
                        // GetObject attaches to an already running instance; if that throws,
                        // CreateObject tries to start a new one, and a failure there is only
                        // logged before the next entry is tried.
                        dte = AutomationFactory.GetObject(version.Version);
                    }
                    catch (Exception)
                    {
                        // not found
                        try
                        {
                            dte = AutomationFactory.CreateObject(version.Version);
                        }
                        catch (Exception e)
                        {
                            // not found
                            logger.Warn("Debug exception. Will open a new instance of visual studio {1}. Exception: {0}", e, version.Version);
                        }
                    }
                    if (dte != null)
                        break;
                }
                bool foundInVisualStudio = false;

                if (dte != null)
                {
                    try
                    {
                        dte.UserControl = true;

                        // Opens the frame's full path with a fixed GUID as the second argument,
                        // then activates the document and the main window so the file comes to the
                        // front.
                        var document = dte.ItemOperations.OpenFile(frame.FullFilename, "{7651A703-06E5-11D1-8EBD-00A0C90F26EA}");
                        ((dynamic)document).Activate();

                        dte.MainWindow.Activate();
                        foundInVisualStudio = true;
                    }
                    catch (Exception e)
                    {
                        // Any failure while opening leaves the flag false, so the Notepad fallback
                        // below still runs.
                        logger.Warn("Debug exception. Could not open source file in visual studio. Exception: " + e);
                        foundInVisualStudio = false;
                    }
                }

                if (dte == null || foundInVisualStudio == false)// if couldn't use automation for visual studio
                {
                    // Fallback when no Visual Studio object was obtained or opening failed:
                    // launches Notepad on the quoted full path, with window style 1 showing a
                    // normal window.
                    dynamic wShellObject = AutomationFactory.CreateObject("WScript.Shell");

                    if (wShellObject != null)
                    {
                        wShellObject.Run(string.Format("%windir%\\notepad.exe \"{0}\"", frame.FullFilename), 1);
                    }
                }
            });
        }
    }
}
