/*
 * After a fixed wait, asks the user whether to set up the Google link. Answering No blanks the
 * stored login, password, URL and confirmation settings through the wrapper. Answering Yes opens a
 * settings dialog seeded from the shared EnvSetting. If the dialog leaves mGCalChecked set, the
 * values are saved and any existing GCalTread is replaced by a new one. Both public fields must be
 * assigned before Run is called.
 */
using System.Threading;
using System.Windows.Forms;

namespace PromiseMailGUI
{
    class GCalStartUp
    {
        public EnvSetting m_EnvSetting = null;
        public PromiseMailLib.PromiseMailRapper m_PromiseRapper = null;

        public GCalStartUp()
        {
        }

        public void Run()
        {
            // Blocks whichever thread calls Run for 30 seconds before the prompt appears.
            Thread.Sleep(30000);
            DialogResult result = MessageBox.Show("Google連携情報が未設定です。\n連携情報を設定してください。\n\n「いいえ」で以降この確認ダイアログを出力しません。", "PromiseMail", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.No)
            {
                this.m_PromiseRapper.setPromiseMailFormat("", PromiseMailLib.SETTING_TYPE.gmail_login);
                this.m_PromiseRapper.setPromiseMailFormat("", PromiseMailLib.SETTING_TYPE.gmail_password);
                this.m_PromiseRapper.setPromiseMailFormat("", PromiseMailLib.SETTING_TYPE.gmail_url);
                // Per the prompt text, No suppresses later prompts, and ConfirmGCalSetting is
                // blanked here along with the credentials.
                this.m_PromiseRapper.setPromiseMailFormat("", PromiseMailLib.SETTING_TYPE.ConfirmGCalSetting);
                return;
            }
            GCalInfoSetting gcalInfoSetting = new GCalInfoSetting();
            gcalInfoSetting.mStrLogin = m_EnvSetting.mLoginStr;
            gcalInfoSetting.mStrPassword = m_EnvSetting.mPasswdStr;
            gcalInfoSetting.mStrURL = m_EnvSetting.mURLStr;
            gcalInfoSetting.mEnvSettingFrom = this.m_EnvSetting;
            gcalInfoSetting.StartPosition = FormStartPosition.CenterParent;

            // ShowDialog blocks until the form closes, and its DialogResult is ignored; the
            // outcome is read back from the EnvSetting passed in as mEnvSettingFrom.
            gcalInfoSetting.ShowDialog();
            gcalInfoSetting.Dispose();

            // This is read after the dialog closes, so it reflects what the dialog wrote into the
            // shared EnvSetting.
            if (m_EnvSetting.mGCalChecked == true)
            {
                this.m_PromiseRapper.setPromiseMailFormat("True", PromiseMailLib.SETTING_TYPE.useGCalScheduler);
                this.m_PromiseRapper.setPromiseMailFormat(m_EnvSetting.mLoginStr, PromiseMailLib.SETTING_TYPE.gmail_login);
                this.m_PromiseRapper.setPromiseMailFormat(m_EnvSetting.mPasswdStr, PromiseMailLib.SETTING_TYPE.gmail_password);
                this.m_PromiseRapper.setPromiseMailFormat(m_EnvSetting.mURLStr, PromiseMailLib.SETTING_TYPE.gmail_url);
                this.m_PromiseRapper.setPromiseMailFormat(m_EnvSetting.mTitleStr, PromiseMailLib.SETTING_TYPE.gmail_title);
                this.m_PromiseRapper.setPromiseMailFormat("", PromiseMailLib.SETTING_TYPE.ConfirmGCalSetting);

                // Stops any existing thread before its reference is overwritten, so it is not left
                // running unreferenced.
                if (null != m_EnvSetting.mGCalTread)
                {
                    m_EnvSetting.mGCalTread.stopGCalTread();
                    m_EnvSetting.mGCalTread = null;
                }

                m_EnvSetting.mGCalTread = new GCalTread();
                m_EnvSetting.mGCalTread.readyGCalTread(m_EnvSetting.mLoginStr, m_EnvSetting.mPasswdStr, m_EnvSetting.mURLStr);
                m_EnvSetting.mGCalTread.startGCalTread(120, 30);
            }
        }
    }
}
