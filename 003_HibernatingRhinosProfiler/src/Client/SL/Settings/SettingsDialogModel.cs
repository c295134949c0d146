/*
 * Backs the settings dialog. The constructor copies values from a UserPreferences object into
 * bindable properties and separate observable collections. The view edits those copies, and this
 * model writes to the preferences object only in WriteProperties, which runs only from Ok. Alert
 * choices are kept as two lists: disabledAlerts, and alertsToDisable, which
 * SynchronizeDisabledAlerts rebuilds from the fixed availableAlerts after each change. After
 * saving through the backend bridge, a changed listen port or temp folder prompts the user and
 * restarts the profiler.
 */
using System;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.SL.Events;
using HibernatingRhinos.Profiler.Client.SL.Statements;
using HibernatingRhinos.Profiler.BackEnd;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using System.Collections.Generic;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Shell;
using System.Collections.ObjectModel;

namespace HibernatingRhinos.Profiler.Client.SL.Settings
{
    /// <summary>
    /// Every property setter raises change notification. ReadProperties and Reset assign through
    /// the properties rather than the fields so that bound controls refresh.
    /// </summary>
    public class SettingsDialogModel : ProfilerScreen
    {
        /// <summary>
        /// Working copies of the preference values. They differ from the preferences object until
        /// WriteProperties copies them back.
        /// </summary>
        private int maxRepeatedStatementsForSelectNPlusOne;

        private int maxRowCountForExcessiveRowCountSuggestion;

        private int maxRowCountForExcessiveRowCountWarning;

        private int maxRepeatedStatementsForUsingStatementBatching;

        private int maxNumberOfStatementsPerSession;

        private int maxNumberOfJoinsPerStatement;

        private int listenPort;

        private bool autoUpdate;

        private bool avoidTrackingFeaturesUsage;

        private string tempFolderPath;

        /// <summary>
        /// Text of the namespace entry box. AddNamespace empties it after each add.
        /// </summary>
        private string namespaceToAdd;


        /// <summary>
        /// Working copy of Configuration.InfrastructureNamespaces. It is written back wholesale on
        /// Ok.
        /// </summary>
        private readonly ObservableCollection<string> namespaces = new ObservableCollection<string>();

        /// <summary>
        /// Alert names the user has disabled, starting from Configuration.DisabledAlerts.
        /// </summary>
        private readonly ObservableCollection<string> disabledAlerts = new ObservableCollection<string>();

        /// <summary>
        /// Derived list of the available alerts that are not disabled. Within this class it is
        /// changed only by SynchronizeDisabledAlerts.
        /// </summary>
        private readonly ObservableCollection<string> alertsToDisable = new ObservableCollection<string>();

        /// <summary>
        /// Working copy of Configuration.IgnoredAlertsOnStatements. This dialog can remove entries
        /// but never adds them.
        /// </summary>
        private readonly ObservableCollection<IgnoredAlertInfo> ignoredAlerts = new ObservableCollection<IgnoredAlertInfo>();

        /// <summary>
        /// Full list of alert names given at construction. It is enumerated again on every
        /// synchronization.
        /// </summary>
        private readonly IEnumerable<string> availableAlerts;

        private readonly IAsyncBackendBridge asyncBackend;

        private readonly UserPreferences preferences;
        private readonly ApplicationModel applicationModel;

        /// <summary>
        /// ReadProperties must run before SynchronizeDisabledAlerts, because the sync subtracts the
        /// loaded disabled alerts. In the other order, alertsToDisable would list every alert,
        /// including the disabled ones.
        /// </summary>
        public SettingsDialogModel(ApplicationModel applicationModel, IAsyncBackendBridge bridgeProxy, IEnumerable<string> alerts,
            UserPreferences preferences)
        {
            DisplayName = "Settings";
            this.applicationModel = applicationModel;
            asyncBackend = bridgeProxy;
            availableAlerts = alerts;
            this.preferences = preferences;

            ReadProperties();

            SynchronizeDisabledAlerts();
        }

