/*
 * A dialog that fetches the calendar list for a login and password and writes the chosen calendar
 * back to an EnvSetting form. The caller sets mStrLogin, mStrPassword, mStrURL and mEnvSettingFrom
 * before showing the dialog, because Load and OK read them. The fetch button fills the list box
 * together with a parallel URL array, and OK copies the selected pair and the typed credentials
 * into mEnvSettingFrom. Cancel, whether by button or by Esc through CancelButton, writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PromiseMailGUI
{
    /// <summary>
    /// グーグルカレンダー連携設定フォームの実装クラス<br/>
    /// ログイン名とパスワードでアカウントのカレンダーを取得し、選んだカレンダーを OK で mEnvSettingFrom へ書き込む。
    /// キャンセルでは何も変更しない。
    /// </summary>
    public class GCalInfoSetting : System.Windows.Forms.Form
    {
        #region 変数

        /// <summary>
        /// 初期表示するログイン名・パスワード・フィードのURL<br/>
        /// </summary>
        public string mStrLogin = "";
        public string mStrPassword = "";
        /// <summary>
        /// The feed URL is never shown to the user. It is passed to GCalendar, and it preselects
        /// the matching calendar after a fetch.
        /// </summary>
        public string mStrURL = "";

        /// <summary>
        /// 結果を書き込む環境設定フォーム<br/>
        /// </summary>
        public EnvSetting mEnvSettingFrom = null;

        /// <summary>
        /// 取得したカレンダーのフィードのURL（一覧と同じ並び）<br/>
        /// </summary>
        private string[] mCalendarFeedUrl = new string[0];

        #endregion

        #region コントロール

        private System.Windows.Forms.TextBox textLogin;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.ListBox listCalendar;
        private System.Windows.Forms.Label labelMessage;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GCalInfoSetting()
        {
            InitializeComponent();
        }

        #region コントロールイベント

        /// <summary>
        /// フォームロード時に連携情報を表示する<br/>
        /// </summary>
        private void GCalInfoSetting_Load(object sender, EventArgs e)
        {
            textLogin.Text = mStrLogin;
            textPassword.Text = mStrPassword;
        }

        /// <summary>
        /// アカウントのカレンダー一覧を取得する<br/>
        /// </summary>
        private void buttonGetCalendar_Click(object sender, EventArgs e)
        {
            // The list, the URL array and the message are reset before fetching, so a failed fetch
            // leaves both collections empty instead of pairing old entries with new credentials.
            listCalendar.Items.Clear();
            mCalendarFeedUrl = new string[0];
            labelMessage.Text = "";

            GCalendar gCalendar = new GCalendar();
            // The typed box contents are used here, not mStrLogin and mStrPassword, so edits take
            // effect on the next fetch.
            gCalendar.setGCalInfo(textLogin.Text, textPassword.Text, mStrURL);
            try
            {
                gCalendar.PrintUserCalendars();
            }
            catch (Exception err)
            {
                // 取得失敗の内容を表示し、一覧は空のまま
                labelMessage.Text = "カレンダーを取得できませんでした。\n" + err.Message;
                // Returning here keeps mCalendarFeedUrl empty, which matches the cleared list.
                return;
            }

            // OK looks up the URL by the list's selected index, so this array and the titles must
            // line up item for item.
            mCalendarFeedUrl = gCalendar.m_CalendarFeedUrl;
            listCalendar.Items.AddRange(gCalendar.m_CalendarTitle);
            if (listCalendar.Items.Count > 0)
            {
                // 設定済みのカレンダーを選択（なければ先頭）
                listCalendar.SelectedIndex = Math.Max(Array.IndexOf(mCalendarFeedUrl, mStrURL), 0);
            }
        }

        /// <summary>
        /// 選んだカレンダーを環境設定へ書き込んで閉じる<br/>
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing has been fetched or nothing is selected, so the
            // array lookup below is reached only with a valid index.
            if (listCalendar.SelectedIndex < 0)
            {
                labelMessage.Text = "カレンダーを取得して選択してください。";
                return;
            }
            // The login and password are read from the boxes when OK is pressed, so values edited
            // after the fetch are saved, even though the list came from the earlier values.
            mEnvSettingFrom.mLoginStr = textLogin.Text;
            mEnvSettingFrom.mPasswdStr = textPassword.Text;
            mEnvSettingFrom.mURLStr = mCalendarFeedUrl[listCalendar.SelectedIndex];
            mEnvSettingFrom.mTitleStr = (string)listCalendar.SelectedItem;
            mEnvSettingFrom.mGCalChecked = true;

            // Setting DialogResult before Close makes a ShowDialog caller receive OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 何も変更せずに閉じる<br/>
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.textLogin = new System.Windows.Forms.TextBox();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.listCalendar = new System.Windows.Forms.ListBox();
            this.labelMessage = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelLogin = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelPassword = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labelCalendar = new System.Windows.Forms.Label();
            System.Windows.Forms.Button buttonGetCalendar = new System.Windows.Forms.Button();
            System.Windows.Forms.Button buttonOK = new System.Windows.Forms.Button();
            System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelLogin
            // 
            labelLogin.AutoSize = true;
            labelLogin.Location = new System.Drawing.Point(12, 15);
            labelLogin.Name = "labelLogin";
            labelLogin.Size = new System.Drawing.Size(53, 12);
            labelLogin.TabIndex = 0;
            labelLogin.Text = "ログイン :";
            // 
            // textLogin
            // 
            this.textLogin.Location = new System.Drawing.Point(90, 12);
            this.textLogin.Name = "textLogin";
            this.textLogin.Size = new System.Drawing.Size(200, 19);
            this.textLogin.TabIndex = 1;
            // 
            // labelPassword
            // 
            labelPassword.AutoSize = true;
            labelPassword.Location = new System.Drawing.Point(12, 40);
            labelPassword.Name = "labelPassword";
            labelPassword.Size = new System.Drawing.Size(63, 12);
            labelPassword.TabIndex = 2;
            labelPassword.Text = "パスワード :";
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(90, 37);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(200, 19);
            this.textPassword.TabIndex = 3;
            // 
            // buttonGetCalendar
            // 
            buttonGetCalendar.Location = new System.Drawing.Point(90, 62);
            buttonGetCalendar.Name = "buttonGetCalendar";
            buttonGetCalendar.Size = new System.Drawing.Size(110, 23);
            buttonGetCalendar.TabIndex = 4;
            buttonGetCalendar.Text = "カレンダー取得(&G)";
            buttonGetCalendar.UseVisualStyleBackColor = true;
            buttonGetCalendar.Click += new System.EventHandler(this.buttonGetCalendar_Click);
            // 
            // labelCalendar
            // 
            labelCalendar.AutoSize = true;
            labelCalendar.Location = new System.Drawing.Point(12, 92);
            labelCalendar.Name = "labelCalendar";
            labelCalendar.Size = new System.Drawing.Size(65, 12);
            labelCalendar.TabIndex = 5;
            labelCalendar.Text = "カレンダー :";
            // 
            // listCalendar
            // 
            this.listCalendar.ItemHeight = 12;
            this.listCalendar.Location = new System.Drawing.Point(90, 92);
            this.listCalendar.Name = "listCalendar";
            this.listCalendar.Size = new System.Drawing.Size(200, 88);
            this.listCalendar.TabIndex = 6;
            // 
            // labelMessage
            // 
            this.labelMessage.ForeColor = System.Drawing.Color.Red;
            this.labelMessage.Location = new System.Drawing.Point(12, 185);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(278, 26);
            this.labelMessage.TabIndex = 7;
            // 
            // buttonOK
            // 
            buttonOK.Location = new System.Drawing.Point(134, 215);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(75, 23);
            buttonOK.TabIndex = 8;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.Location = new System.Drawing.Point(215, 215);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 23);
            buttonCancel.TabIndex = 9;
            buttonCancel.Text = "キャンセル";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // GCalInfoSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = buttonCancel;
            this.ClientSize = new System.Drawing.Size(304, 250);
            this.Controls.Add(labelLogin);
            this.Controls.Add(this.textLogin);
            this.Controls.Add(labelPassword);
            this.Controls.Add(this.textPassword);
            this.Controls.Add(buttonGetCalendar);
            this.Controls.Add(labelCalendar);
            this.Controls.Add(this.listCalendar);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(buttonOK);
            this.Controls.Add(buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GCalInfoSetting";
            this.ShowInTaskbar = false;
            this.Text = "グーグルカレンダー連携設定";
            this.Load += new System.EventHandler(this.GCalInfoSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
