/*
 * Turns a session Guid into a "Jump to" label by finding the matching item in the SessionListModel
 * resolved from the Caliburn.Micro IoC container and translating its display name through the
 * current profile. Ids with no matching session give an empty string.
 */
using System;
using System.Linq;
using System.Windows.Data;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.SL.Sessions;

namespace HibernatingRhinos.Profiler.Client.SL.Converters
{
    public class SessionIdToSessionNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            
            // Unboxing throws on null or on any value that is not a Guid.
            var sessionId = (Guid) value;
            var sessionListModel = IoC.Get<SessionListModel>();
            // Items is searched on every conversion, so the label follows the current session
            // list.
            var sessionItem = sessionListModel.Items.FirstOrDefault(x => x.Id == sessionId);
            if(sessionItem == null)
                return string.Empty;
            return "Jump to " + Profile.Current.Translate(sessionItem.DisplayName);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
