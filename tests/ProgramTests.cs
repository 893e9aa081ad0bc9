/*
 * Runs the main window and its two settings windows as a user would, through click handlers, named
 * child controls and protected methods called by reflection. Every saved value is checked through
 * a fresh PromiseMailRapper, so it must have reached storage, not only the form. Dialogs are
 * answered by handlers registered with WhenShown before the action that opens them. The calendar
 * tests talk to the server CalendarServerFixture started.
 */
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;
using PromiseControl;
using PromiseMailGUI;
using PromiseMailLib;

namespace PromiseMail.Tests
{
    // The main window as Program.Main creates it, with the settings windows it owns.
    public class ProgramTests : TestBase
    {
        PromiseMailGUI.PromiseMail main;
        RegularSetting regular;
        EnvSetting env;

        [SetUp]
        public void StartMainWindow()
        {
            // Answered: no start-up question for these tests.
            new PromiseMailRapper().setPromiseMailFormat("", SETTING_TYPE.ConfirmGCalSetting);
            main = new PromiseMailGUI.PromiseMail();
            main.Show();
            // Set after Show, so the window sits at a known point that the settings windows must
            // take over.
            main.Location = new Point(150, 120);
            // These are the instances main itself switches between, so the tests drive the same
            // windows main shows and hides.
            regular = (RegularSetting)Field(main, "m_RegularSetting");
            env = (EnvSetting)Field(main, "m_EnvSetting");
        }

        [TearDown]
        public void CloseWindows()
        {
            regular.Dispose();
            env.Dispose();
            main.Dispose();
        }

        [Test]
        public void TabsShowOneWindowAtTheSharedSpotAndTheCrossEndsTheProgram()
        {
            Assert.That(regular.pointer, Is.SameAs(main));
            Assert.That(env.pointer, Is.SameAs(main));

            // Called directly with main as sender: main hides, and the settings window opens in
            // normal state at main's spot, 150,120.
            main.RegularSetting_Click(main, null);
            Assert.That(regular.Visible && !main.Visible, Is.True);
            Assert.That(regular.WindowState, Is.EqualTo(FormWindowState.Normal));
            Assert.That(regular.Location, Is.EqualTo(new Point(150, 120)));

            regular.Location = new Point(200, 130);
            // Closing copies the moved position back: main reappears at 200,130, and the next
            // window opens there too.
            main.closeWindow(regular);
            Assert.That(main.Visible && !regular.Visible, Is.True);
            Assert.That(main.Location, Is.EqualTo(new Point(200, 130)));

            main.RegularSetting_Click(main, null);
            // The sender is the window being left, here regular, which is hidden as env is shown.
            main.EnvSetting_Click(regular, null);
            Assert.That(env.Visible && !regular.Visible && !main.Visible, Is.True);
            Assert.That(env.Location, Is.EqualTo(new Point(200, 130)));

            Click(Find<PromiseButton>(env, "buttonClose"));
            Assert.That(main.Visible && !env.Visible, Is.True);

            // The main window's own close button ends the program, leaving it disposed rather than
            // hidden.
            Click(Find<PromiseButton>(main, "buttonClose"));
            Assert.That(main.IsDisposed, Is.True);
        }

        [Test]
        public void HotkeyMessageBringsBackTheMainWindow()
        {
            main.EnvSetting_Click(main, null);
            // 0x0312 is the Windows WM_HOTKEY message, sent here with hotkey id 1 while a settings
            // window is showing.
            Message hotkey = Message.Create(main.Handle, 0x0312, (System.IntPtr)1, System.IntPtr.Zero);
            // WndProc is protected, so reflection calls it the way the system would.
            main.GetType().GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(main, new object[] { hotkey });
            Assert.That(main.Visible && !env.Visible, Is.True);
        }

        [Test]
        public void TemplateSaveStoresEveryFieldAndEmptyFieldsSaveTheirWatermark()
        {
            main.RegularSetting_Click(main, null);
            Find<WatermarkTextBox>(regular, "textPromiseStart").Text = "★";
            Find<WatermarkTextBox>(regular, "textLocation").Text = "で開催、";
            Find<WatermarkTextBox>(regular, "textFixedString").Text = "";
            Click(Find<PromiseButton>(regular, "buttonRegularSetting"));

            PromiseMailRapper saved = new PromiseMailRapper();
            Assert.That(saved.getPromiseMailFormat(0), Is.EqualTo("★"));
            // Indexes 0 and 1 both take the text of textPromiseStart, so one box writes two
            // settings.
            Assert.That(saved.getPromiseMailFormat(1), Is.EqualTo("★"));
            Assert.That(saved.getPromiseMailFormat(5), Is.EqualTo("で開催、"));
            // textFixedString was emptied, and index 11 stores its watermark sentence instead of
            // an empty string.
            Assert.That(saved.getPromiseMailFormat(11), Is.EqualTo("変更がある場合はご連絡ください。"));
            // The untouched boxes save their own text; index 2 is the mail end, 以上, as the No case
            // below confirms.
            Assert.That(saved.getPromiseMailFormat(2) + saved.getPromiseMailFormat(4) + saved.getPromiseMailFormat(6) + saved.getPromiseMailFormat(7),
                Is.EqualTo("以上に、で。"));
            Assert.That(main.Visible && !regular.Visible, Is.True);
        }

