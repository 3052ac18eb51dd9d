/*
 * STAND-IN for the activation licence server that ActivationApiClient talks to. The real server
 * and its keys are not part of these sources. This one listens on 127.0.0.1 only, on the port
 * given as its first argument (default 8765), accepts any method and path, and answers every
 * activate, reactivate and deactivate request with HTTP 200 and {"success":false,"status":...}:
 * it never issues a licence or a code. Start: mono LicenseServer.exe [port]; stop with Ctrl+C.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenseServer
{
    public sealed class RefusingLicenseServer : IDisposable
    {
        public const string RefusalStatus = "Licence server stand-in: this request is refused; no licence is issued here.";

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;

        public RefusingLicenseServer(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port.ToString(CultureInfo.InvariantCulture) + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    // The request body is read and dropped: whatever it asks, the answer is no.
                    context.Request.InputStream.CopyTo(System.IO.Stream.Null);
                    byte[] body = Encoding.UTF8.GetBytes("{\"success\":false,\"status\":\"" + RefusalStatus + "\"}");
                    context.Response.StatusCode = 200;
                    context.Response.ContentType = "application/json; charset=utf-8";
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 8765;
            using (new RefusingLicenseServer(port))
            {
                Console.WriteLine("Refusing licence server on http://127.0.0.1:" + port + "/ (Ctrl+C stops it)");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
