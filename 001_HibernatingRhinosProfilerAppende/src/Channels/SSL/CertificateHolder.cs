using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace HibernatingRhinos.Profiler.Appender.Channels.SSL
{
    /// <summary>
    /// The certificate of the production TLS connection (target "HibernatingRhinos"). Each process
    /// makes its own self-signed one on first use; the password exchanged inside the TLS stream is
    /// what admits the profiler.
    /// </summary>
    public static class CertificateHolder
    {
        public const string SubjectName = "CN=HibernatingRhinos";

        private static readonly Lazy<X509Certificate2> certificate = new Lazy<X509Certificate2>(Create);

        public static X509Certificate2 Certificate
        {
            get { return certificate.Value; }
        }

        private static X509Certificate2 Create()
        {
            using (var rsa = RSA.Create(2048))
            {
                var request = new CertificateRequest(SubjectName, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var now = DateTimeOffset.UtcNow;
                using (var generated = request.CreateSelfSigned(now.AddDays(-1), now.AddYears(10)))
                {
                    // Exported and loaded again so the private key is usable by SslStream.
                    return new X509Certificate2(generated.Export(X509ContentType.Pfx), (string)null, X509KeyStorageFlags.Exportable);
                }
            }
        }
    }
}
