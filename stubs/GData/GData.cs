// Stand-in for the Google Data client library (Google.GData.Client, .Calendar, .Extensions), which
// NuGet does not serve here. Only the members GCalendar calls, written from those calls: it sends the
// calendar requests with HttpWebRequest (so http_proxy applies), HTTP Basic credentials from
// setUserCredentials, Atom XML written and read; an HTTP error surfaces as the WebException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Google.GData.Calendar;
using Google.GData.Extensions;

namespace Google.GData.Client
{
    public class FeedQuery
    {
        public Uri Uri { get; set; }
    }

    public class AtomTextConstruct
    {
        public string Text { get; set; }
    }

    public class AtomContent
    {
        public string Content { get; set; }
    }

    public class AtomUri
    {
        public string Content { get; set; }
    }

    public class AtomEntry
    {
        public AtomTextConstruct Title { get; } = new AtomTextConstruct();
        public AtomContent Content { get; } = new AtomContent();
        public AtomUri SelfUri { get; } = new AtomUri();
    }

    public class AtomFeed
    {
        public List<AtomEntry> Entries { get; } = new List<AtomEntry>();
    }

    // The Atom and Google Data XML of feeds and entries.
    internal static class AtomXml
    {
        internal static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        internal static readonly XNamespace Gd = "http://schemas.google.com/g/2005";

        internal static XElement Write(EventEntry entry)
        {
            XElement xml = new XElement(Atom + "entry", new XAttribute(XNamespace.Xmlns + "gd", Gd.NamespaceName),
                new XElement(Atom + "title", entry.Title.Text ?? ""),
                new XElement(Atom + "content", entry.Content.Content ?? ""));
            foreach (Where where in entry.Locations)
            {
                xml.Add(new XElement(Gd + "where", new XAttribute("valueString", where.ValueString ?? "")));
            }
            foreach (When when in entry.Times)
            {
                string format = when.AllDay ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss";
                xml.Add(new XElement(Gd + "when", new XAttribute("startTime", when.StartTime.ToString(format)),
                    new XAttribute("endTime", when.EndTime.ToString(format))));
            }
            if (entry.Recurrence != null)
            {
                xml.Add(new XElement(Gd + "recurrence", entry.Recurrence.Value));
            }
            return xml;
        }

        internal static EventEntry ReadEvent(XElement xml)
        {
            EventEntry entry = new EventEntry();
            ReadEntry(xml, entry);
            foreach (XElement where in xml.Elements(Gd + "where"))
            {
                entry.Locations.Add(new Where { ValueString = (string)where.Attribute("valueString") });
            }
            foreach (XElement when in xml.Elements(Gd + "when"))
            {
                string start = (string)when.Attribute("startTime");
                entry.Times.Add(new When { StartTime = DateTime.Parse(start), EndTime = DateTime.Parse((string)when.Attribute("endTime")), AllDay = start.Length == 10 });
            }
            XElement recurrence = xml.Element(Gd + "recurrence");
            if (recurrence != null)
            {
                entry.Recurrence = new Recurrence { Value = recurrence.Value };
            }
            return entry;
        }

        internal static void ReadEntry(XElement xml, AtomEntry entry)
        {
            entry.Title.Text = (string)xml.Element(Atom + "title");
            entry.Content.Content = (string)xml.Element(Atom + "content");
            foreach (XElement link in xml.Elements(Atom + "link"))
            {
                if ((string)link.Attribute("rel") == "self")
                {
                    entry.SelfUri.Content = (string)link.Attribute("href");
                }
            }
        }
    }
}

namespace Google.GData.Extensions
{
    public class Where
    {
        public string ValueString { get; set; }
    }

    public class When
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool AllDay { get; set; }
    }

    public class Recurrence
    {
        public string Value { get; set; }
    }
}

namespace Google.GData.Calendar
{
    using Google.GData.Client;

    public class CalendarFeed : AtomFeed
    {
    }

    public class EventEntry : AtomEntry
    {
        public List<Where> Locations { get; } = new List<Where>();
        public List<When> Times { get; } = new List<When>();
        public Recurrence Recurrence { get; set; }
    }

    public class CalendarService
    {
        private readonly string m_ApplicationName;
        private string m_Authorization;

        public CalendarService(string applicationName)
        {
            m_ApplicationName = applicationName;
        }

        public void setUserCredentials(string username, string password)
        {
            // The real library does not send these as Basic credentials; it signs in through
            // Google's ClientLogin and sends the token it gets back in a GoogleLogin header.
            m_Authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
        }

        // Lists the calendars (or events) of a feed.
        public AtomFeed Query(FeedQuery query)
        {
            CalendarFeed feed = new CalendarFeed();
            foreach (XElement xml in Send("GET", query.Uri, null).Elements(AtomXml.Atom + "entry"))
            {
                AtomEntry entry = new AtomEntry();
                AtomXml.ReadEntry(xml, entry);
                feed.Entries.Add(entry);
            }
            return feed;
        }

        // Posts an event to a calendar's event feed and returns the event the server stored.
        public EventEntry Insert(Uri feedUri, EventEntry entry)
        {
            return AtomXml.ReadEvent(Send("POST", feedUri, AtomXml.Write(entry)));
        }

        private XElement Send(string method, Uri uri, XElement body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.UserAgent = m_ApplicationName;
            if (m_Authorization != null)
            {
                request.Headers[HttpRequestHeader.Authorization] = m_Authorization;
            }
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
                request.ContentType = "application/atom+xml; charset=utf-8";
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            // A failing status throws WebException from GetResponse here; the real library wraps
            // it in its own GDataRequestException.
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                return XElement.Load(stream);
            }
        }
    }
}
