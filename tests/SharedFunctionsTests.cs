// The SMTP server started here is a local stand-in for the shop's mail server: an SmtpServer
// listener on 127.0.0.1 port 25 with a self-signed certificate for STARTTLS.
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PrilaRix;
using SmtpServer;
using SmtpServer.IO;
using SmtpServer.Protocol;
using SmtpServer.Storage;
using Xunit;

namespace Shared.Tests
{
    /// <summary>
    /// sendEmail against a local SMTP server that SMTP_HOST points it at.
    /// </summary>
    public class SharedFunctionsTests : IDisposable
    {
        /// <summary>
        /// Keeps each message that arrives: whether it came over TLS, its recipients and its text.
        /// </summary>
        public class Store : MessageStore
        {
            /// <summary>
            /// The server's handler adds to this list and the test thread reads it, so the add is
            /// made under a lock on the list.
            /// </summary>
            public List<(bool Secure, string To, string Text)> Messages { get; } = new List<(bool Secure, string To, string Text)>();

            /// <summary>
            /// SmtpServer calls this once for each accepted message. Returning Ok gives the client
            /// a success reply.
            /// </summary>
            public override Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction, ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
            {
                // IsSecure is true only after STARTTLS has upgraded the session's connection.
                bool secure = ((ISecurableDuplexPipe)context.Pipe).IsSecure;
                // Recipients are joined by commas as user@host, so a single recipient gives just
                // its address.
                string to = string.Join(",", transaction.To.Select(m => m.User + "@" + m.Host));
                lock (Messages)
                {
                    // The buffer is the raw message, headers included, which lets tests search for
                    // the Subject header line.
                    Messages.Add((secure, to, Encoding.UTF8.GetString(buffer.ToArray())));
                }
                return Task.FromResult(SmtpResponse.Ok);
            }
        }

        private readonly Store store = new Store();
        private readonly CancellationTokenSource stop = new CancellationTokenSource();
        private readonly Task running;
        private readonly X509Certificate2 certificate;

        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own server, store and
        /// certificate.
        /// </summary>
        public SharedFunctionsTests()
        {
            using (RSA key = RSA.Create(2048))
            {
                // The CN localhost matches the SMTP_HOST value set below. The certificate is valid
                // from one day before now to one day after.
                CertificateRequest request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                using (X509Certificate2 created = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1)))
                {
                    // A PFX export includes the private key, which the server needs for STARTTLS.
                    // The loaded copy is kept, and the created one is disposed.
                    certificate = X509CertificateLoader.LoadPkcs12(created.Export(X509ContentType.Pfx), null);
                }
            }
            ISmtpServerOptions options = new SmtpServerOptionsBuilder()
                .ServerName("localhost")
                .Endpoint(b => b.Endpoint(new IPEndPoint(IPAddress.Loopback, 25)).Certificate(certificate))
                .Build();
            SmtpServer.ComponentModel.ServiceProvider services = new SmtpServer.ComponentModel.ServiceProvider();
            services.Add(store);
            // The server is started but not awaited. It runs in the background until stop is
            // cancelled.
            running = new SmtpServer.SmtpServer(options, services).StartAsync(stop.Token);
            // Replaces a process-wide callback so the self-signed certificate passes client
            // validation. Dispose resets it.
            ServicePointManager.ServerCertificateValidationCallback = Trust;
            Environment.SetEnvironmentVariable("SMTP_HOST", "localhost");
        }

        private bool Trust(object sender, X509Certificate presented, X509Chain chain, SslPolicyErrors errors)
        {
            // Accepts only the certificate made above, compared by its hash string. Chain and
            // policy errors are ignored.
            return presented != null && presented.GetCertHashString() == certificate.GetCertHashString();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SMTP_HOST", null);
            ServicePointManager.ServerCertificateValidationCallback = null;
            stop.Cancel();
            try
            {
                // Waits for the server to stop. Cancellation surfaces as an AggregateException,
                // which is swallowed.
                running.Wait();
            }
            catch (AggregateException)
            {
            }
            certificate.Dispose();
        }

        [Fact]
        public void SendEmailDeliversOverTls()
        {
            // The server stores the message before sending its reply, so once sendEmail returns
            // true the store already holds it.
            Assert.True(SharedFunctions.sendEmail("Order 1001 failed", "Stock too low", "ann@shop.example"));

            var message = Assert.Single(store.Messages);
            Assert.True(message.Secure);
            Assert.Equal("ann@shop.example", message.To);
            Assert.Contains("Subject: Order 1001 failed", message.Text);
            Assert.Contains("Stock too low", message.Text);
        }

        [Fact]
        public void SendEmailRethrowsOnEmptyRecipient()
        {
            // An empty recipient makes sendEmail throw an ArgumentException instead of returning
            // false, and no message reaches the store.
            Assert.Throws<ArgumentException>(() => SharedFunctions.sendEmail("Order 1001 failed", "Stock too low", ""));

            Assert.Empty(store.Messages);
        }
    }
}
