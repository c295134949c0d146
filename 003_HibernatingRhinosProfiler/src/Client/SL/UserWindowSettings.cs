/*
 * Holds the main window's state, size and position, stored in the site's isolated storage. One
 * instance is loaded when the type is first used and shared through Current. Save writes that same
 * instance back, using the class name as the key. Unset values have defaults: 1024x768, normal
 * state, and the live window position when running out of browser, otherwise 0.
 */
using System;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization;
using System.Windows;

namespace HibernatingRhinos.Profiler.Client.SL
{
    using System;

    [DataContract]
    public class UserWindowSettings
    {
        /// <summary>
        /// Loaded during type initialization, so the store is read once per run.
        /// </summary>
        private static readonly UserWindowSettings defaultSettings = Load();
        /// <summary>
        /// Nullable fields tell "never set" apart from a stored value, so the getters can apply
        /// defaults.
        /// </summary>
        private double? height;

        private double? left;
        private WindowState? state;
        private double? top;
        private double? width;

        private UserWindowSettings()
        {
        }

        public static UserWindowSettings Current
        {
            get { return defaultSettings; }
        }

        [DataMember]
        public WindowState WindowState
        {
            get { return state ?? WindowState.Normal; }
            set { state = value; }
        }

        [DataMember]
        public double Width
        {
            get { return width ?? 1024; }
            set
            {
                // Widths below 200 are raised to 200, for example 150 becomes 200.
                if (value < 200)
                    value = 200;
                width = value;
            }
        }

        [DataMember]
        public double Height
        {
            get { return height ?? 768; }
            set
            {
                // Heights below 200 are raised to 200 in the same way.
                if (value < 200)
                    value = 200;
                height = value;
            }
        }

        [DataMember]
        public double Top
        {
            // When unset and out of browser, the live window's position is returned, so saving
            // keeps the window where it is.
            get { return top ?? (System.Windows.Application.Current.IsRunningOutOfBrowser ? System.Windows.Application.Current.MainWindow.Top : 0); }
            set { top = value; }
        }

        [DataMember]
        public double Left
        {
            get { return left ?? (System.Windows.Application.Current.IsRunningOutOfBrowser ? System.Windows.Application.Current.MainWindow.Left : 0); }
            set { left = value; }
        }

        private static IsolatedStorageSettings Store
        {
            get { return IsolatedStorageSettings.SiteSettings; }
        }

        private static UserWindowSettings Load()
        {
            UserWindowSettings settings = null;

            if (Store.Contains(SettingsKey))
            {
                // A stored value of another type gives null through "as" and falls through to a
                // new default instance.
                settings = Store[SettingsKey] as UserWindowSettings;
            }

            return settings ?? new UserWindowSettings();
        }

        private static string SettingsKey
        {
            // The key is "UserWindowSettings".
            get { return typeof (UserWindowSettings).Name; }
        }

        public static void Save()
        {
            try
            {
                // Stores the shared instance and flushes the store, and any exception passes to
                // the caller.
                Store[SettingsKey] = defaultSettings;
                Store.Save();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