        [Test]
        public void TemplateDefaultsRestoreEveryFieldMarkedModifiedAndPreviewFollows()
        {
            main.RegularSetting_Click(main, null);
            WatermarkTextBox location = Find<WatermarkTextBox>(regular, "textLocation");
            location.Text = "会議室にて";
            // The preview follows each edit; RichTextBox.Text ends its lines with \n.
            Assert.That(Find<RichTextBox>(regular, "textPreview").Text, Does.Contain("場所会議室にて\n"));

            // Alt+D goes through ProcessCmdKey with an empty Message, as the key press would, and
            // restores the defaults.
            regular.GetType().GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(regular, new object[] { new Message(), Keys.Alt | Keys.D });
            foreach (string name in new[] { "textPromiseStart", "textDateTime", "textLocation", "textSubject", "textContent", "textFixedString", "textMailEnd" })
            {
                WatermarkTextBox box = Find<WatermarkTextBox>(regular, name);
                Assert.That(box.Text, Is.EqualTo(box.WatermarkText), name);
                // Each box comes out marked Modified, as a user edit would leave it.
                Assert.That(box.Modified, Is.True, name);
            }
            // The default location text is にて, so the preview line goes from 場所会議室にて to 場所にて.
            Assert.That(Find<RichTextBox>(regular, "textPreview").Text, Does.Contain("場所にて\n"));
        }

        [Test]
        public void LeavingTemplateWithEditsAsksCancelStaysNoRestoresYesSaves()
        {
            main.RegularSetting_Click(main, null);
            WatermarkTextBox mailEnd = Find<WatermarkTextBox>(regular, "textMailEnd");

            mailEnd.Text = "敬具";
            // Modified is set by hand after Text so the leave check sees an edit.
            mailEnd.Modified = true;
            WhenShown("MessageBoxForm", box => box.DialogResult = DialogResult.Cancel);
            main.InputAssist_Click(regular, null);
            // Cancel keeps the template window open with the edit in place, and main stays hidden.
            Assert.That(regular.Visible && !main.Visible && mailEnd.Text == "敬具", Is.True);

            WhenShown("MessageBoxForm", box => box.DialogResult = DialogResult.No);
            main.EnvSetting_Click(regular, null);
            Assert.That(env.Visible && !regular.Visible, Is.True);
            // No moves on and puts the stored text back: 以上 in the box and in storage, so nothing
            // was saved.
            Assert.That(mailEnd.Text, Is.EqualTo("以上"));
            Assert.That(new PromiseMailRapper().getPromiseMailFormat(2), Is.EqualTo("以上"));

            main.RegularSetting_Click(env, null);
            mailEnd.Text = "敬具";
            mailEnd.Modified = true;
            WhenShown("MessageBoxForm", box => box.DialogResult = DialogResult.Yes);
            main.InputAssist_Click(regular, null);
            Assert.That(main.Visible && !regular.Visible, Is.True);
            // Yes saves 敬具 at index 2 and continues to the main window.
            Assert.That(new PromiseMailRapper().getPromiseMailFormat(2), Is.EqualTo("敬具"));
        }

        [Test]
        public void EnvironmentSaveStoresAndDefaultsReset()
        {
            main.EnvSetting_Click(main, null);
            ComboBox schedule = Find<ComboBox>(env, "comboSchedule");
            CheckBox autoEntry = Find<CheckBox>(env, "checkAutoEntry");
            // Index 7 is stored as the string 7 and reads as 02:00; the test below stores 11 and
            // reads 04:00, four items on for two hours.
            schedule.SelectedIndex = 7;
            autoEntry.Checked = true;
            Click(Find<PromiseButton>(env, "buttonEnvSetting"));

            PromiseMailRapper saved = new PromiseMailRapper();
            Assert.That(saved.getPromiseMailFormat(12), Is.EqualTo("7"));
            Assert.That(saved.getPromiseMailFormat(15), Is.EqualTo("True"));
            // Index 16, not touched here, is saved as False with the rest.
            Assert.That(saved.getPromiseMailFormat(16), Is.EqualTo("False"));
            Assert.That(env.mSchedule, Is.EqualTo("02:00"));
            Assert.That(main.Visible && !env.Visible, Is.True);

            main.EnvSetting_Click(main, null);
            Assert.That(schedule.SelectedIndex, Is.EqualTo(7));
            // Defaults reset the controls only: 01:00, box unticked and the no-link title, the
            // same title a fresh store reads.
            Click(Find<PromiseButton>(env, "buttonDefault"));
            Assert.That(schedule.SelectedItem, Is.EqualTo("01:00"));
            Assert.That(autoEntry.Checked, Is.False);
            Assert.That(Find<Label>(env, "lblGoogleTitle").Text, Is.EqualTo("(連携なし)"));
        }

