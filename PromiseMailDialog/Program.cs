/*
 * Shows one warning box about a failed Google Calendar link and ends when it is closed; Main takes
 * no parameters, so launch arguments go unread.
 */
using System;
using System.Windows.Forms;

namespace PromiseMailDialog
{
    static class Program
    {
        /// <summary>
        /// グーグルカレンダー連携の失敗を知らせて終了します。<br/>
        /// GCalendar がカレンダーへの呼出しに失敗した時、引数 "arg1%arg2" で起動します。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MessageBox.Show("グーグルカレンダーとの連携に失敗しました。\n連携情報とネットワークの状態を確認してください。", "PromiseMail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
