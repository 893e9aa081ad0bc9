/*
 * Runs GCalendar.DoWork against the calendar server fixture and checks what reaches the feed and
 * where each sync file ends up. Every test writes sync files into the gcal folder under a fresh
 * APPDATA, runs Sync, reads events back through Arrived, and then inspects the del folder and its
 * _gCalDebugInfo.log. The cases are plain inserts, an all-day span, an unreadable date, a busy
 * send folder, a rejected login and a refused insert.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using NUnit.Framework;
using PromiseMailGUI;
using PromiseMailLib;

namespace PromiseMail.Tests
{
    // GCalendar.DoWork as GCalTread's timer calls it, against the stand-in server.
    public class SyncTests : TestBase
    {
        /// <summary>
        /// Atom and Gd qualify the element names that are looked up in the returned event entries.
        /// </summary>
        static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        static readonly XNamespace Gd = "http://schemas.google.com/g/2005";
        string title;

        [SetUp]
        public void WorkFolders()
        {
            // NUnit runs the base-class SetUp first, so this object is built after FreshAppData
            // has pointed APPDATA at an empty folder.
            new PromiseMailRapper();
            // An eight-hex-character suffix makes the title unique, so Arrived picks out only this
            // test's events from the feed that all tests share.
            title = "打合せ" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// The file's lines are the header, the title, the location, the start, the end and two
        /// content lines, each ending in CRLF and encoded as Shift_JIS.
        /// </summary>
        void WriteSyncFile(string name, string header, string start, string end)
        {
            File.WriteAllText(Path.Combine(PromiseMailDir("gcal"), name),
                header + "\r\n" + title + "\r\n会議室A\r\n" + start + "\r\n" + end + "\r\n資料持参\r\nよろしく\r\n", Encoding.GetEncoding("shift_jis"));
        }

        /// <summary>
        /// Each sync builds a new GCalendar and calls DoWork(null) directly, the same entry point
        /// that GCalTread's timer uses.
        /// </summary>
        void Sync(string password, string feed)
        {
            GCalendar gCalendar = new GCalendar();
            gCalendar.setGCalInfo(CalendarServerFixture.Login, password, feed);
            gCalendar.DoWork(null);
        }

        XElement[] Arrived()
        {
            return CalendarServerFixture.Events(CalendarServerFixture.WorkFeed).Where(e => ((string)e.Element(Atom + "title")).StartsWith(title)).ToArray();
        }

        [Test]
        public void FilesBecomeEventsAndMoveToDelWhileAWrongHeaderOrAShortFileIsSetAside()
        {
            WriteSyncFile("g_1.tmp", "PMail-GCal-Coopration", "2026/12/20 10:00:00", "2026/12/20 11:30:00");
            WriteSyncFile("g_2.tmp", "PMail-GCal-Coopration", "2026/12/21 13:00:00", "2026/12/21 14:00:00");
            WriteSyncFile("g_3.tmp", "PMail-Other", "2026/12/22 13:00:00", "2026/12/22 14:00:00");
            // This file stops after the start line and has no end or content lines, so it is a
            // short file.
            File.WriteAllText(Path.Combine(PromiseMailDir("gcal"), "g_4.tmp"), "PMail-GCal-Coopration\r\n" + title + "\r\n会議室A\r\n2026/12/23 13:00:00\r\n");
            Sync(CalendarServerFixture.Password, CalendarServerFixture.WorkFeed);

            XElement[] events = Arrived();
            Assert.That(events.Length, Is.EqualTo(2));
            // Start times come back in ISO form, so "2026/12/20 10:00:00" becomes
            // "2026-12-20T10:00:00". The CRLFs in the content arrive as bare LFs.
            XElement first = events.Single(e => (string)e.Element(Gd + "when").Attribute("startTime") == "2026-12-20T10:00:00");
            Assert.That((string)first.Element(Gd + "when").Attribute("endTime"), Is.EqualTo("2026-12-20T11:30:00"));
            Assert.That((string)first.Element(Gd + "where").Attribute("valueString"), Is.EqualTo("会議室A"));
            Assert.That((string)first.Element(Atom + "content"), Is.EqualTo("資料持参\nよろしく\n"));
            Assert.That(Directory.GetFiles(PromiseMailDir("gcal")), Is.Empty);
            // Files that were sent keep their names in del. The file with the wrong header and the
            // short file are set aside with a ge_ prefix.
            Assert.That(Directory.GetFiles(PromiseMailDir("del"), "*.tmp").Select(Path.GetFileName), Is.EquivalentTo(new[] { "g_1.tmp", "g_2.tmp", "ge_3.tmp", "ge_4.tmp" }));
        }

        [Test]
        public void MidnightToTwentyFourIsAnAllDayEventEndingNextDay()
        {
            // A span from 00:00 to 24:00 becomes a date-only event whose end is the next day, here
            // crossing into 2027.
            WriteSyncFile("g_1.tmp", "PMail-GCal-Coopration", "2026/12/31 00:00:00", "2026/12/31 24:00:00");
            Sync(CalendarServerFixture.Password, CalendarServerFixture.WorkFeed);

            XElement when = Arrived().Single().Element(Gd + "when");
            Assert.That((string)when.Attribute("startTime"), Is.EqualTo("2026-12-31"));
            Assert.That((string)when.Attribute("endTime"), Is.EqualTo("2027-01-01"));
        }

        [Test]
        public void UnreadableDateBefore24IsSetAsideAsGe()
        {
            // Day 32 cannot be read, so the insert fails and is logged, and the file is renamed to
            // ge_1.tmp.
            WriteSyncFile("g_1.tmp", "PMail-GCal-Coopration", "2026/12/31 00:00:00", "2026/12/32 24:00:00");
            Sync(CalendarServerFixture.Password, CalendarServerFixture.WorkFeed);

            Assert.That(Arrived(), Is.Empty);
            Assert.That(Directory.GetFiles(PromiseMailDir("del"), "*.tmp").Select(Path.GetFileName), Is.EquivalentTo(new[] { "ge_1.tmp" }));
            Assert.That(File.ReadAllText(Path.Combine(PromiseMailDir("del"), "_gCalDebugInfo.log")), Does.Contain("CreateEvent Error"));
        }

        [Test]
        public void NothingIsSentWhileTheSendFolderHoldsAFile()
        {
            WriteSyncFile("g_1.tmp", "PMail-GCal-Coopration", "2026/12/20 10:00:00", "2026/12/20 11:30:00");
            // While any file sits in the send folder, the gcal file is neither sent nor moved.
            File.WriteAllText(Path.Combine(PromiseMailDir("send"), "s_1.tmp"), "");
            Sync(CalendarServerFixture.Password, CalendarServerFixture.WorkFeed);

            Assert.That(Arrived(), Is.Empty);
            Assert.That(File.Exists(Path.Combine(PromiseMailDir("gcal"), "g_1.tmp")), Is.True);
        }

        [Test]
        public void WrongPasswordLeavesFilesAndLogsTheError()
        {
            WriteSyncFile("g_1.tmp", "PMail-GCal-Coopration", "2026/12/20 10:00:00", "2026/12/20 11:30:00");
            // A 401 from the login is logged under DoWorkCheckExcept, and the file stays in gcal
            // for a later run.
            Sync("wrong", CalendarServerFixture.WorkFeed);

            Assert.That(Arrived(), Is.Empty);
            Assert.That(File.Exists(Path.Combine(PromiseMailDir("gcal"), "g_1.tmp")), Is.True);
            Assert.That(File.ReadAllText(Path.Combine(PromiseMailDir("del"), "_gCalDebugInfo.log")), Does.Contain("DoWorkCheckExcept").And.Contain("401"));
        }

        [Test]
        public void RefusedInsertSetsTheFileAsideAsGeOverAnEarlierOne()
        {
            // The empty ge_1.tmp already in del must be replaced by the refused file, which the
            // test shows by finding the title in the Shift_JIS text.
            File.WriteAllText(Path.Combine(PromiseMailDir("del"), "ge_1.tmp"), "");
            WriteSyncFile("g_1.tmp", "PMail-GCal-Coopration", "2026/12/20 10:00:00", "2026/12/20 11:30:00");
            Sync(CalendarServerFixture.Password, "http://www.google.com/calendar/feeds/nosuch/private/full");

            Assert.That(File.ReadAllText(Path.Combine(PromiseMailDir("del"), "ge_1.tmp"), Encoding.GetEncoding("shift_jis")), Does.Contain(title));
            Assert.That(File.ReadAllText(Path.Combine(PromiseMailDir("del"), "_gCalDebugInfo.log")), Does.Contain("CreateEvent Error").And.Contain("404"));
        }
    }
}
