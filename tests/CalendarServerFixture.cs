/*
 * Starts CalendarServer.exe under mono once for the run, passing the port, the test account and
 * two calendar names, and waits for its first output line before setting http_proxy. StopServer
 * closes the server's input and kills it if it has not exited after ten seconds. Events fetches a
 * feed with the same credentials so tests can check what was stored.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using NUnit.Framework;

namespace PromiseMail.Tests
{
    // The stand-in calendar server on a free port of 127.0.0.1 for the whole run; the program reaches
    // it through http_proxy, as it is started here.
    [SetUpFixture]
    public class CalendarServerFixture
    {
        public const string Login = "user@example.com";
        public const string Password = "himitsu";
        public const string WorkFeed = "http://www.google.com/calendar/feeds/cal1/private/full";
        static Process s_Server;
        static int s_Port;

        [OneTimeSetUp]
        public void StartServer()
        {
            // Binding port 0 lets the system pick a free port; the listener is stopped at once so
            // the server can bind that number.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            s_Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The calendars default and 仕事 are passed in that order, which is why the tests take
            // index 1 to reach 仕事.
            s_Server = Process.Start(new ProcessStartInfo("mono", string.Format("CalendarServer.exe {0} {1} {2} default 仕事", s_Port, Login, Password))
            {
                WorkingDirectory = TestContext.CurrentContext.TestDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            s_Server.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + s_Port);
        }

        [OneTimeTearDown]
        public void StopServer()
        {
            s_Server.StandardInput.Close();
            if (!s_Server.WaitForExit(10000))
            {
                s_Server.Kill();
            }
        }

        // The events stored in a calendar, read straight from the server.
        public static XElement[] Events(string feed)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Login + ":" + Password));
                client.Proxy = new WebProxy("127.0.0.1", s_Port);
                XNamespace atom = "http://www.w3.org/2005/Atom";
                return XElement.Parse(client.DownloadString(feed)).Elements(atom + "entry").ToArray();
            }
        }
    }
}
