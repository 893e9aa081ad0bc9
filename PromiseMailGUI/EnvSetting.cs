/*
 * Edits and stores the program's settings in numbered slots of PromiseMailRapper. The settings are
 * the shortcut key, opacity, default schedule time, display flags, auto entry and Google calendar
 * sync. The constructor parses the stored strings into controls and copies them into public
 * m-prefixed snapshot fields. Each time the form is shown it reloads the controls from that
 * snapshot, and save writes the controls back to storage and refreshes the snapshot. Ticking the
 * sync box opens a login dialog and starts a GCalTread, and unticking stops it. The window has no
 * border: OnPaint clips it to a rounded region, mouse dragging moves it, and closing is cancelled
 * and handed to pointer.closeWindow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PromiseMailLib;

namespace PromiseMailGUI
{
    /// <summary>
    /// 環境設定フォームの実装クラス<br/>
    /// </summary>
    public class EnvSetting : System.Windows.Forms.Form
    {
        #region 定数

        /// <summary>
        /// ショートカットキー表示の接頭文字列<br/>
        /// </summary>
        private const string DEFAULT_SHORT_CUT_TEXT = "Ctrl + Shift + ";

        /// <summary>
        /// 既定のショートカットキー<br/>
        /// </summary>
        private const Keys DEFAULT_SHORT_CUT_KEYS = Keys.Z;

        #endregion

        #region 変数

        /// <summary>
        /// グローバルプロパティの受け口<br/>
        /// </summary>
        public PromiseMail pointer;

        /// <summary>
        /// ショートカットキー値<br/>
        /// </summary>
        public Keys mHotkey = 0;

        /// <summary>
        /// 不透明度の設定値<br/>
        /// </summary>
        public int mOpachity = 0;

        /// <summary>
        /// スケジュールの表示時間<br/>
        /// </summary>
        private int mScheduleIndex = 0;
        public int mScheduleHour = 0;
        public int mScheduleMinute = 0;
        /// <summary>
        /// mSchedule holds the text of the selected item, such as "01:00" for index 3, and is set
        /// with mScheduleIndex by the constructor and by save.
        /// </summary>
        public string mSchedule;

        /// <summary>
        /// YYYY-MM-DDの年号の表示フラグ
        /// </summary>
        public bool mYeardisp = false;

        /// <summary>
        /// 予定時間と用件の改行記号の要否フラグ
        /// </summary>
        public bool mNewLineFlg = false;

        /// <summary>
        /// 自動登録設定
        /// </summary>
        public bool mAutoEntry = false;

        /// <summary>
        /// グーグルカレンダー設定
        /// </summary>
        public bool mGCalChecked = false;

        /// <summary>
        /// グーグルカレンダーのログイン名
        /// </summary>
        public string mLoginStr = "";

        /// <summary>
        /// グーグルカレンダーのパスワード名
        /// </summary>
        public string mPasswdStr = "";

        /// <summary>
        /// グーグルカレンダーのフィードのURL
        /// </summary>
        public string mURLStr = "";

        /// <summary>
        /// グーグルカレンダーのタイトル名
        /// </summary>
        public string mTitleStr = "";

        /// <summary>
        /// グーグルカレンダースレッドの参照値
        /// </summary>
        public GCalTread mGCalTread = null;

        /// <summary>
        /// 起動時にGoogleカレンダー連携設定のチェックをチェンジイベントから外す
        /// </summary>
        bool mGoogleStartUp = true;

        /// <summary>
        /// ショートカットキー値（内部使用）<br/>
        /// </summary>
        private Keys localHotkey = 0;

        /// <summary>
        /// ショートカットキー有効化フラグ（環境設定中の無効化用フラグ）<br/>
        /// </summary>
        private bool hotkeyFlg = false;

        /// <summary>
        /// マウスダウン時の座標<br/>
        /// </summary>
        private Point mousePoint = new Point(0, 0);

        /// <summary>
        /// アイコン表示エリアの右マージン<br/>
        /// </summary>
        private int nRightMargin = 0;

        /// <summary>
        /// 角の丸み<br/>
        /// </summary>
        private int Curvature = 16; //カーブの大きさ

        /// <summary>
        /// フレームの上オフセット<br/>
        /// </summary>
        private int TopOffset = 9;

        /// <summary>
        /// フレームの左オフセット<br/>
        /// </summary>
        private int LeftOffset = 10;

        /// <summary>
        /// フレームの右オフセット<br/>
        /// </summary>
        private int RightOffset = 26;

        /// <summary>
        /// フレームの下オフセット<br/>
        /// </summary>
        private int BottomOffset = 27;

        #endregion

        #region コントロール

        private System.ComponentModel.IContainer components;
        private PromiseControl.PromiseButton buttonClose;
        private System.Windows.Forms.Label labelOpacity;
        private System.Windows.Forms.HScrollBar scrollOpacity;
        private System.Windows.Forms.CheckBox checkYeardisp;
        /// <summary>
        /// With the DropDownList style, the box can only take one of its 21 items, so SelectedIndex
        /// and SelectedItem always describe the same entry.
        /// </summary>
        private System.Windows.Forms.ComboBox comboSchedule;
        private System.Windows.Forms.CheckBox checkNewLine;
        /// <summary>
        /// Read-only, and in this class only setTextShortCut writes its text, which keeps the
        /// display in step with localHotkey.
        /// </summary>
        private System.Windows.Forms.TextBox textHotkey;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.CheckBox checkAutoEntry;
        /// <summary>
        /// Its CheckedChanged handler stops and starts the sync thread, so any code that assigns
        /// Checked can open the login dialog or stop sync.
        /// </summary>
        private System.Windows.Forms.CheckBox checkGCalSetting;
        /// <summary>
        /// These three boxes are hidden in the designer; they carry the sync credentials and feed
        /// address between the snapshot fields, the login dialog and storage.
        /// </summary>
        private System.Windows.Forms.TextBox textGCalLogin;
        private System.Windows.Forms.TextBox textGCalPwd;
        private System.Windows.Forms.TextBox textGCalURL;
        /// <summary>
        /// Shows the calendar title or "(連携なし)", and its text is saved in a setting slot of its
        /// own.
        /// </summary>
        private System.Windows.Forms.Label lblGoogleTitle;
        private System.Windows.Forms.PictureBox pictureBox1;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="PromiseRapper">サービス親側の参照値</param>
        public EnvSetting
            (
                PromiseMailRapper PromiseRapper
            )
        {

            // InitializeComponent must run first so the controls exist for the reads below, none
            // of which is guarded. A non-numeric slot makes int.Parse throw FormatException, and a
            // value other than True or False makes Boolean.Parse throw. An opacity outside 40..109
            // or a schedule index outside -1..20 throws ArgumentOutOfRangeException. Each of these
            // aborts construction. Save writes bool.ToString(), which Boolean.Parse reads back.
            InitializeComponent();

            // ちらつき防止
            SetStyle(ControlStyles.DoubleBuffer, true);
            // With UserPaint and AllPaintingInWmPaint, painting runs only in WM_PAINT, so OnPaint
            // and the region it sets are not preceded by a separate background erase.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // ショートカットキーの取得
            localHotkey = (Keys)int.Parse(PromiseRapper.getPromiseMailFormat(8));
            // Keys.None is 0, so a stored "0" goes through setTextShortCut's none branch and shows
            // なし; that method also writes localHotkey back.
            setTextShortCut(localHotkey);

            // 不透明度の取得
            scrollOpacity.Value = int.Parse(PromiseRapper.getPromiseMailFormat(9));

            // 以下、スケジュールの取得
            comboSchedule.SelectedIndex = int.Parse(PromiseRapper.getPromiseMailFormat(12));

            // YYYY-MM-DD欄の表示設定の取得
            checkYeardisp.Checked = Boolean.Parse(PromiseRapper.getPromiseMailFormat(13));

            // 用件欄を改行するフラグの取得
            checkNewLine.Checked = Boolean.Parse(PromiseRapper.getPromiseMailFormat(14));

            // 起動時自動抜けモード設定の取得
            checkAutoEntry.Checked = Boolean.Parse(PromiseRapper.getPromiseMailFormat(15));

            // グーグルカレンダー連携情報の取得２
            textGCalLogin.Text = PromiseRapper.getPromiseMailFormat(SETTING_TYPE.gmail_login);
            // The credential slots are assigned as raw strings with no parsing, unlike the numeric
            // and boolean slots above.
            textGCalPwd.Text = PromiseRapper.getPromiseMailFormat(SETTING_TYPE.gmail_password);
            textGCalURL.Text = PromiseRapper.getPromiseMailFormat(SETTING_TYPE.gmail_url);
            lblGoogleTitle.Text = PromiseRapper.getPromiseMailFormat(SETTING_TYPE.gmail_title);
            mGCalTread = null;
            // Set before Checked is assigned below so that, if the stored value turns the box on,
            // the CheckedChanged handler swallows that one event instead of opening the login
            // dialog and starting a second thread. If the stored value is False, the box does not
            // change, no event fires, and the flag stays true until Load.
            mGoogleStartUp = true;
            // グーグルカレンダー連携情報の取得１
            checkGCalSetting.Checked = Boolean.Parse(PromiseRapper.getPromiseMailFormat(SETTING_TYPE.useGCalScheduler));

            // 環境情報を内部参照値に保存
            mHotkey = localHotkey;
            // These fields hold the last loaded or saved state. Only the constructor and save
            // write them, apart from mGCalChecked, which the sync handler also clears.
            // VisibleChanged restores the controls from them.
            mOpachity = scrollOpacity.Value;
            mScheduleIndex = comboSchedule.SelectedIndex;
            // Casting SelectedItem to string gives the item text, for example index 3 gives
            // "01:00"; with index -1 the cast yields null.
            mSchedule = (string)comboSchedule.SelectedItem;
            mYeardisp = checkYeardisp.Checked;
            mNewLineFlg = checkNewLine.Checked;
            mAutoEntry = checkAutoEntry.Checked;
            mGCalChecked = checkGCalSetting.Checked;
            mLoginStr = textGCalLogin.Text;
            mPasswdStr = textGCalPwd.Text;
            mURLStr = textGCalURL.Text;
            mTitleStr = lblGoogleTitle.Text;
            // グーグルカレンダー連携スレッド
            if (mGCalChecked)
            {
                // 連携スレッドの開始
                mGCalTread = new GCalTread();
                // Sync starts here whenever the stored flag is true, before the form is ever
                // shown.
                mGCalTread.readyGCalTread(mLoginStr, mPasswdStr, mURLStr);
                // The arguments 120 and 30 are passed here at construction, while the
                // CheckedChanged handler passes 30 and 30; their meaning lies in GCalTread.
                mGCalTread.startGCalTread(120, 30);
            }
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// 環境設定フォームロード時のイベントハンドラ<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnvSetting_Load
            (
                object sender,
                System.EventArgs e
            )
        {
            // pointer is a public field that this class never assigns, so the creator must set it
            // before the form loads; the form opens at pointer's position.
            Location = pointer.Location;
            // Clears the start-up guard for the case where no CheckedChanged fired during
            // construction; otherwise the user's first click on the sync box would be ignored.
            mGoogleStartUp = false;
        }

        /// <summary>
        /// 環境設定を保存するイベントハンドラ<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEnvSetting_Click
            (
                object sender,
                System.EventArgs e
            )
        {
            // ショートカットキーの保存
            pointer.PromiseRapper.setPromiseMailFormat(((int)localHotkey).ToString(), 8);

            // 不透明度設定の保存
            pointer.PromiseRapper.setPromiseMailFormat(scrollOpacity.Value.ToString(), 9);

            // 以下、スケジュール設定の保存
            pointer.PromiseRapper.setPromiseMailFormat(comboSchedule.SelectedIndex.ToString(), 12);

            // YYYY-MM-DD欄の表示設定の保存
            pointer.PromiseRapper.setPromiseMailFormat(checkYeardisp.Checked.ToString(), 13);

            // 用件欄を改行するフラグの保存
            pointer.PromiseRapper.setPromiseMailFormat(checkNewLine.Checked.ToString(), 14);

            // 起動時自動抜けモード設定の保存
            pointer.PromiseRapper.setPromiseMailFormat(checkAutoEntry.Checked.ToString(), 15);

            // 起動時の連携設定
            pointer.PromiseRapper.setPromiseMailFormat(checkGCalSetting.Checked.ToString(), SETTING_TYPE.useGCalScheduler);

            // グーグルカレンダー連携情報の保存
            pointer.PromiseRapper.setPromiseMailFormat(textGCalLogin.Text, SETTING_TYPE.gmail_login);
            pointer.PromiseRapper.setPromiseMailFormat(textGCalPwd.Text, SETTING_TYPE.gmail_password);
            pointer.PromiseRapper.setPromiseMailFormat(textGCalURL.Text, SETTING_TYPE.gmail_url);
            pointer.PromiseRapper.setPromiseMailFormat(lblGoogleTitle.Text, SETTING_TYPE.gmail_title);

            // ＧＣＡＬ用件の表示モード（初期異動）
            pointer.PromiseRapper.setPromiseMailFormat("", 99);

            // 管理オブジェクトに設定
            pointer.PromiseRapper.setCheckAutoEntry(checkAutoEntry.Checked);
            // The in-memory flags are updated along with storage so auto entry and sync follow the
            // new settings without reloading.
            pointer.PromiseRapper.setGCalChecked(checkGCalSetting.Checked);

            // 環境情報を内部参照値に保存
            mHotkey = localHotkey;
            // Refreshing the snapshot here means the next VisibleChanged restores the values just
            // saved rather than the ones loaded at construction.
            mOpachity = scrollOpacity.Value;
            mScheduleIndex = comboSchedule.SelectedIndex;
            mSchedule = (string)comboSchedule.SelectedItem;
            mYeardisp = checkYeardisp.Checked;
            mNewLineFlg = checkNewLine.Checked;
            mAutoEntry = checkAutoEntry.Checked;
            mGCalChecked = checkGCalSetting.Checked;
            mLoginStr = textGCalLogin.Text;
            mPasswdStr = textGCalPwd.Text;
            mURLStr = textGCalURL.Text;
            mTitleStr = lblGoogleTitle.Text;

            // Saving ends through the same close path as the close button.
            CloseButton_Click(sender, e);
        }

        /// <summary>
        /// 環境を初期化するイベントハンドラ<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDefault_Click
            (
                object sender,
                System.EventArgs e
            )
        {
            // ショートカットキーの初期化
            setTextShortCut(DEFAULT_SHORT_CUT_KEYS);

            // 不透明度設定の初期化
            scrollOpacity.Value = 90;

            // スケジュール設定の初期化
            // と
            // YYYY-MM-DD欄の表示設定の初期化
            // と
            // 用件欄を改行するフラグの初期化
            comboSchedule.SelectedIndex = 3;
            // Index 3, set above, selects "01:00" in the item list. Nothing here writes to
            // storage: defaults persist only on save, and reopening without saving restores the
            // snapshot.
            checkYeardisp.Checked = true;
            checkNewLine.Checked = false;

            // 自動抜けモード設定
            checkAutoEntry.Checked = false;

            // グーグルカレンダー連携設定
            checkGCalSetting.Checked = false;
            // Unchecking above raises CheckedChanged when the box was on, which stops the sync
            // thread at once, even if the defaults are never saved.
            textGCalLogin.Text = "";
            // Only the hidden boxes are reset here. When the box was on, the CheckedChanged
            // handler has cleared mGCalChecked, but mLoginStr, mPasswdStr and mURLStr keep their
            // values until save.
            textGCalPwd.Text = "";
            // The feed address text box is reset to its default address.
            textGCalURL.Text = "http://www.google.com/calendar/feeds/default/private/full";
            lblGoogleTitle.Text = "(連携なし)";
        }

        /// <summary>
        /// 表示状態が変更された場合のイベントハンドラ<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnvSetting_VisibleChanged
            (
                object sender,
                System.EventArgs e
            )
        {
            // Both branches run on every show and hide, and hotkeyFlg pairs each removal of the
            // global hotkey in the show branch with a registration in the hide branch.
            if (Visible)
            {
                // 不透明度の反映
                scrollOpacity.Value = mOpachity;
                // Every control is reloaded from the snapshot fields, so edits made without saving
                // are discarded each time the form is shown again.
                comboSchedule.SelectedIndex = mScheduleIndex;
                // setTextShortCut also sets localHotkey, so a key chosen but not saved is dropped
                // here.
                setTextShortCut(mHotkey);
                // checkYeardisp and checkNewLine are hidden in the designer, but they are still
                // restored, saved and reset like the visible controls.
                checkYeardisp.Checked = mYeardisp;
                checkNewLine.Checked = mNewLineFlg;
                checkAutoEntry.Checked = mAutoEntry;
                // Assigning Checked raises CheckedChanged when the value differs, which runs the
                // sync handler. The thread is stopped and, if the box becomes checked, the login
                // dialog opens.
                checkGCalSetting.Checked = mGCalChecked;
                // These boxes are restored after the Checked assignment above. Any values the
                // login dialog wrote into the m fields during that assignment are therefore what
                // end up in the boxes.
                textGCalLogin.Text = mLoginStr;
                textGCalPwd.Text = mPasswdStr;
                textGCalURL.Text = mURLStr;
                lblGoogleTitle.Text = mTitleStr;

                // The global hotkey is removed while the form is visible. hotkeyFlg records this;
                // the hide branch registers the removed key, or one newly saved while shown.
                if (mHotkey != Keys.None)
                {
                    // ホットキーをはずします
                    pointer.unregistHotkey();
                    hotkeyFlg = true;
                }

                // The show position comes from pointer.getWindowLocation, while the Load handler
                // used pointer.Location.
                Location = pointer.getWindowLocation();
            }
            else
            {
                // This branch runs if the show branch removed a key or if a key is currently
                // saved, so a key saved during this visit is registered even when none was
                // removed.
                if (hotkeyFlg || mHotkey != Keys.None)
                {
                    // 退避したショートカットキー
                    pointer.registHotkey(mHotkey);
                    // The flag is reset so that the next hide registers a key only after another
                    // show removes one, or when a key is saved.
                    hotkeyFlg = false;
                }

                // The position is copied back to pointer, the counterpart of the getWindowLocation
                // call made when the form is shown.
                pointer.Location = Location;
            }
        }

        /// <summary>
        /// 不透明度スクロールバーが変更された場合のイベントハンドラ<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void scrollOpacity_ValueChanged
            (
                object sender,
                EventArgs e
            )
        {
            ScrollBar scrollWork = (ScrollBar)sender;
            // Dragging stops at 100. With the default LargeChange of 10, the reachable maximum is
            // Maximum - LargeChange + 1 = 109 - 10 + 1 = 100. Code can still assign values up to
            // 109.
            labelOpacity.Text = scrollWork.Value.ToString() + "%";
        }

        /// <summary>
        /// ショートカットキー入力を受け付けるイベントハンドラ<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textShortCut_Event
            (
                object sender,
                System.Windows.Forms.KeyEventArgs e
            )
        {
            // Shift alone or any Alt combination leaves the current key unchanged. Alt+S and Alt+D
            // are consumed earlier by ProcessCmdKey.
            if (e.KeyCode == Keys.ShiftKey || (e.Modifiers & Keys.Alt) == Keys.Alt)
            {
                // エイリアス系は無視
                return;
            }
            // Keys.A to Keys.Z are the contiguous codes 65 to 90, so only letters are accepted;
            // any other key resets to no shortcut.
            if (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z)
            {
                // A～Zなら読み込む
                setTextShortCut(e.KeyCode);
            }
            else
            {
                // それ以外はklearに戻す
                setTextShortCut(Keys.None);
            }

            return;
        }

        /// <summary>
        /// ショートカットキーの表示を更新<br/>
        /// </summary>
        /// <param name="paramKey">キー値</param>
        private void setTextShortCut
            (
                Keys paramKey
            )
        {
            if (paramKey == Keys.None)
            {
                // なし marks no shortcut, and clearing localHotkey with it makes save write "0".
                textHotkey.Text = "なし";
                localHotkey = Keys.None;
                return;
            }

            // Keys.Z gives "Ctrl + Shift + Z". localHotkey follows the text, so save stores what
            // is displayed.
            textHotkey.Text = DEFAULT_SHORT_CUT_TEXT + paramKey;
            localHotkey = paramKey;
            return;
        }

        /// <summary>
        /// 環境設定フォーム内でキーが押された場合のイベントハンドラ<br/>
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey
            (
                ref System.Windows.Forms.Message msg,
                System.Windows.Forms.Keys keyData
            )
        {
            // Altキー＋Sキー：環境設定を保存して閉じます。
            if (keyData == (Keys.S | Keys.Alt))
            {
                // Returning true consumes the key so the focused control does not also see Alt+S
                // or Alt+D.
                buttonEnvSetting_Click(this, new System.EventArgs());
                return true;
            }
            // Altキー＋Dキー：デフォルト情報へ戻します。
            else if (keyData == (Keys.D | Keys.Alt))
            {
                // Alt+D resets the controls to their defaults without saving, matching the (&D)
                // mnemonic on the default button.
                buttonDefault_Click(this, new System.EventArgs());
                return true;
            }
            // All other keys take normal processing, including any KeyDown handling by the focused
            // control.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 入力補助設定フォームのタブ押下機能を提供<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabInputAssist_Click
            (
                object sender,
                EventArgs e
            )
        {
            // The click is passed to pointer unchanged, and pointer does the handling; this form
            // does nothing else.
            pointer.InputAssist_Click(sender, e);
        }

        /// <summary>
        /// 定型文設定フォームのタブ押下機能を提供<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabRegularSetting_Click
            (
                object sender,
                EventArgs e
            )
        {
            // The click is passed to pointer unchanged, as with the input assist tab.
            pointer.RegularSetting_Click(sender, e);
        }

        /// <summary>
        /// クローズ時にキャンセルイベントを抑止<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnvSetting_FormClosing
            (
                object sender,
                FormClosingEventArgs e
            )
        {
            switch (e.CloseReason)
            {
                // The user's close is cancelled and routed through CloseButton_Click, so the form
                // object, with its snapshot and sync thread, survives. Every other reason lets it
                // close normally.
                case CloseReason.UserClosing:
                    // sender is the form here, not the close button; CloseButton_Click uses
                    // neither argument.
                    CloseButton_Click(sender, e);

                    //  Cancelプロパティの値をTrueにして、クリックしたときの
                    //  クローズ処理は行われないようにする 

                    e.Cancel = true;
                    break;

                // These reasons, and any reason not listed, leave Cancel false, so the close goes
                // ahead.
                case CloseReason.None:
                case CloseReason.WindowsShutDown:
                case CloseReason.MdiFormClosing:
                case CloseReason.TaskManagerClosing:
                case CloseReason.FormOwnerClosing:
                case CloseReason.ApplicationExitCall:
                    // なにもしないで閉じる
                    break;
            }
        }

        /// <summary>
        /// 終了ボタン押下時のイベントハンドラ<br/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click
            (
                object sender,
                System.EventArgs e
            )
        {
            // The form passes itself to pointer for closing and calls neither Hide nor Close
            // itself.
            pointer.closeWindow(this);
        }

        /// <summary>
        ///  MouseDownイベントハンドラ ここから
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnvSetting_MouseDown
            (
                object sender,
                System.Windows.Forms.MouseEventArgs e
            )
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left)
            {
                // The grab point is in client coordinates. Because the form moves with the cursor,
                // adding the offset from it on each move keeps the same point under the pointer.
                this.mousePoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// MouseMoveイベントハンドラ ここから
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnvSetting_MouseMove
            (
                object sender,
                System.Windows.Forms.MouseEventArgs e
            )
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) == System.Windows.Forms.MouseButtons.Left)
            {
                // e.X is measured from the form, so e.X - mousePoint.X is how far the cursor has
                // left the grab point. For example, a grab at x 50 with the cursor now at 57 moves
                // Left by 7, and the grab point is again under the cursor.
                this.Left += e.X - mousePoint.X;
                this.Top += e.Y - mousePoint.Y;
            }
        }

        /// <summary>
        /// Each paint rebuilds the window region from the current Width and Height, so a size
        /// change takes effect at the next repaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Base painting runs first, so the background and any Paint handlers draw before the
            // region is replaced.
            base.OnPaint(pe);

            int nSize = 0;

            //線の色と太さを決定します。
            using (Pen p = new Pen(Color.Black, nSize))
            {
                p.DashStyle = DashStyle.Dash;

                int CurvWidth = Curvature;
                int CurvHeight = Curvature;
                // Clamping keeps the arc box no larger than the form.
                if (Curvature > this.Width) { CurvWidth = this.Width; }
                if (Curvature > this.Height) { CurvHeight = this.Height; }

                // The arcs start at 270, 0, 90 and 180 degrees, which is clockwise from top right.
                // GraphicsPath joins consecutive figures' arcs with straight lines, so the four
                // arcs outline one rounded rectangle.
                GraphicsPath gp = new GraphicsPath();
                // Corner arcs of a rounded rectangle inset from the form edge. For the 423 x 311
                // client size, the right arcs start at x = 423 - 26 - 0 = 397 and the bottom arcs
                // at y = 311 - 27 = 284. With 16-pixel arcs, the region spans about 10..413 by
                // 9..300.
                gp.AddArc(this.Width - RightOffset - nRightMargin, TopOffset, CurvWidth, CurvHeight, 270, 90);
                gp.AddArc(this.Width - RightOffset - nRightMargin, this.Height - BottomOffset, CurvWidth, CurvHeight, 0, 90);
                gp.AddArc(LeftOffset, this.Height - BottomOffset, CurvWidth, CurvHeight, 90, 90);
                gp.AddArc(LeftOffset, TopOffset, CurvWidth, CurvHeight, 180, 90);

                //描いた楕円の内側をForm全体に描いてRegionクラスを作成
                this.Region = new Region(gp);
                // The Region keeps its own copy of the shape, so disposing the path afterwards
                // leaves the window outline in place.
                gp.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// グーグルカレンダー連携を行うチェンジイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkGCalSetting_CheckedChanged(object sender, EventArgs e)
        {
            // 起動スタートアップ時の処理を抜けます。
            if (mGoogleStartUp)
            {
                mGoogleStartUp  = false;
                // Returning here skips thread handling for the stored value set in the
                // constructor, which has already started its own thread if needed.
                return;
            }

            // Any running thread is stopped before the box is evaluated, so checking or unchecking
            // never leaves two sync threads started from this form.
            if (mGCalTread != null)
            {
                mGCalTread.stopGCalTread();
                mGCalTread = null;

            }

            if (checkGCalSetting.Checked)
            {
                // グーグルカレンダー設定のフォーム
                GCalInfoSetting GCalForm = new GCalInfoSetting();

                // The dialog is seeded from the last saved snapshot fields, not from the hidden
                // text boxes.
                GCalForm.mStrLogin = mLoginStr;
                GCalForm.mStrPassword = mPasswdStr;
                GCalForm.mStrURL = mURLStr;

                GCalForm.mEnvSettingFrom = this;

                // With CenterParent and ShowDialog, the dialog opens centred over its owner
                // window.
                GCalForm.StartPosition = FormStartPosition.CenterParent;

                GCalForm.ShowDialog();
                
                // The dialog receives this form through mEnvSettingFrom, and this handler does not
                // set mGCalChecked, mLoginStr, mPasswdStr, mURLStr or mTitleStr itself, so their
                // values after ShowDialog returns decide whether sync starts and what the fields
                // show.
                if (mGCalChecked)
                {
                    // The hidden boxes take the values the dialog left in the m fields, so a later
                    // save writes them to storage.
                    textGCalLogin.Text = mLoginStr;
                    textGCalPwd.Text = mPasswdStr;
                    textGCalURL.Text = mURLStr;
                    lblGoogleTitle.Text = mTitleStr;

                    // グーグルカレンダー連携スレッド
                    if (mGCalChecked)
                    {
                        // 連携スレッドの開始
                        mGCalTread = new GCalTread();
                        mGCalTread.readyGCalTread(mLoginStr, mPasswdStr, mURLStr);
                        mGCalTread.startGCalTread(30, 30);
                    }
                }
                else
                {
                    // 今回呼び出し否認したけど環境設定画面だけ更新。再びフラグを呼んで来る仕組み。
                    checkGCalSetting.Checked = false;
                    // The assignment just above re-entered this handler. With no thread left and
                    // the box unchecked, it took the else branch and cleared mGCalChecked before
                    // control came back here.
                    lblGoogleTitle.Text = "(連携なし)";
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here after its results have been read.
                GCalForm.Dispose();
            }
            else
            {
                // Only the flag is cleared; mLoginStr, mPasswdStr and mURLStr are kept, so ticking
                // the box again seeds the dialog with them.
                mGCalChecked = false;
                lblGoogleTitle.Text = "(連携なし)";
            }
        }

        #region リソース破棄

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose
            (
                bool disposing
            )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnvSetting));
            this.lblGoogleTitle = new System.Windows.Forms.Label();
            this.checkGCalSetting = new System.Windows.Forms.CheckBox();
            this.checkAutoEntry = new System.Windows.Forms.CheckBox();
            this.comboSchedule = new System.Windows.Forms.ComboBox();
            this.checkNewLine = new System.Windows.Forms.CheckBox();
            this.checkYeardisp = new System.Windows.Forms.CheckBox();
            this.textHotkey = new System.Windows.Forms.TextBox();
            this.scrollOpacity = new System.Windows.Forms.HScrollBar();
            this.labelOpacity = new System.Windows.Forms.Label();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.textGCalLogin = new System.Windows.Forms.TextBox();
            this.textGCalPwd = new System.Windows.Forms.TextBox();
            this.textGCalURL = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonClose = new PromiseControl.PromiseButton();
            System.Windows.Forms.Label labelPromiseStart = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox groupInputSetting = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.GroupBox groupSchedule = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.GroupBox groupPreview = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.GroupBox groupShortcut = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.GroupBox groupOpacitySetting = new System.Windows.Forms.GroupBox();
            PromiseControl.PromiseButton buttonDefault = new PromiseControl.PromiseButton();
            PromiseControl.PromiseButton tabEnvSetting = new PromiseControl.PromiseButton();
            PromiseControl.PromiseButton buttonEnvSetting = new PromiseControl.PromiseButton();
            PromiseControl.PromiseButton tabInputAssist = new PromiseControl.PromiseButton();
            PromiseControl.PromiseButton tabRegularSetting = new PromiseControl.PromiseButton();
            groupInputSetting.SuspendLayout();
            groupBox1.SuspendLayout();
            groupSchedule.SuspendLayout();
            groupPreview.SuspendLayout();
            groupShortcut.SuspendLayout();
            groupOpacitySetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabEnvSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEnvSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabInputAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabRegularSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGoogleTitle
            // 
            this.lblGoogleTitle.AutoSize = true;
            this.lblGoogleTitle.ForeColor = System.Drawing.Color.HotPink;
            this.lblGoogleTitle.Location = new System.Drawing.Point(37, 64);
            this.lblGoogleTitle.Name = "lblGoogleTitle";
            this.lblGoogleTitle.Size = new System.Drawing.Size(56, 12);
            this.lblGoogleTitle.TabIndex = 2;
            this.lblGoogleTitle.Text = "(連携なし)";
            // 
            // checkGCalSetting
            // 
            this.checkGCalSetting.AutoSize = true;
            this.checkGCalSetting.Location = new System.Drawing.Point(18, 42);
            this.checkGCalSetting.Name = "checkGCalSetting";
            this.checkGCalSetting.Size = new System.Drawing.Size(142, 16);
            this.checkGCalSetting.TabIndex = 1;
            this.checkGCalSetting.Text = "グーグルカレンダーへ登録";
            this.checkGCalSetting.UseVisualStyleBackColor = true;
            this.checkGCalSetting.CheckedChanged += new System.EventHandler(this.checkGCalSetting_CheckedChanged);
            // 
            // checkAutoEntry
            // 
            this.checkAutoEntry.AutoSize = true;
            this.checkAutoEntry.Location = new System.Drawing.Point(18, 18);
            this.checkAutoEntry.Name = "checkAutoEntry";
            this.checkAutoEntry.Size = new System.Drawing.Size(287, 16);
            this.checkAutoEntry.TabIndex = 0;
            this.checkAutoEntry.Text = "受信メールの登録許可（[PMAIL]と件名の先頭へ入力）";
            this.checkAutoEntry.UseVisualStyleBackColor = true;
            // 
            // comboSchedule
            // 
            this.comboSchedule.BackColor = System.Drawing.Color.WhiteSmoke;
            this.comboSchedule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSchedule.IntegralHeight = false;
            this.comboSchedule.Items.AddRange(new object[] {
            "00:15",
            "00:30",
            "00:45",
            "01:00",
            "01:15",
            "01:30",
            "01:45",
            "02:00",
            "02:30",
            "03:00",
            "03:30",
            "04:00",
            "04:30",
            "05:00",
            "06:00",
            "07:00",
            "08:00",
            "09:00",
            "10:00",
            "11:00",
            "12:00"});
            this.comboSchedule.Location = new System.Drawing.Point(111, 21);
            this.comboSchedule.MaxDropDownItems = 5;
            this.comboSchedule.Name = "comboSchedule";
            this.comboSchedule.Size = new System.Drawing.Size(112, 20);
            this.comboSchedule.TabIndex = 1;
            // 
            // checkNewLine
            // 
            this.checkNewLine.AutoSize = true;
            this.checkNewLine.Location = new System.Drawing.Point(166, 18);
            this.checkNewLine.Name = "checkNewLine";
            this.checkNewLine.Size = new System.Drawing.Size(89, 16);
            this.checkNewLine.TabIndex = 1;
            this.checkNewLine.Text = "改行を入れる";
            this.checkNewLine.UseVisualStyleBackColor = true;
            this.checkNewLine.Visible = false;
            // 
            // checkYeardisp
            // 
            this.checkYeardisp.AutoSize = true;
            this.checkYeardisp.Location = new System.Drawing.Point(18, 18);
            this.checkYeardisp.Name = "checkYeardisp";
            this.checkYeardisp.Size = new System.Drawing.Size(111, 16);
            this.checkYeardisp.TabIndex = 0;
            this.checkYeardisp.Text = "年号は表示しない";
            this.checkYeardisp.UseVisualStyleBackColor = true;
            this.checkYeardisp.Visible = false;
            // 
            // textHotkey
            // 
            this.textHotkey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textHotkey.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textHotkey.Location = new System.Drawing.Point(111, 23);
            this.textHotkey.Name = "textHotkey";
            this.textHotkey.ReadOnly = true;
            this.textHotkey.Size = new System.Drawing.Size(93, 19);
            this.textHotkey.TabIndex = 1;
            this.textHotkey.Text = "Ctrl + Shift + Z";
            this.textHotkey.Visible = false;
            // 
            // scrollOpacity
            // 
            this.scrollOpacity.Location = new System.Drawing.Point(111, 12);
            this.scrollOpacity.Maximum = 109;
            this.scrollOpacity.Minimum = 40;
            this.scrollOpacity.Name = "scrollOpacity";
            this.scrollOpacity.Size = new System.Drawing.Size(161, 14);
            this.scrollOpacity.SmallChange = 10;
            this.scrollOpacity.TabIndex = 1;
            this.scrollOpacity.TabStop = true;
            this.scrollOpacity.Value = 90;
            this.scrollOpacity.ValueChanged += new System.EventHandler(this.scrollOpacity_ValueChanged);
            // 
            // labelOpacity
            // 
            this.labelOpacity.AutoSize = true;
            this.labelOpacity.BackColor = System.Drawing.Color.Transparent;
            this.labelOpacity.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelOpacity.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelOpacity.ForeColor = System.Drawing.Color.Black;
            this.labelOpacity.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOpacity.Location = new System.Drawing.Point(277, 16);
            this.labelOpacity.MinimumSize = new System.Drawing.Size(29, 12);
            this.labelOpacity.Name = "labelOpacity";
            this.labelOpacity.Size = new System.Drawing.Size(29, 12);
            this.labelOpacity.TabIndex = 2;
            this.labelOpacity.Text = "90%";
            this.labelOpacity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("zh-CHT");
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Column1";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Column2";
            // 
            // textGCalLogin
            // 
            this.textGCalLogin.Location = new System.Drawing.Point(239, 255);
            this.textGCalLogin.Name = "textGCalLogin";
            this.textGCalLogin.Size = new System.Drawing.Size(12, 19);
            this.textGCalLogin.TabIndex = 13;
            this.textGCalLogin.TabStop = false;
            this.textGCalLogin.Text = "sample.user";
            this.textGCalLogin.Visible = false;
            // 
            // textGCalPwd
            // 
            this.textGCalPwd.Location = new System.Drawing.Point(260, 255);
            this.textGCalPwd.Name = "textGCalPwd";
            this.textGCalPwd.Size = new System.Drawing.Size(12, 19);
            this.textGCalPwd.TabIndex = 14;
            this.textGCalPwd.TabStop = false;
            this.textGCalPwd.Text = "PASSWORD_PLACEHOLDER";
            this.textGCalPwd.Visible = false;
            // 
            // textGCalURL
            // 
            this.textGCalURL.Location = new System.Drawing.Point(281, 254);
            this.textGCalURL.Name = "textGCalURL";
            this.textGCalURL.Size = new System.Drawing.Size(12, 19);
            this.textGCalURL.TabIndex = 14;
            this.textGCalURL.TabStop = false;
            this.textGCalURL.Text = "http://www.google.com/calendar/feeds";
            this.textGCalURL.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::PromiseMailGUI.Properties.Resources.title;
            this.pictureBox1.Location = new System.Drawing.Point(380, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(247, 41);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BackgroundImage = global::PromiseMailGUI.Properties.Resources.cross;
            this.buttonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonClose.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(372, 23);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.NormalImage = global::PromiseMailGUI.Properties.Resources.cross;
            this.buttonClose.OverChange = false;
            this.buttonClose.OverImage = global::PromiseMailGUI.Properties.Resources.cross;
            this.buttonClose.Size = new System.Drawing.Size(10, 10);
            this.buttonClose.TabIndex = 12;
            this.buttonClose.TabStop = false;
            this.buttonClose.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // labelPromiseStart
            // 
            labelPromiseStart.AutoSize = true;
            labelPromiseStart.BackColor = System.Drawing.Color.Transparent;
            labelPromiseStart.Cursor = System.Windows.Forms.Cursors.Default;
            labelPromiseStart.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelPromiseStart.ForeColor = System.Drawing.Color.Black;
            labelPromiseStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelPromiseStart.Location = new System.Drawing.Point(16, 26);
            labelPromiseStart.Name = "labelPromiseStart";
            labelPromiseStart.Size = new System.Drawing.Size(89, 12);
            labelPromiseStart.TabIndex = 0;
            labelPromiseStart.Text = "ショートカットキー :";
            labelPromiseStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelPromiseStart.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Cursor = System.Windows.Forms.Cursors.Default;
            label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label1.Location = new System.Drawing.Point(370, 123);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(59, 12);
            label1.TabIndex = 0;
            label1.Text = "不透過度 :";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Cursor = System.Windows.Forms.Cursors.Default;
            label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label5.ForeColor = System.Drawing.Color.Black;
            label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label5.Location = new System.Drawing.Point(16, 25);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(69, 12);
            label5.TabIndex = 0;
            label5.Text = "既定の時間 :";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupInputSetting
            // 
            groupInputSetting.BackColor = System.Drawing.Color.Transparent;
            groupInputSetting.Controls.Add(groupBox1);
            groupInputSetting.Controls.Add(groupSchedule);
            groupInputSetting.Location = new System.Drawing.Point(36, 59);
            groupInputSetting.Name = "groupInputSetting";
            groupInputSetting.Size = new System.Drawing.Size(355, 184);
            groupInputSetting.TabIndex = 0;
            groupInputSetting.TabStop = false;
            groupInputSetting.Text = "入力補助設定";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.lblGoogleTitle);
            groupBox1.Controls.Add(this.checkGCalSetting);
            groupBox1.Controls.Add(this.checkAutoEntry);
            groupBox1.Location = new System.Drawing.Point(11, 91);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(322, 84);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "高度な設定";
            // 
            // groupSchedule
            // 
            groupSchedule.Controls.Add(this.comboSchedule);
            groupSchedule.Controls.Add(label5);
            groupSchedule.Location = new System.Drawing.Point(11, 23);
            groupSchedule.Name = "groupSchedule";
            groupSchedule.Size = new System.Drawing.Size(322, 55);
            groupSchedule.TabIndex = 1;
            groupSchedule.TabStop = false;
            groupSchedule.Text = "予定時間の表示 ";
            // 
            // groupPreview
            // 
            groupPreview.Controls.Add(this.checkNewLine);
            groupPreview.Controls.Add(this.checkYeardisp);
            groupPreview.Location = new System.Drawing.Point(372, 239);
            groupPreview.Name = "groupPreview";
            groupPreview.Size = new System.Drawing.Size(311, 42);
            groupPreview.TabIndex = 3;
            groupPreview.TabStop = false;
            groupPreview.Text = "プレビュー表示";
            groupPreview.Visible = false;
            // 
            // groupShortcut
            // 
            groupShortcut.Controls.Add(labelPromiseStart);
            groupShortcut.Controls.Add(this.textHotkey);
            groupShortcut.Location = new System.Drawing.Point(372, 183);
            groupShortcut.Name = "groupShortcut";
            groupShortcut.Size = new System.Drawing.Size(311, 49);
            groupShortcut.TabIndex = 2;
            groupShortcut.TabStop = false;
            groupShortcut.Text = "キーの割り当て";
            groupShortcut.Visible = false;
            // 
            // groupOpacitySetting
            // 
            groupOpacitySetting.Controls.Add(this.scrollOpacity);
            groupOpacitySetting.Controls.Add(this.labelOpacity);
            groupOpacitySetting.Location = new System.Drawing.Point(372, 87);
            groupOpacitySetting.Name = "groupOpacitySetting";
            groupOpacitySetting.Size = new System.Drawing.Size(311, 33);
            groupOpacitySetting.TabIndex = 0;
            groupOpacitySetting.TabStop = false;
            groupOpacitySetting.Text = "不透過度の設定";
            groupOpacitySetting.Visible = false;
            // 
            // buttonDefault
            // 
            buttonDefault.BackColor = System.Drawing.Color.Transparent;
            buttonDefault.BackgroundImage = global::PromiseMailGUI.Properties.Resources.default_button_1;
            buttonDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonDefault.ForeColor = System.Drawing.Color.White;
            buttonDefault.Location = new System.Drawing.Point(109, 259);
            buttonDefault.Margin = new System.Windows.Forms.Padding(0);
            buttonDefault.Name = "buttonDefault";
            buttonDefault.NormalImage = global::PromiseMailGUI.Properties.Resources.default_button_1;
            buttonDefault.OverChange = true;
            buttonDefault.OverImage = global::PromiseMailGUI.Properties.Resources.default_button_2;
            buttonDefault.Size = new System.Drawing.Size(121, 24);
            buttonDefault.TabIndex = 2;
            buttonDefault.TabStop = false;
            buttonDefault.Text = "デフォルトに戻す(&D)";
            buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // tabEnvSetting
            // 
            tabEnvSetting.BackColor = System.Drawing.Color.Transparent;
            tabEnvSetting.BackgroundImage = global::PromiseMailGUI.Properties.Resources._3c;
            tabEnvSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabEnvSetting.Enabled = false;
            tabEnvSetting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            tabEnvSetting.ForeColor = System.Drawing.Color.Black;
            tabEnvSetting.Location = new System.Drawing.Point(590, 60);
            tabEnvSetting.Margin = new System.Windows.Forms.Padding(0);
            tabEnvSetting.Name = "tabEnvSetting";
            tabEnvSetting.NormalImage = global::PromiseMailGUI.Properties.Resources._3c;
            tabEnvSetting.OverChange = true;
            tabEnvSetting.OverImage = global::PromiseMailGUI.Properties.Resources._3c;
            tabEnvSetting.Size = new System.Drawing.Size(109, 24);
            tabEnvSetting.TabIndex = 11;
            tabEnvSetting.TabStop = false;
            tabEnvSetting.Visible = false;
            // 
            // buttonEnvSetting
            // 
            buttonEnvSetting.BackColor = System.Drawing.Color.Transparent;
            buttonEnvSetting.BackgroundImage = global::PromiseMailGUI.Properties.Resources.setting_button_1;
            buttonEnvSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonEnvSetting.ForeColor = System.Drawing.Color.White;
            buttonEnvSetting.Location = new System.Drawing.Point(51, 259);
            buttonEnvSetting.Margin = new System.Windows.Forms.Padding(0);
            buttonEnvSetting.Name = "buttonEnvSetting";
            buttonEnvSetting.NormalImage = global::PromiseMailGUI.Properties.Resources.setting_button_1;
            buttonEnvSetting.OverChange = true;
            buttonEnvSetting.OverImage = global::PromiseMailGUI.Properties.Resources.setting_button_2;
            buttonEnvSetting.Size = new System.Drawing.Size(58, 24);
            buttonEnvSetting.TabIndex = 1;
            buttonEnvSetting.TabStop = false;
            buttonEnvSetting.Text = "設定(&S)";
            buttonEnvSetting.Click += new System.EventHandler(this.buttonEnvSetting_Click);
            // 
            // tabInputAssist
            // 
            tabInputAssist.BackColor = System.Drawing.Color.Transparent;
            tabInputAssist.BackgroundImage = global::PromiseMailGUI.Properties.Resources._1a;
            tabInputAssist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabInputAssist.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            tabInputAssist.ForeColor = System.Drawing.Color.Black;
            tabInputAssist.Location = new System.Drawing.Point(372, 60);
            tabInputAssist.Margin = new System.Windows.Forms.Padding(0);
            tabInputAssist.Name = "tabInputAssist";
            tabInputAssist.NormalImage = global::PromiseMailGUI.Properties.Resources._1a;
            tabInputAssist.OverChange = true;
            tabInputAssist.OverImage = global::PromiseMailGUI.Properties.Resources._3a;
            tabInputAssist.Size = new System.Drawing.Size(109, 24);
            tabInputAssist.TabIndex = 9;
            tabInputAssist.TabStop = false;
            tabInputAssist.Visible = false;
            tabInputAssist.Click += new System.EventHandler(this.tabInputAssist_Click);
            // 
            // tabRegularSetting
            // 
            tabRegularSetting.BackColor = System.Drawing.Color.Transparent;
            tabRegularSetting.BackgroundImage = global::PromiseMailGUI.Properties.Resources._1b;
            tabRegularSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabRegularSetting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            tabRegularSetting.ForeColor = System.Drawing.Color.Black;
            tabRegularSetting.Location = new System.Drawing.Point(481, 60);
            tabRegularSetting.Margin = new System.Windows.Forms.Padding(0);
            tabRegularSetting.Name = "tabRegularSetting";
            tabRegularSetting.NormalImage = global::PromiseMailGUI.Properties.Resources._1b;
            tabRegularSetting.OverChange = true;
            tabRegularSetting.OverImage = global::PromiseMailGUI.Properties.Resources._3b;
            tabRegularSetting.Size = new System.Drawing.Size(109, 24);
            tabRegularSetting.TabIndex = 10;
            tabRegularSetting.TabStop = false;
            tabRegularSetting.Visible = false;
            tabRegularSetting.Click += new System.EventHandler(this.tabRegularSetting_Click);
            // 
            // EnvSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::PromiseMailGUI.Properties.Resources.back4windows;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(423, 311);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textGCalURL);
            this.Controls.Add(groupPreview);
            this.Controls.Add(label1);
            this.Controls.Add(groupShortcut);
            this.Controls.Add(this.textGCalPwd);
            this.Controls.Add(this.textGCalLogin);
            this.Controls.Add(groupOpacitySetting);
            this.Controls.Add(groupInputSetting);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(buttonDefault);
            this.Controls.Add(tabEnvSetting);
            this.Controls.Add(buttonEnvSetting);
            this.Controls.Add(tabInputAssist);
            this.Controls.Add(tabRegularSetting);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(100, 100);
            this.Name = "EnvSetting";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.EnvSetting_Load);
            this.VisibleChanged += new System.EventHandler(this.EnvSetting_VisibleChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.EnvSetting_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EnvSetting_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EnvSetting_MouseMove);
            groupInputSetting.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupSchedule.ResumeLayout(false);
            groupSchedule.PerformLayout();
            groupPreview.ResumeLayout(false);
            groupPreview.PerformLayout();
            groupShortcut.ResumeLayout(false);
            groupShortcut.PerformLayout();
            groupOpacitySetting.ResumeLayout(false);
            groupOpacitySetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabEnvSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonEnvSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabInputAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabRegularSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
