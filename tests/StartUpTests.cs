/*
 * Checks when the main window starts its link question and what each answer does. MainWindowAsks
 * builds a main window, stops any sync it started and inspects the question thread. The answer
 * tests call GCalStartUp.Run on the test thread with dialogs answered through WhenShown, then
 * reread the store through a fresh PromiseMailRapper.
 */
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using PromiseMailGUI;
using PromiseMailLib;

namespace PromiseMail.Tests
{
    // The link question at start-up. GCalStartUp.Run waits 30 seconds before it asks.
    public class StartUpTests : TestBase
    {
        // Whether a new main window starts the question; the question itself is stopped.
        bool MainWindowAsks()
        {
            using (PromiseMailGUI.PromiseMail main = new PromiseMailGUI.PromiseMail())
            {
                EnvSetting env = (EnvSetting)Field(main, "m_EnvSetting");
                if (env.mGCalTread != null)
                {
                    env.mGCalTread.stopGCalTread();
                }
                // A null field means the main window decided not to ask.
                Thread question = (Thread)Field(main, "m_GCalStartUpThread");
                if (question == null)
                {
                    return false;
                }
                // The question runs on its own STA thread, as WinForms dialogs need, and is
                // aborted during its wait, before it shows anything.
                Assert.That(question.IsAlive && question.GetApartmentState() == ApartmentState.STA, Is.True);
                question.Abort();
                return true;
            }
        }

        [Test]
        public void MainWindowAsksOnlyWhileTheQuestionIsDueAndTheLinkIsOff()
        {
            // A fresh store still owes the question and has no link, so it asks; the link turned
            // on, or an empty answered flag, stops it.
            Assert.That(MainWindowAsks(), Is.True);
            PromiseMailRapper rapper = new PromiseMailRapper();
            rapper.setPromiseMailFormat("True", SETTING_TYPE.useGCalScheduler);
            Assert.That(MainWindowAsks(), Is.False);
            rapper.setPromiseMailFormat("False", SETTING_TYPE.useGCalScheduler);
            rapper.setPromiseMailFormat("", SETTING_TYPE.ConfirmGCalSetting);
            Assert.That(MainWindowAsks(), Is.False);
        }

        [Test]
        public void NoClearsTheLinkAndNeverAsksAgain()
        {
            PromiseMailRapper rapper = new PromiseMailRapper();
            rapper.setPromiseMailFormat(CalendarServerFixture.Login, SETTING_TYPE.gmail_login);
            GCalStartUp startUp = new GCalStartUp { m_PromiseRapper = rapper, m_EnvSetting = new EnvSetting(rapper) };
            WhenShown("MessageBoxForm", box => box.DialogResult = DialogResult.No);
            // Run blocks through its 30-second wait before asking, so this test takes at least
            // that long.
            startUp.Run();

            PromiseMailRapper saved = new PromiseMailRapper();
            // No clears both the login and the feed URL and also marks the question answered, as
            // the last check shows.
            Assert.That(saved.getPromiseMailFormat(SETTING_TYPE.gmail_login) + saved.getPromiseMailFormat(SETTING_TYPE.gmail_url), Is.Empty);
            Assert.That(MainWindowAsks(), Is.False);
        }

        [Test]
        public void YesLinksTheChosenCalendarSavesItAndStartsSync()
        {
            PromiseMailRapper rapper = new PromiseMailRapper();
            EnvSetting env = new EnvSetting(rapper);
            GCalStartUp startUp = new GCalStartUp { m_PromiseRapper = rapper, m_EnvSetting = env };
            WhenShown("MessageBoxForm", box =>
            {
                // The dialog handler is registered inside the question's handler, so it waits only
                // for the dialog that Yes opens afterwards.
                WhenShown("GCalInfoSetting", dialog => ProgramTests.LinkWorkCalendar(dialog, CalendarServerFixture.Password));
                box.DialogResult = DialogResult.Yes;
            });
            startUp.Run();

            PromiseMailRapper saved = new PromiseMailRapper();
            Assert.That(saved.getPromiseMailFormat(SETTING_TYPE.useGCalScheduler), Is.EqualTo("True"));
            Assert.That(saved.getPromiseMailFormat(SETTING_TYPE.gmail_password), Is.EqualTo(CalendarServerFixture.Password));
            Assert.That(saved.getPromiseMailFormat(SETTING_TYPE.gmail_url), Is.EqualTo(CalendarServerFixture.WorkFeed));
            Assert.That(saved.getPromiseMailFormat(SETTING_TYPE.gmail_title), Is.EqualTo("仕事"));
            // The answered flag is emptied, so later main windows do not ask again.
            Assert.That(saved.getPromiseMailFormat(SETTING_TYPE.ConfirmGCalSetting), Is.Empty);
            Assert.That(env.mGCalTread, Is.Not.Null);
            env.mGCalTread.stopGCalTread();
        }
    }
}
