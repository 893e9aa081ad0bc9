/*
 * Starts the PromiseMail form only if the named mutex "PromiseMail" is free, so a second launch
 * returns at once; the mutex is released after the form closes.
 */
using System;
using System.Windows.Forms;



namespace PromiseMailGUI
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Threading.Mutex mtx = new System.Threading.Mutex(false, "PromiseMail");

            if (mtx.WaitOne(0, false) == false)
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new PromiseMail());

            mtx.ReleaseMutex();
        }
    }
}
