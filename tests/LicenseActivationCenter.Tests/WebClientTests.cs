/*
 * Tests lacWebClient against a local HttpListener that sends back the request's user agent as the
 * body, answers /missing with 404 and delays /slow by 1500 ms. The constructor picks a free port,
 * starts the listener and runs the serve loop on a background task. Dispose closes the listener,
 * which ends that loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace LicenseActivationCenter.Tests
{
    public class WebClientTests : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string url;

        public WebClientTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // Port 0 lets the OS choose a free port; the probe is then stopped so the listener can
            // take it.
            url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(url);
            listener.Start();
            Task.Run(() => Serve());
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose closes the listener, so returning here ends the
                // loop.
                try { context = listener.GetContext(); } catch (Exception) { return; }
                if (context.Request.Url.AbsolutePath == "/slow") Thread.Sleep(1500);
                context.Response.StatusCode = context.Request.Url.AbsolutePath == "/missing" ? 404 : 200;
                byte[] body = Encoding.UTF8.GetBytes(context.Request.UserAgent ?? string.Empty);
                // The write can fail when the client has already given up, as with the timed-out
                // /slow request.
                try { context.Response.OutputStream.Write(body, 0, body.Length); context.Response.Close(); } catch (Exception) { }
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        [Fact]
        public void ReadsAPageWithItsStatus()
        {
            var client = new lacWebClient();
            // A fresh client reports Unused and an empty description until a request succeeds.
            Assert.Equal(HttpStatusCode.Unused, client.StatusCode());
            Assert.Equal(string.Empty, client.StatusDescription());

            Assert.Equal("Mozilla/5.0 (Private exe Protector, LAC Gateway)", client.DownloadString(url + "page"));
            Assert.Equal(HttpStatusCode.OK, client.StatusCode());
            Assert.Equal("OK", client.StatusDescription());
        }

        [Fact]
        public void FailedRequestsLeaveNoStatus()
        {
            var client = new lacWebClient();
            Assert.Throws<WebException>(() => client.DownloadString(url + "missing"));
            Assert.Equal(HttpStatusCode.Unused, client.StatusCode());
            Assert.Equal(string.Empty, client.StatusDescription());

            // 300 ms is well under the 1500 ms delay of /slow, so this request times out.
            client.Timeout = 300;
            var error = Assert.Throws<WebException>(() => client.DownloadString(url + "slow"));
            Assert.Equal(WebExceptionStatus.Timeout, error.Status);
        }
    }
}
