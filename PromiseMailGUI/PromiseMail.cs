/*
 * The borderless main window. It holds a calendar control and image tabs, creates the settings
 * store shared by both settings forms, and registers a global Ctrl+Shift hotkey. When startup
 * conditions are met, it also starts a background thread that checks the calendar link. Every tab
 * click, the hotkey and closeWindow go through showWindow. showWindow hides whichever form is
 * showing and displays the requested one, and the regular-settings form can veto leaving it.
 * Pressing and dragging anywhere on the form's own surface moves the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PromiseMailLib;

namespace PromiseMailGUI
{
    /// <summary>
    /// 入力補助フォーム（メインウィンドウ）の実装クラス<br/>
    /// 定型文設定と環境設定のフォームを一つずつ持ち、タブで切り替えて一度に一つだけを同じ位置に表示する。
    /// </summary>
    public class PromiseMail : System.Windows.Forms.Form
    {
        #region 定数

        /// <summary>
        /// ホットキー押下のメッセージ<br/>
        /// </summary>
        private const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// ホットキーの修飾キー（Ctrl + Shift）<br/>
        /// </summary>
        private const int MOD_CONTROL = 0x0002;
        /// <summary>
        /// These flags are ORed together into 0x0006 when registering, so every hotkey this class
        /// registers needs both Ctrl and Shift.
        /// </summary>
        private const int MOD_SHIFT = 0x0004;

        /// <summary>
        /// ホットキーの登録ID<br/>
        /// </summary>
        private const int HOTKEY_ID = 1;

        #endregion

        #region 変数

        /// <summary>
        /// 設定値の管理オブジェクト（各フォームから参照）<br/>
        /// </summary>
        public PromiseMailRapper PromiseRapper;

        /// <summary>
        /// 定型文設定フォーム<br/>
        /// </summary>
        private RegularSetting m_RegularSetting;

        /// <summary>
        /// 環境設定フォーム<br/>
        /// </summary>
        private EnvSetting m_EnvSetting;

        /// <summary>
        /// 起動時のグーグルカレンダー連携確認スレッド<br/>
        /// </summary>
        private Thread m_GCalStartUpThread = null;

        /// <summary>
        /// マウスダウン時の座標<br/>
        /// </summary>
        private Point mousePoint = new Point(0, 0);

        #endregion

        #region コントロール

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both fields are assigned in InitializeComponent. The three tab buttons stay local there
        /// because only their Click wiring is needed.
        /// </summary>
        private PromiseControl.PromiseCalendar promiseCalendar;
        private PromiseControl.PromiseButton buttonClose;

        #endregion

        /// <summary>
        /// Both imports return an int that the methods in this class discard.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        [DllImport("user32.dll")]
        private static extern int UnregisterHotKey(IntPtr hWnd, int id);

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PromiseMail()
        {
            // InitializeComponent runs first so that the controls exist before the settings forms
            // are created.
            InitializeComponent();

            // 設定値の読込み
            PromiseRapper = new PromiseMailRapper();

            // 設定フォームの生成
            m_RegularSetting = new RegularSetting(PromiseRapper);
            // This back-reference lets each settings form reach this window.
            m_RegularSetting.pointer = this;
            m_EnvSetting = new EnvSetting(PromiseRapper);
            m_EnvSetting.pointer = this;

            // ショートカットキーの登録
            registHotkey(m_EnvSetting.mHotkey);

            // 連携情報が未設定の場合、起動後に設定を確認する
            if (PromiseRapper.getPromiseMailFormat(SETTING_TYPE.ConfirmGCalSetting).Length > 0
                && PromiseRapper.getPromiseMailFormat(SETTING_TYPE.useGCalScheduler) != "True")
            {
                // This block is reached when the stored confirm value is any non-empty text and
                // the scheduler value is not exactly "True". With the defaults "True" and "False",
                // the thread starts.
                GCalStartUp gcalStartUp = new GCalStartUp();
                gcalStartUp.m_EnvSetting = m_EnvSetting;
                gcalStartUp.m_PromiseRapper = PromiseRapper;

                m_GCalStartUpThread = new Thread(gcalStartUp.Run);
                // A background thread does not keep the process alive after the main window
                // closes.
                m_GCalStartUpThread.IsBackground = true;
                // The apartment must be set before Start; SetApartmentState throws once the thread
                // is running.
                m_GCalStartUpThread.SetApartmentState(ApartmentState.STA);
                m_GCalStartUpThread.Start();
            }
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// 各フォーム共通の表示位置を返す<br/>
        /// </summary>
        public Point getWindowLocation()
        {
            // This is the main form's own screen position.
            return Location;
        }

        /// <summary>
        /// ショートカットキー（Ctrl + Shift + キー）を登録する<br/>
        /// </summary>
        /// <param name="paramKey">キー値（なしの場合は登録しない）</param>
        public void registHotkey(Keys paramKey)
        {
            if (paramKey != Keys.None)
            {
                // Plain Keys values equal Windows virtual-key codes, so Keys.M (77) is passed as
                // 0x4D. Reading Handle creates the window handle if it does not exist yet, which
                // is why this works from the constructor.
                RegisterHotKey(Handle, HOTKEY_ID, MOD_CONTROL | MOD_SHIFT, (int)paramKey);
            }
        }

        /// <summary>
        /// ショートカットキーの登録を解除する<br/>
        /// </summary>
        public void unregistHotkey()
        {
            // This removes the single registration by its fixed id, 1.
            UnregisterHotKey(Handle, HOTKEY_ID);
        }

        /// <summary>
        /// 設定フォームを閉じて入力補助フォームへ戻る<br/>
        /// </summary>
        /// <param name="form">閉じるフォーム</param>
        public void closeWindow(Form form)
        {
            // The settings form is hidden before showWindow runs, so showWindow's visibility
            // checks treat it as already closed and skip any confirmation.
            form.Hide();
            showWindow(this);
        }

        /// <summary>
        /// 入力補助フォームのタブ押下機能を提供<br/>
        /// </summary>
        public void InputAssist_Click(object sender, EventArgs e)
        {
            showWindow(this);
        }

        /// <summary>
        /// 定型文設定フォームのタブ押下機能を提供<br/>
        /// </summary>
        public void RegularSetting_Click(object sender, EventArgs e)
        {
            showWindow(m_RegularSetting);
        }

        /// <summary>
        /// 環境設定フォームのタブ押下機能を提供<br/>
        /// </summary>
        public void EnvSetting_Click(object sender, EventArgs e)
        {
            showWindow(m_EnvSetting);
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// 指定のフォームだけを共通の位置に表示する<br/>
        /// </summary>
        /// <param name="form">表示するフォーム</param>
        private void showWindow(Form form)
        {
            // 定型文設定から離れる時は未保存の変更を確認し、キャンセルならとどまる
            if (m_RegularSetting.Visible && form != m_RegularSetting && !m_RegularSetting.closeWindow())
            {
                // Thanks to short-circuit evaluation, closeWindow is called only when that form is
                // visible and another one is requested. A false result returns before anything is
                // hidden.
                return;
            }
            if (m_EnvSetting.Visible && form != m_EnvSetting)
            {
                m_EnvSetting.Hide();
            }
            // The main form hides itself only when a settings form is requested. Asking for the
            // main form leaves it visible and just brings it forward.
            if (form != this)
            {
                Hide();
            }

            // 設定フォームは最小化でデザインされているので通常表示に戻す
            form.WindowState = FormWindowState.Normal;
            form.Show();
            form.Activate();
        }

        /// <summary>
        /// ホットキー押下で入力補助フォームを表示する<br/>
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY)
            {
                // WM_HOTKEY arrives however the key is pressed, but showing the main form is still
                // subject to the regular-settings veto in showWindow.
                InputAssist_Click(this, EventArgs.Empty);
            }
            // The base procedure also runs for the hotkey message, so default processing is not
            // skipped.
            base.WndProc(ref m);
        }

        /// <summary>
        /// 終了ボタン押下時のイベントハンドラ（プログラムを終了）<br/>
        /// </summary>
        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///  MouseDownイベントハンドラ
        /// </summary>
        private void PromiseMail_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left)
            {
                // The press is stored in client coordinates, giving the grab offset inside the
                // form.
                this.mousePoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// MouseMoveイベントハンドラ
        /// </summary>
        private void PromiseMail_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left)
            {
                // Example: pressed at (50,20), the cursor is now at (53,18), so Left grows by 3
                // and Top shrinks by 2. The form follows the cursor, so the next e.X is back near
                // 50 and the grab offset stays fixed.
                this.Left += e.X - mousePoint.X;
                this.Top += e.Y - mousePoint.Y;
            }
        }

        #endregion

        #region リソース破棄

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.promiseCalendar = new PromiseControl.PromiseCalendar();
            this.buttonClose = new PromiseControl.PromiseButton();
            PromiseControl.PromiseButton tabInputAssist = new PromiseControl.PromiseButton();
            PromiseControl.PromiseButton tabRegularSetting = new PromiseControl.PromiseButton();
            PromiseControl.PromiseButton tabEnvSetting = new PromiseControl.PromiseButton();
            ((System.ComponentModel.ISupportInitialize)(this.buttonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabInputAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabRegularSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabEnvSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // promiseCalendar
            // 
            this.promiseCalendar.BackColor = System.Drawing.Color.Transparent;
            this.promiseCalendar.Location = new System.Drawing.Point(36, 59);
            this.promiseCalendar.Name = "promiseCalendar";
            this.promiseCalendar.Size = new System.Drawing.Size(148, 144);
            this.promiseCalendar.TabIndex = 0;
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BackgroundImage = global::PromiseMailGUI.Properties.Resources.cross;
            this.buttonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonClose.Location = new System.Drawing.Point(372, 23);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.NormalImage = global::PromiseMailGUI.Properties.Resources.cross;
            this.buttonClose.OverChange = false;
            this.buttonClose.OverImage = global::PromiseMailGUI.Properties.Resources.cross;
            this.buttonClose.Size = new System.Drawing.Size(10, 10);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.TabStop = false;
            this.buttonClose.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // tabInputAssist
            // 
            tabInputAssist.BackColor = System.Drawing.Color.Transparent;
            tabInputAssist.BackgroundImage = global::PromiseMailGUI.Properties.Resources._3a;
            tabInputAssist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabInputAssist.Enabled = false;
            tabInputAssist.Location = new System.Drawing.Point(36, 23);
            tabInputAssist.Margin = new System.Windows.Forms.Padding(0);
            tabInputAssist.Name = "tabInputAssist";
            tabInputAssist.NormalImage = global::PromiseMailGUI.Properties.Resources._3a;
            tabInputAssist.OverChange = true;
            tabInputAssist.OverImage = global::PromiseMailGUI.Properties.Resources._3a;
            tabInputAssist.Size = new System.Drawing.Size(109, 24);
            tabInputAssist.TabIndex = 1;
            tabInputAssist.TabStop = false;
            // 
            // tabRegularSetting
            // 
            tabRegularSetting.BackColor = System.Drawing.Color.Transparent;
            tabRegularSetting.BackgroundImage = global::PromiseMailGUI.Properties.Resources._1b;
            tabRegularSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabRegularSetting.Location = new System.Drawing.Point(145, 23);
            tabRegularSetting.Margin = new System.Windows.Forms.Padding(0);
            tabRegularSetting.Name = "tabRegularSetting";
            tabRegularSetting.NormalImage = global::PromiseMailGUI.Properties.Resources._1b;
            tabRegularSetting.OverChange = true;
            tabRegularSetting.OverImage = global::PromiseMailGUI.Properties.Resources._3b;
            tabRegularSetting.Size = new System.Drawing.Size(109, 24);
            tabRegularSetting.TabIndex = 2;
            tabRegularSetting.TabStop = false;
            tabRegularSetting.Click += new System.EventHandler(this.RegularSetting_Click);
            // 
            // tabEnvSetting
            // 
            tabEnvSetting.BackColor = System.Drawing.Color.Transparent;
            tabEnvSetting.BackgroundImage = global::PromiseMailGUI.Properties.Resources._1c;
            tabEnvSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabEnvSetting.Location = new System.Drawing.Point(254, 23);
            tabEnvSetting.Margin = new System.Windows.Forms.Padding(0);
            tabEnvSetting.Name = "tabEnvSetting";
            tabEnvSetting.NormalImage = global::PromiseMailGUI.Properties.Resources._1c;
            tabEnvSetting.OverChange = true;
            tabEnvSetting.OverImage = global::PromiseMailGUI.Properties.Resources._3c;
            tabEnvSetting.Size = new System.Drawing.Size(109, 24);
            tabEnvSetting.TabIndex = 3;
            tabEnvSetting.TabStop = false;
            tabEnvSetting.Click += new System.EventHandler(this.EnvSetting_Click);
            // 
            // PromiseMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::PromiseMailGUI.Properties.Resources.back4windows;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(423, 311);
            this.ControlBox = false;
            this.Controls.Add(this.promiseCalendar);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(tabInputAssist);
            this.Controls.Add(tabRegularSetting);
            this.Controls.Add(tabEnvSetting);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(100, 100);
            this.Name = "PromiseMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PromiseMail";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PromiseMail_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PromiseMail_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.buttonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabInputAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabRegularSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabEnvSetting)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
