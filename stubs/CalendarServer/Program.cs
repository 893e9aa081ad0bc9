// Stand-in for Google's calendar server, which can't be had here. It listens on 127.0.0.1 only and
// answers the requests of the stubs/GData client, plain or through http_proxy (absolute URL in the
// request line): HTTP Basic credentials of one account, the account's calendar list, events posted
// to a calendar's feed (kept in memory, printed on the console) and the list of a feed's events.
// Usage: CalendarServer PORT LOGIN PASSWORD default [OTHER_CALENDAR ...]
// It ends when its standard input closes or it is stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace CalendarServer
{
    static class Program
    {
        static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        static readonly XNamespace Gd = "http://schemas.google.com/g/2005";

        static string s_Authorization;
        // Calendar id (the first is "default", then cal1, cal2, ...) -> its name and its events.
        static readonly Dictionary<string, string> s_Names = new Dictionary<string, string>();
        static readonly Dictionary<string, List<XElement>> s_Events = new Dictionary<string, List<XElement>>();

        static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: CalendarServer PORT LOGIN PASSWORD default [OTHER_CALENDAR ...]");
                Environment.Exit(2);
            }
            s_Authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(args[1] + ":" + args[2]));
            for (int i = 3; i < args.Length; i++)
            {
                string id = i == 3 ? "default" : "cal" + (i - 3);
                s_Names[id] = args[i];
                s_Events[id] = new List<XElement>();
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("calendar server on 127.0.0.1:{0}", args[0]);
            Thread stdin = new Thread(() => { while (Console.In.Read() >= 0) { } Environment.Exit(0); });
            stdin.IsBackground = true;
            stdin.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    string[] requestLine = ReadLine(stream).Split(' ');
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
                    {
                        int colon = line.IndexOf(':');
                        headers[line.Substring(0, colon)] = line.Substring(colon + 1).Trim();
                    }
                    string length;
                    byte[] body = new byte[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
                    for (int read = 0; read < body.Length;)
                    {
                        read += stream.Read(body, read, body.Length - read);
                    }
                    string host;
                    headers.TryGetValue("Host", out host);
                    Respond(stream, Handle(requestLine[0], requestLine[1], host, headers, body));
                }
                catch (Exception err)
                {
                    Console.Error.WriteLine("bad request: " + err.Message);
                }
            }
        }

        // Returns the status line's code and text, and the Atom body if any.
        static Tuple<string, XElement> Handle(string method, string target, string host, Dictionary<string, string> headers, byte[] body)
        {
            string authorization;
            if (!headers.TryGetValue("Authorization", out authorization) || authorization != s_Authorization)
            {
                return Tuple.Create("401 Unauthorized", (XElement)null);
            }
            string path = target.StartsWith("http://") ? new Uri(target).AbsolutePath : target;
            string[] parts = path.Trim('/').Split('/');
            if (method == "GET" && path == "/calendar/feeds/default/owncalendars/full")
            {
                XElement feed = Feed("calendars");
                foreach (KeyValuePair<string, string> calendar in s_Names)
                {
                    feed.Add(new XElement(Atom + "entry", new XElement(Atom + "title", calendar.Value),
                        new XElement(Atom + "link", new XAttribute("rel", "self"),
                            new XAttribute("href", "http://" + host + "/calendar/feeds/" + calendar.Key + "/private/full"))));
                }
                return Tuple.Create("200 OK", feed);
            }
            if (parts.Length != 5 || parts[0] != "calendar" || parts[1] != "feeds" || parts[3] != "private" || parts[4] != "full"
                || !s_Events.ContainsKey(parts[2]))
            {
                return Tuple.Create("404 Not Found", (XElement)null);
            }
            List<XElement> events = s_Events[parts[2]];
            lock (events)
            {
                if (method == "POST")
                {
                    XElement entry = XElement.Parse(Encoding.UTF8.GetString(body));
                    events.Add(entry);
                    XElement when = entry.Element(Gd + "when");
                    Console.WriteLine("event in {0}: {1} | {2} | {3} - {4}{5} | {6}", s_Names[parts[2]], (string)entry.Element(Atom + "title"),
                        (string)entry.Element(Gd + "where")?.Attribute("valueString"), (string)when?.Attribute("startTime"),
                        (string)when?.Attribute("endTime"), ((string)when?.Attribute("startTime") ?? "").Length == 10 ? " (all day)" : "",
                        ((string)entry.Element(Atom + "content") ?? "").Replace("\n", " / "));
                    // The posted entry is sent back exactly as it arrived, with no id, edit link
                    // or other server fields added, unlike Google's calendar server, which fills
                    // these in.
                    return Tuple.Create("201 Created", entry);
                }
                if (method == "GET")
                {
                    XElement feed = Feed(s_Names[parts[2]]);
                    feed.Add(events.ToArray());
                    return Tuple.Create("200 OK", feed);
                }
            }
            return Tuple.Create("405 Method Not Allowed", (XElement)null);
        }

        static XElement Feed(string title)
        {
            return new XElement(Atom + "feed", new XAttribute(XNamespace.Xmlns + "gd", Gd.NamespaceName), new XElement(Atom + "title", title));
        }

        static void Respond(Stream stream, Tuple<string, XElement> answer)
        {
            byte[] body = Encoding.UTF8.GetBytes(answer.Item2 == null ? answer.Item1 : answer.Item2.ToString());
            string head = "HTTP/1.1 " + answer.Item1 + "\r\nContent-Type: " + (answer.Item2 == null ? "text/plain" : "application/atom+xml")
                + "; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n"
                + (answer.Item1.StartsWith("401") ? "WWW-Authenticate: Basic realm=\"calendar\"\r\n" : "") + "\r\n";
            byte[] headBytes = Encoding.ASCII.GetBytes(head);
            stream.Write(headBytes, 0, headBytes.Length);
            stream.Write(body, 0, body.Length);
        }

        static string ReadLine(Stream stream)
        {
            List<byte> line = new List<byte>();
            for (int b = stream.ReadByte(); b != '\n'; b = stream.ReadByte())
            {
                if (b < 0)
                {
                    throw new IOException("connection closed");
                }
                line.Add((byte)b);
            }
            return Encoding.UTF8.GetString(line.ToArray()).TrimEnd('\r');
        }
    }
}
