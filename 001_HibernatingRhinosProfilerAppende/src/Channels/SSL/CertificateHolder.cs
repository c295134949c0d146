using System;
using System.Runtime.CompilerServices;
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
#if NETFRAMEWORK
            // Mono has no CertificateRequest; its own Mono.Security builds the certificate.
            if (Type.GetType("Mono.Runtime") != null)
                return CreateWithMonoSecurity();
#endif
            return CreateWithCertificateRequest();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static X509Certificate2 CreateWithCertificateRequest()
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

#if NETFRAMEWORK
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static X509Certificate2 CreateWithMonoSecurity()
        {
            var rsa = new RSACryptoServiceProvider(2048);
            var serialNumber = Guid.NewGuid().ToByteArray();
            serialNumber[0] &= 0x7F; // a positive serial number
            var now = DateTime.UtcNow;
            var builder = new Mono.Security.X509.X509CertificateBuilder(3)
            {
                SerialNumber = serialNumber,
                IssuerName = SubjectName,
                SubjectName = SubjectName,
                NotBefore = now.AddDays(-1),
                NotAfter = now.AddYears(10),
                SubjectPublicKey = rsa,
                Hash = "SHA256"
            };
            // Mono's native TLS loads a PKCS#12 only with a password; it lives only in this process.
            var password = Guid.NewGuid().ToString("N");
            var pkcs12 = new Mono.Security.X509.PKCS12 { Password = password };
            pkcs12.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(rsa)));
            pkcs12.AddPkcs8ShroudedKeyBag(rsa);
            return new X509Certificate2(pkcs12.GetBytes(), password, X509KeyStorageFlags.Exportable);
        }
#endif
    }
}
