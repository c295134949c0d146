using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Google.Protobuf;

namespace HibernatingRhinos.Profiler.Appender.Channels.SSL
{
    /// <summary>
    /// The production channel: the application listens on ProductionListenPort (all interfaces),
    /// the profiler connects over TLS 1.2 and sends the production password. A connection with the
    /// right password gets "Connection: OK.", then the V4 marker, the application details and every
    /// later batch; any other is refused and closed. Profiling runs while at least one profiler is
    /// connected (the TLS successor of ProductionTcpProfilerChannel).
    /// </summary>
    public class TcpListenerProfilerChannel : StreamProfilerChannel
    {
        public const string ConnectionAccepted = "Connection: OK.";
        public const string ConnectionRefused = "Connection: refused.";

        /// <summary>
        /// Both ends present a certificate of CertificateHolder's subject; it is self-signed, so
        /// chain errors are expected and accepted.
        /// </summary>
        public static readonly RemoteCertificateValidationCallback UserCertificateValidationCallback =
            (sender, certificate, chain, errors) =>
                certificate != null &&
                (errors & SslPolicyErrors.RemoteCertificateNotAvailable) == 0 &&
                new X509Certificate2(certificate).Subject == CertificateHolder.SubjectName;

        private readonly AppenderConfiguration configuration;
        private readonly TcpListener listener;
        private readonly CompositeStream compositeStream = new CompositeStream();

        public TcpListenerProfilerChannel(AppenderConfiguration configuration)
        {
            this.configuration = configuration;
            listener = new TcpListener(IPAddress.Any, configuration.ProductionListenPort);
            listener.Start();
            listener.BeginAcceptTcpClient(OnAcceptTcpClient, null);
            compositeStream.OnRemoval += OnStreamRemoved;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        void OnStreamRemoved()
        {
            if (compositeStream.HasStreams)
                return;
            ProfilerIntegration.AvoidPublishing = true;
            configuration.StopProfiling();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        void OnAcceptTcpClient(IAsyncResult ar)
        {
            try
            {
                RegisterNewConnection(ar);
            }
            catch (Exception)
            {
                // a failed handshake or a refused password ends only that connection
            }
            finally
            {
                try
                {
                    listener.BeginAcceptTcpClient(OnAcceptTcpClient, null);
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                    // the listener was stopped
                }
                catch (SocketException)
                {
                }
            }
        }

        void RegisterNewConnection(IAsyncResult ar)
        {
            var hadStreams = compositeStream.HasStreams;

            var tcpClient = listener.EndAcceptTcpClient(ar);
            var sslStream = new SslStream(tcpClient.GetStream(), false, UserCertificateValidationCallback);
            try
            {
                sslStream.AuthenticateAsServer(CertificateHolder.Certificate, true, SslProtocols.Tls12, false);

                // The profiler writes the password with BinaryWriter and reads the reply with ReadString.
                var password = new BinaryReader(sslStream, Encoding.UTF8).ReadString();
                var accepted = password == configuration.ProductionPassword;
                var writer = new BinaryWriter(sslStream, Encoding.UTF8);
                writer.Write(accepted ? ConnectionAccepted : ConnectionRefused);
                writer.Flush();
                if (accepted == false)
                    throw new AuthenticationException("Wrong production password");

                // Each connection gets its own stream start before it joins the batches.
                AppenderVersion.WriteVersion(sslStream);
                ProfilerChannelHelpers.ApplicationDetails(ApplicationInformationProvider.Id, ApplicationInformationProvider.Name)
                    .WriteDelimitedTo(sslStream);
                sslStream.Flush();
            }
            catch (Exception)
            {
                sslStream.Dispose();
                tcpClient.Close();
                throw;
            }

            compositeStream.Add(sslStream,
                                () =>
                                    {
                                        sslStream.Dispose();
                                        tcpClient.Close();
                                    });
            if (hadStreams)
                return;
            ProfilerIntegration.AvoidPublishing = false;
            configuration.StartProfiling();
        }

        public override bool ShouldSendDataToProfiler
        {
            get { return compositeStream.HasStreams; }
        }

        protected override Task OpenChannel()
        {
            stream = compositeStream;
            return Task.CompletedTask;
        }

        protected override void CloseChannel()
        {
        }

        /// <summary>
        /// Nothing: each connection got its own marker and details when it joined. A reopen after a
        /// failed write must not put a second marker into the streams still open.
        /// </summary>
        protected override void WriteStreamStart()
        {
        }

        public override void Dispose()
        {
            listener.Stop();
            base.Dispose();
        }
    }
}