        public bool AutoUpdate
        {
            get { return autoUpdate; }
            set
            {
                autoUpdate = value;
                NotifyOfPropertyChange(() => AutoUpdate);
            }
        }

        public bool AvoidTrackingFeaturesUsage
        {
            get { return avoidTrackingFeaturesUsage; }
            set
            {
                avoidTrackingFeaturesUsage = value;
                NotifyOfPropertyChange(() => AvoidTrackingFeaturesUsage);
            }
        }

        public int ListenPort
        {
            get { return listenPort; }
            set
            {
                listenPort = value;
                NotifyOfPropertyChange(() => ListenPort);
            }
        }

        public int MaxRepeatedStatementsForSelectNPlusOne
        {
            get { return maxRepeatedStatementsForSelectNPlusOne; }
            set
            {
                maxRepeatedStatementsForSelectNPlusOne = value;
                NotifyOfPropertyChange(() => MaxRepeatedStatementsForSelectNPlusOne);
            }
        }

        public int MaxRowCountForExcessiveRowCountSuggestion
        {
            get { return maxRowCountForExcessiveRowCountSuggestion; }
            set
            {
                maxRowCountForExcessiveRowCountSuggestion = value;
                NotifyOfPropertyChange(() => MaxRowCountForExcessiveRowCountSuggestion);
            }
        }

        public int MaxRowCountForExcessiveRowCountWarning
        {
            get { return maxRowCountForExcessiveRowCountWarning; }
            set
            {
                maxRowCountForExcessiveRowCountWarning = value;
                NotifyOfPropertyChange(() => MaxRowCountForExcessiveRowCountWarning);
            }
        }

        public int MaxRepeatedStatementsForUsingStatementBatching
        {
            get { return maxRepeatedStatementsForUsingStatementBatching; }
            set
            {
                maxRepeatedStatementsForUsingStatementBatching = value;
                NotifyOfPropertyChange(() => MaxRepeatedStatementsForUsingStatementBatching);
            }
        }

        public int MaxNumberOfStatementsPerSession
        {
            get { return maxNumberOfStatementsPerSession; }
            set
            {
                maxNumberOfStatementsPerSession = value;
                NotifyOfPropertyChange(() => MaxNumberOfStatementsPerSession);
            }
        }

        public string TempFolderPath
        {
            get { return tempFolderPath; }
            set
            {
                tempFolderPath = value;
                // Notifies by a string name where the other setters use a lambda, so renaming this
                // property needs this string changed too.
                NotifyOfPropertyChange("TempFolderPath");
            }
        }

        public int MaxNumberOfJoinsPerStatement
        {
            get { return maxNumberOfJoinsPerStatement; }
            set
            {
                maxNumberOfJoinsPerStatement = value;
                NotifyOfPropertyChange(() => MaxNumberOfJoinsPerStatement);
            }
        }

        public string NamespaceToAdd
        {
            get { return namespaceToAdd; }
            set
            {
                namespaceToAdd = value;
                NotifyOfPropertyChange(() => NamespaceToAdd);
            }
        }

        public ObservableCollection<string> Namespaces
        {
            get { return namespaces; }
        }

        public ObservableCollection<string> DisabledAlerts
        {
            get { return disabledAlerts; }
        }

        public ObservableCollection<string> AlertsToDisable
        {
            get { return alertsToDisable; }
        }

        public ObservableCollection<IgnoredAlertInfo> IgnoredAlerts
        {
            get { return ignoredAlerts; }
        }

        /// <summary>
        /// Writes before closing. SaveUserSettings reports back through a callback, so the restart
        /// prompt can appear after the dialog has closed.
        /// </summary>
        public void Ok()
        {
            WriteProperties();
            TryClose();
        }

        /// <summary>
        /// Restores only the port, auto update, tracking flag and temp folder; thresholds,
        /// namespaces and alert lists keep their current values. Nothing is stored until Ok. A temp
        /// folder that was set before and is reset to null counts as a change and triggers the
        /// restart prompt.
        /// </summary>
        public void Reset()
        {
            ListenPort = Profile.Current.DefaultPort;
            AutoUpdate = true;
            AvoidTrackingFeaturesUsage = false;
            TempFolderPath = null;
        }

