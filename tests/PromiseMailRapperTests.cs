/*
 * Checks the settings store on a fresh folder: defaults for unset entries, an empty string for an
 * unknown index, the gcal work folder made on construction, and values kept across instances.
 */
using NUnit.Framework;
using PromiseMailLib;

namespace PromiseMail.Tests
{
    public class PromiseMailRapperTests : TestBase
    {
        [Test]
        public void FreshFolderReadsDefaultsAndMakesWorkFolders()
        {
            PromiseMailRapper rapper = new PromiseMailRapper();
            Assert.That(rapper.getPromiseMailFormat(0), Is.EqualTo("＋"));
            Assert.That(rapper.getPromiseMailFormat(8), Is.EqualTo("90"));
            Assert.That(rapper.getPromiseMailFormat(SETTING_TYPE.gmail_title), Is.EqualTo("(連携なし)"));
            Assert.That(rapper.getPromiseMailFormat(SETTING_TYPE.ConfirmGCalSetting), Is.EqualTo("True"));
            // Index 99 is past every setting and reads as empty rather than failing.
            Assert.That(rapper.getPromiseMailFormat(99), Is.Empty);
            Assert.That(System.IO.Directory.Exists(PromiseMailDir("gcal")), Is.True);
        }

        [Test]
        public void StoredValueOutlivesTheInstance()
        {
            new PromiseMailRapper().setPromiseMailFormat("", SETTING_TYPE.ConfirmGCalSetting);
            new PromiseMailRapper().setPromiseMailFormat("user@example.com", 17);
            PromiseMailRapper reread = new PromiseMailRapper();
            // An explicitly stored empty string is read back as empty, not replaced by the True
            // default.
            Assert.That(reread.getPromiseMailFormat(SETTING_TYPE.ConfirmGCalSetting), Is.Empty);
            Assert.That(reread.getPromiseMailFormat(SETTING_TYPE.gmail_login), Is.EqualTo("user@example.com"));
        }
    }
}
