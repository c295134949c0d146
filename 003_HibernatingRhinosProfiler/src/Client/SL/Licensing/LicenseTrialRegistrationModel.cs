/*
 * Model behind the trial registration dialog. Name and email edits re-raise their validation
 * messages and IsValid, so the bound view stays current. Sending asks the backend to start a
 * trial. The backend's ticket is then passed to SendRegistrationRequest, which posts the escaped
 * details to the profile's trial URL with the ticket as a tracking-id cookie. The HTTP call
 * continues through WebRequestCallback and then Response, and a non-OK status is shown in a dialog
 * on the UI thread. RequestSent is set before closing so the opening prompt can read it
 * afterwards.
 */
using System;
using System.Linq.Expressions;
using System.Net;
using Caliburn.Micro;
using HibernatingRhinos.Profiler.Client.Host;
using HibernatingRhinos.Profiler.Client.SL.Infrastructure;
using HibernatingRhinos.Profiler.Client.SL.Shell;
using HibernatingRhinos.Profiler.BackEnd.Bridge;
using HibernatingRhinos.Profiler.Client.Model;
using HibernatingRhinos.Profiler.BackEnd.Profiles;

namespace HibernatingRhinos.Profiler.Client.SL.Licensing
{
    public class LicenseTrialRegistrationModel : ProfilerScreen
    {
        private readonly IAsyncBackendBridge asyncBackend;
        private readonly IWindowManager windowManager;

        public LicenseTrialRegistrationModel(IAsyncBackendBridge asyncBackend, IWindowManager windowManager)
        {
            this.asyncBackend = asyncBackend;
            this.windowManager = windowManager;
        }
        private string fullName;
        private string email;
        private string company;
        private readonly ILog logger = LogManager.GetLog(typeof(LicenseTrialRegistrationModel));

        /// <summary>
        /// Also raises FullNameValidation and IsValid, because both derive from the name; otherwise
        /// the bound error text and enabled state would go stale.
        /// </summary>
        public string FullName
        {
            get { return fullName; }
            set
            {
                fullName = value;
                NotifyOfPropertyChange(() => FullName);
                NotifyOfPropertyChange(() => FullNameValidation);
                NotifyOfPropertyChange(() => IsValid);
            }
        }

        public string Email
        {
            get { return email; }
            set
            {
                email = value;
                NotifyOfPropertyChange(() => Email);
                NotifyOfPropertyChange(() => EmailValidation);
                NotifyOfPropertyChange(() => IsValid);
            }
        }

        public string Company
        {
            get { return company; }
            set
            {
                company = value;
                NotifyOfPropertyChange(() => Company);
                // always valid, no need to revalidate
            }
        }

        /// <summary>
        /// A null result means valid; IsValid depends on that convention.
        /// </summary>
        public string FullNameValidation
        {
            get
            {
                if (ModelValidator.EmptyOrNullValidator(FullName))
                    return ModelValidator.EmptyOrNullFail("FullName");
                return null;
            }
        }

        public string EmailValidation
        {
            get
            {
                if (ModelValidator.EmptyOrNullValidator(Email))
                    return ModelValidator.EmptyOrNullFail("Email");
                // A true result from EmailValidator is treated as a failure here, like
                // EmptyOrNullValidator above. An empty email reports the empty-field message
                // first.
                if (ModelValidator.EmailValidator(Email))
                    return ModelValidator.EmailFail("Email");
                return null;
            }
        }

        public bool IsValid
        {
            get { return EmailValidation == null && FullNameValidation == null; }
        }

        public string TrialUrl
        {
            get { return Profile.Current.TrialUrl; }
        }

        public bool RequestSent { get; private set; }

        /// <summary>
        /// Inside the backend callback, the HTTP request is started, then RequestSent is set, then
        /// the dialog closes. This order means the caller sees RequestSent as true when its dialog
        /// step resumes.
        /// </summary>
        public void OnSendRegistrationRequest()
        {
            asyncBackend.StartTrialLicense(FullName, Email, Company, licenseInfo =>
                {
                    SendRegistrationRequest(licenseInfo.TrialLicenseTicket);
                    RequestSent = true;
                    TryClose();
                });
        }

        public void SendRegistrationRequest(Guid? trialTicket)
        {
            try
            {
                // Each value is URI-escaped and null becomes empty. For example, a FullName of "A
                // B" with null Email and Company gives
                // trial.fullname=A%20B&trial.email=&trial.company=.
                var url = Profile.Current.TrialUrl + "?" + String.Format("trial.fullname={0}&trial.email={1}&trial.company={2}",
                    Uri.EscapeDataString(FullName ?? string.Empty),
                    Uri.EscapeDataString(Email ?? string.Empty),
                    Uri.EscapeDataString(Company ?? string.Empty));
                var request = WebRequest.CreateHttp(new Uri(url));
                request.Method = "POST";
                var cookieCollection = new CookieCollection();
                // A null ticket's ToString gives an empty string, so the cookie is still added
                // with an empty value.
                cookieCollection.Add(new Cookie("tracking-id", trialTicket.ToString()));
                request.CookieContainer = new CookieContainer();
                request.CookieContainer.Add(new Uri(Profile.Current.TrialUrl), cookieCollection);
                // Hands the request object on as async state. WebRequestCallback and Response both
                // retrieve it by casting AsyncState.
                request.BeginGetRequestStream(WebRequestCallback, request);
            }
            catch (Exception e)
            {
                logger.Warn("Could not start trial. Error: " + e);
                // The error is logged and then rethrown, so it reaches the backend callback in
                // OnSendRegistrationRequest, and RequestSent and TryClose are not reached.
                throw;
            }
        }

        private void WebRequestCallback(IAsyncResult result)
        {
            var request = (HttpWebRequest)result.AsyncState;
            request.BeginGetResponse(new AsyncCallback(Response), request);
        }

        /// <summary>
        /// Runs on a callback thread, so the error dialog is marshalled to the UI thread with
        /// Execute.OnUIThread.
        /// </summary>
        private void Response(IAsyncResult result)
        {
            var request = (HttpWebRequest)result.AsyncState;
            var response = (HttpWebResponse)request.EndGetResponse(result);

            Execute.OnUIThread(() =>
            {
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    string message = "Failed to connect to trial server, trial was not started." +
                                     Environment.NewLine +
                                     String.Format("(Reponse code was: {0})", response.StatusDescription);
                    windowManager.ShowDialog(new MessageBoxModel("Could not connect to trial server", message));
                }
            });
        }
    }
}
