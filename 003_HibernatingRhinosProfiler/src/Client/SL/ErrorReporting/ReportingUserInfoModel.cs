/*
 * Dialog model that asks for an e-mail address after an unhandled exception, reports validation
 * through IDataErrorInfo, and enables Send only when the address passes both validators.
 */
using System;
using System.ComponentModel;
using HibernatingRhinos.Profiler.BackEnd.Profiles;
using HibernatingRhinos.Profiler.Client.Model;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;

namespace HibernatingRhinos.Profiler.Client.SL.ErrorReporting
{
    public class ReportingUserInfoModel : ProfilerScreen, IDataErrorInfo
    {
        private string email;

        public ReportingUserInfoModel()
        {
            DisplayName = String.Format( "{0}: Unhandled exception", Profile.CurrentProfileDisplayName );
            Email = String.Empty;
        }

        public String Email
        {
            get { return email; }
            set
            {
                email = value;
                NotifyOfPropertyChange( () => Email );
                // CanSend is computed from email, so it must be re-announced on every change for a
                // bound Send control to refresh.
                NotifyOfPropertyChange( () => CanSend );
            }
        }

        public string this[string name]
        {
            get
            {
                string result = null;

                // Only Email is validated; any other name, including the empty one used by Error,
                // yields null.
                if (name == "Email")
                {
                    if(ModelValidator.EmailValidator(email))
                        result = "E-mail address is not valid.";
                }

                return result;
            }
        }

        public string Error
        {
            get { return this[string.Empty]; }
        }

        public void Send()
        {
            // Only closes the screen; the entered Email is left on the model.
            TryClose();
        }

        public bool CanSend
        {
            get { return !ModelValidator.EmptyOrNullValidator(email) && !ModelValidator.EmailValidator(email); }
        }
    }
}