        #region Namespaces

        /// <summary>
        /// Guard for AddNamespace that rejects empty text and duplicates. Contains uses ordinal,
        /// case-sensitive string equality, so "App.Data" and "app.data" may both be added.
        /// </summary>
        public bool CanAddNamespace(string namespaceToAdd)
        {
            return !string.IsNullOrEmpty(namespaceToAdd) && !namespaces.Contains(namespaceToAdd);
        }

        /// <summary>
        /// Does not check the name itself and relies on CanAddNamespace. Clearing NamespaceToAdd
        /// stops the same text from being added again.
        /// </summary>
        public void AddNamespace(string namespaceToAdd)
        {
            namespaces.Add(namespaceToAdd);
            NamespaceToAdd = string.Empty;
        }

        public void RemoveNamespace(string namespaceToRemove)
        {
            // Removing a name that is not in the list does nothing.
            namespaces.Remove(namespaceToRemove);
        }

        #endregion

        #region Enable/Disable Alerts

        /// <summary>
        /// Guard that only rejects empty names; it does not check for an alert that is already
        /// disabled.
        /// </summary>
        public bool CanDisableAlert(string alert)
        {
            return !string.IsNullOrEmpty(alert);
        }

        /// <summary>
        /// The rebuild moves the alert out of alertsToDisable.
        /// </summary>
        public void DisableAlert(string alert)
        {
            disabledAlerts.Add(alert);
            SynchronizeDisabledAlerts();
        }

        /// <summary>
        /// Remove drops only the first matching entry. The rebuild puts the alert back into
        /// alertsToDisable if it is in availableAlerts.
        /// </summary>
        public void EnableAlert(string alert)
        {
            disabledAlerts.Remove(alert);
            SynchronizeDisabledAlerts();
        }

        #endregion

        /// <summary>
        /// The removal is kept only if Ok then writes the list back.
        /// </summary>
        public void RemoveIgnoredAlert(IgnoredAlertInfo info)
        {
            ignoredAlerts.Remove(info);
        }

        /// <summary>
        /// Clears the list and refills it with the set difference, in the order of availableAlerts.
        /// Except also drops duplicates, so available {A, A, B, C} with disabled {B} gives {A, C}.
        /// </summary>
        private void SynchronizeDisabledAlerts()
        {
            alertsToDisable.Clear();

            foreach (var alert in availableAlerts.Except(disabledAlerts))
            {
                if (disabledAlerts.Contains(alert) == false)
                {
                    alertsToDisable.Add(alert);
                }
            }
        }

        /// <summary>
        /// Adds to the collections without clearing them first, so it must run only once, on the
        /// empty collections. A second call would duplicate every namespace and alert.
        /// </summary>
        private void ReadProperties()
        {
            ListenPort = preferences.ListenPort;
            AutoUpdate = preferences.AutoUpdate;
            AvoidTrackingFeaturesUsage = preferences.AvoidTrackingFeaturesUsage;

            MaxRepeatedStatementsForSelectNPlusOne = preferences.Configuration.MaxRepeatedStatementsForSelectNPlusOne;
            MaxRowCountForExcessiveRowCountSuggestion = preferences.Configuration.MaxRowCountForExcessiveRowCountSuggestion;
            MaxRowCountForExcessiveRowCountWarning = preferences.Configuration.MaxRowCountForExcessiveRowCountWarning;
            MaxRepeatedStatementsForUsingStatementBatching = preferences.Configuration.MaxRepeatedStatementsForUsingStatementBatching;
            MaxNumberOfStatementsPerSession = preferences.Configuration.MaxNumberOfStatementsPerSession;
            MaxNumberOfJoinsPerStatement = preferences.Configuration.MaxNumberOfJoinsPerStatement;
            TempFolderPath = preferences.Configuration.TempFolderPath;

            foreach (var ns in preferences.Configuration.InfrastructureNamespaces)
            {
                namespaces.Add(ns);
            }

            foreach (var disabledAlert in preferences.Configuration.DisabledAlerts)
            {
                disabledAlerts.Add(disabledAlert);
            }

            foreach (var ignoredAlert in preferences.Configuration.IgnoredAlertsOnStatements)
            {
                ignoredAlerts.Add(ignoredAlert);
            }
        }