        // Fills the link dialog, fetches the account's calendars and takes the second, 仕事.
        internal static void LinkWorkCalendar(Form dialog, string password)
        {
            // Index 1 is the second calendar given to the server, 仕事, whose feed is WorkFeed;
            // StartUpTests reuses this method.
            Find<TextBox>(dialog, "textLogin").Text = CalendarServerFixture.Login;
            Find<TextBox>(dialog, "textPassword").Text = password;
            Find<Button>(dialog, "buttonGetCalendar").PerformClick();
            Find<ListBox>(dialog, "listCalendar").SelectedIndex = 1;
            Find<Button>(dialog, "buttonOK").PerformClick();
        }

        [Test]
        public void TickingTheBoxLinksTheChosenCalendarAndStartsSyncUntickingStopsIt()
        {
            main.EnvSetting_Click(main, null);
            CheckBox link = Find<CheckBox>(env, "checkGCalSetting");
            // Ticking the box opens the link dialog, so its handler has to be in place before
            // Checked is set.
            WhenShown("GCalInfoSetting", dialog => LinkWorkCalendar(dialog, CalendarServerFixture.Password));
            link.Checked = true;

            Assert.That(env.mGCalChecked, Is.True);
            Assert.That(env.mLoginStr + " " + env.mPasswdStr, Is.EqualTo(CalendarServerFixture.Login + " " + CalendarServerFixture.Password));
            Assert.That(env.mURLStr, Is.EqualTo(CalendarServerFixture.WorkFeed));
            Assert.That(env.mTitleStr, Is.EqualTo("仕事"));
            Assert.That(Find<Label>(env, "lblGoogleTitle").Text, Is.EqualTo("仕事"));
            // A thread object here means sync started; unticking stops it and sets the field back
            // to null.
            Assert.That(env.mGCalTread, Is.Not.Null);

            link.Checked = false;
            Assert.That(env.mGCalTread, Is.Null);
            Assert.That(env.mGCalChecked, Is.False);
            Assert.That(Find<Label>(env, "lblGoogleTitle").Text, Is.EqualTo("(連携なし)"));
        }

        [Test]
        public void WrongPasswordShowsTheFailureListsNothingAndCancelChangesNothing()
        {
            // Built directly with a wrong password, so the server refuses the listing with 401.
            GCalInfoSetting dialog = new GCalInfoSetting { mStrLogin = CalendarServerFixture.Login, mStrPassword = "wrong", mEnvSettingFrom = env };
            dialog.Show();
            Find<Button>(dialog, "buttonGetCalendar").PerformClick();
            Assert.That(Find<ListBox>(dialog, "listCalendar").Items, Is.Empty);
            // The failed request's status code reaches the message label.
            Assert.That(Find<Label>(dialog, "labelMessage").Text, Does.Contain("401"));

            // OK with no calendar chosen leaves the dialog open.
            Find<Button>(dialog, "buttonOK").PerformClick();
            Assert.That(dialog.Visible, Is.True);
            Find<Button>(dialog, "buttonCancel").PerformClick();
            // Cancel writes nothing back: env stays unlinked with the empty password it started
            // with.
            Assert.That(env.mGCalChecked, Is.False);
            Assert.That(env.mPasswdStr, Is.Empty);
        }

        [Test]
        public void EnvironmentReadsStoredValuesAndStartsSyncWhenLinked()
        {
            PromiseMailRapper rapper = new PromiseMailRapper();
            // Raw indexes and SETTING_TYPE names address the same store; 12 holds the schedule and
            // 15 the auto-entry flag.
            rapper.setPromiseMailFormat("11", 12);
            rapper.setPromiseMailFormat("True", 15);
            rapper.setPromiseMailFormat("user@example.com", SETTING_TYPE.gmail_login);
            rapper.setPromiseMailFormat("仕事", SETTING_TYPE.gmail_title);
            EnvSetting unlinked = new EnvSetting(rapper);
            Assert.That(unlinked.mSchedule, Is.EqualTo("04:00"));
            Assert.That(unlinked.mAutoEntry, Is.True);
            Assert.That(unlinked.mLoginStr, Is.EqualTo("user@example.com"));
            Assert.That(unlinked.mTitleStr, Is.EqualTo("仕事"));
            // Login and title are read even while unlinked, but sync starts only once
            // useGCalScheduler is True.
            Assert.That(unlinked.mGCalTread, Is.Null);

            rapper.setPromiseMailFormat("True", SETTING_TYPE.useGCalScheduler);
            EnvSetting linked = new EnvSetting(rapper);
            Assert.That(linked.mGCalChecked, Is.True);
            Assert.That(linked.mGCalTread, Is.Not.Null);
            // Stopped here so its thread does not outlive the test.
            linked.mGCalTread.stopGCalTread();
        }
    }
}
