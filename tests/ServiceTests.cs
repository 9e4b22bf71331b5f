/*
 * Starts the domain service in-process on a loopback port picked at runtime. It then sends plain
 * HTTP GET requests to it and checks the status code and the raw JSON text. The host is built
 * lazily: whichever test first reads Host.Value starts it, and both tests then share that one
 * instance. One test expects the seeded shipper rows, and the other expects a not-found fault for
 * an operation that does not exist.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.ServiceModel.DomainServices.Hosting;
using System.Threading.Tasks;
using DomainContextLoader_CodeProject.Web;
using Xunit;

namespace DomainContextLoader.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// The server, started once through the server start's own method on a free loopback port.
        /// </summary>
        internal static readonly Lazy<DomainServiceHost> Host =
            new Lazy<DomainServiceHost>(() => Program.Start("http://localhost:" + FreePort() + "/"));

        /// <summary>
        /// Binding to port 0 lets the operating system choose an unused port. The port number is
        /// read and the listener is stopped, so Program.Start can bind to that port.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public async Task Query_AnswersItsSeededRows()
        {
            using (HttpClient http = new HttpClient())
            {
                HttpResponseMessage response = await http.GetAsync(Host.Value.ServiceAddress + "/GetShippers");
                string body = await response.Content.ReadAsStringAsync();

                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                // The test matches an exact JSON prefix. It therefore depends on the order of the
                // properties and on the first row being ShipperID 1.
                Assert.Contains("\"RootResults\":[{\"ShipperID\":1,\"CompanyName\":\"Speedy Express\"", body);
                Assert.Contains("Federal Shipping", body);
            }
        }

        [Fact]
        public async Task UnknownOperation_AnswersErrorStatusWithFault()
        {
            using (HttpClient http = new HttpClient())
            {
                HttpResponseMessage response = await http.GetAsync(Host.Value.ServiceAddress + "/GetNothing");

                Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
                // Only the start of the fault message is compared, so the text after "named" can
                // change freely.
                Assert.Contains("\"ErrorMessage\":\"NorthwindDomainService has no query named", await response.Content.ReadAsStringAsync());
            }
        }
    }
}
