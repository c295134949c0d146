/*
 * Screen that shows the license text and records acceptance both locally and with the backend.
 * Closing it without accepting shuts down the application.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Licensing
{
    using System;
    using System.IO;
    using System.IO.IsolatedStorage;
    using System.Windows;
    using System.Windows.Resources;
    using Commands;
    using Infrastructure;
    using Profiler.BackEnd.Bridge;

    public class LicenseAgreementModel : ProfilerScreen
    {
        private readonly IAsyncBackendBridge asyncBackend;
        private bool accepted;

        public LicenseAgreementModel(IAsyncBackendBridge asyncBackend)
        {
            this.asyncBackend = asyncBackend;
            DisplayName = "License Agreement";
        }

        public string LicenseText
        {
            get
            {
                // The bundled License.txt resource is read afresh on every access of this
                // property.
                var resourceInfo = Application.GetResourceStream(new Uri("Resources/License.txt", UriKind.Relative));
                return new StreamReader(resourceInfo.Stream).ReadToEnd();
            }
        }

        public void AcceptAgreement()
        {
            // The local acceptance note is saved to isolated storage settings before the backend
            // is told of the acceptance.
            var store = IsolatedStorageSettings.ApplicationSettings;
            store["agreedToEula.txt"] = string.Format("EULA Agreement accepted on {0}.", DateTime.Now);
            store.Save();


            asyncBackend.AcceptAgreement(x =>
            {
                // accepted must be set before TryClose, because closing triggers OnDeactivate,
                // which exits the application while accepted is still false.
                accepted = true;
                TryClose();
            });
        }

        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);

            // Any deactivation before acceptance, including the user closing the screen, ends the
            // application.
            if (!accepted)
            {
                Command.ExecuteCommand(new ApplicationExitCommand(), null);
            }
        }
    }
}