        /// <summary>
        /// Each change flag is taken before its value is overwritten; compared after the
        /// assignment, it would always be false. The three lists are cleared and refilled, so
        /// entries removed in the dialog vanish and the dialog's order becomes the stored order.
        /// </summary>
        private void WriteProperties()
        {
            // Decides after the save whether a restart prompt is needed.
            var isListenPortChanged = preferences.ListenPort != ListenPort;
            preferences.ListenPort = ListenPort;
            preferences.AutoUpdate = AutoUpdate;
            preferences.AvoidTrackingFeaturesUsage = AvoidTrackingFeaturesUsage;
            


            preferences.Configuration.MaxRepeatedStatementsForSelectNPlusOne = MaxRepeatedStatementsForSelectNPlusOne;
            preferences.Configuration.MaxRowCountForExcessiveRowCountSuggestion = MaxRowCountForExcessiveRowCountSuggestion;
            preferences.Configuration.MaxRowCountForExcessiveRowCountWarning = MaxRowCountForExcessiveRowCountWarning;
            preferences.Configuration.MaxRepeatedStatementsForUsingStatementBatching = MaxRepeatedStatementsForUsingStatementBatching;
            preferences.Configuration.MaxNumberOfStatementsPerSession = MaxNumberOfStatementsPerSession;
            preferences.Configuration.MaxNumberOfJoinsPerStatement = MaxNumberOfJoinsPerStatement;

            // Uses ordinal string comparison, so null and an empty string count as different
            // paths.
            var isTempFolderPathChanged = preferences.Configuration.TempFolderPath != TempFolderPath;
            preferences.Configuration.TempFolderPath = TempFolderPath;

            preferences.Configuration.InfrastructureNamespaces.Clear();
            foreach (var ns in namespaces)
            {
                preferences.Configuration.InfrastructureNamespaces.Add(ns);
            }

            preferences.Configuration.DisabledAlerts.Clear();
            foreach (var disabledAlert in disabledAlerts)
            {
                preferences.Configuration.DisabledAlerts.Add(disabledAlert);
            }

            preferences.Configuration.IgnoredAlertsOnStatements.Clear();
            foreach (var ignoredAlert in ignoredAlerts)
            {
                preferences.Configuration.IgnoredAlertsOnStatements.Add(ignoredAlert);
            }

            // The callback's argument is ignored. A port change takes precedence: if both the port
            // and the temp folder changed, only the port message is shown, and the restart that
            // follows is the same either way. Restart runs only when the message box returns OK.
            asyncBackend.SaveUserSettings(preferences, _ =>
                                                           {
                                                               if (isListenPortChanged)
                                                               {
                                                                   if (MessageBox.Show(
                                                                        "You chose to change the profiler's listening port. Restarting the profiler is required in order to continue.",
                                                                        "Restart the profiler", MessageBoxButton.OK) == MessageBoxResult.OK)
                                                                   {
                                                                       // The flag on the application model is set before
                                                                       // Restart is requested; Restart's callback does
                                                                       // nothing.
                                                                       applicationModel.IsRestarting = true;
                                                                       asyncBackend.Restart(x => { });
                                                                   }
                                                               }
                                                               else if (isTempFolderPathChanged)
                                                               {
                                                                   if (MessageBox.Show(
                                                                        "You chose to change the profiler's temp folder path. Restarting the profiler is required in order to continue.",
                                                                        "Restart the profiler", MessageBoxButton.OK) == MessageBoxResult.OK)
                                                                   {
                                                                       applicationModel.IsRestarting = true;
                                                                       asyncBackend.Restart(x => { });
                                                                   }
                                                               }
                                                           });


        }
    }
}
