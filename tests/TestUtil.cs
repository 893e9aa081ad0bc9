using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

// A window left waiting for an answer fails its test instead of holding up the run.
[assembly: Timeout(120000)]

namespace PromiseMail.Tests
{
    // Each test gets its own APPDATA, so the settings file and the sync folders start empty.
    public abstract class TestBase
    {
        protected string AppData;
        static readonly List<Timer> s_Pending = new List<Timer>();

        [SetUp]
        public void FreshAppData()
        {
            AppData = Path.Combine(Path.GetTempPath(), "pm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(AppData);
            Environment.SetEnvironmentVariable("APPDATA", AppData);
        }

        // An answer a test prepared and no window took must not answer the next test's window.
        [TearDown]
        public void DropUnusedAnswers()
        {
            s_Pending.ForEach(timer => timer.Dispose());
            s_Pending.Clear();
        }

        protected string PromiseMailDir(string sub)
        {
            return Path.Combine(AppData, "PromiseMail", sub);
        }

        // Calls a control's protected On<Event>(args), as the window system would.
        protected static void Raise(Control control, string onEvent, EventArgs args)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        protected static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        // Acts on the next visible form of that type (a MessageBox is "MessageBoxForm") once a modal loop shows it.
        protected static void WhenShown(string formType, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType && f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    act(form);
                }
            };
            s_Pending.Add(timer);
            timer.Start();
        }

        protected static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }
    }
}
