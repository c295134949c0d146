using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace HibernatingRhinos.Profiler.Appender.Channels.SSL
{
    /// <summary>
    /// The production channel: the profiler connects to the application over TLS 1.2 and sends the
    /// production password.
    /// </summary>
    public class TcpListenerProfilerChannel
    {
        /// <summary>
        /// Both ends present a certificate of CertificateHolder's subject; it is self-signed, so
        /// chain errors are expected and accepted.
        /// </summary>
        public static readonly RemoteCertificateValidationCallback UserCertificateValidationCallback =
            (sender, certificate, chain, errors) =>
                certificate != null &&
                (errors & SslPolicyErrors.RemoteCertificateNotAvailable) == 0 &&
                new X509Certificate2(certificate).Subject == CertificateHolder.SubjectName;
    }
}
