/*
 * Lets the user edit seven mail-template markers, reading them from a wrapper by numeric slot at
 * construction and writing them back only in the save handler, which also writes slots 1 and 99.
 * Every TextChanged rebuilds a read-only preview, while the m-prefixed fields keep the last loaded
 * or saved values so closeWindow can ask Yes/No/Cancel and revert on No. Save, the close button,
 * closeWindow and a user close all end in pointer.closeWindow, and a user close is cancelled so
 * the form object is kept. The pointer field must be set before the window is loaded or shown,
 * because Load and VisibleChanged use it without a null check. nRightMargin is shared by the
 * preview toggle and OnPaint, which clips the borderless form to a rounded region that narrows
 * while the preview is hidden.
 */
using System;

// ComponentModelLibの有効化
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PromiseControl;
using PromiseMailLib;

namespace PromiseMailGUI
{
    /// <summary>
    /// Settings window for the mail format markers. Edits stay in the text boxes until saved
    /// through pointer.PromiseRapper, and closing hides the window through pointer instead of
    /// disposing it.
    /// </summary>
    public class RegularSetting : Form
    {
        // 定型フォーム 改行文字
        private const string strLineEnd = "\n";

        // 設定変更確認メッセージ
        private const string MSG_MODIFY_TITLE = "確認メッセージ";
        /// <summary>
        /// Shown by closeWindow with Yes/No/Cancel buttons whenever any of the seven fields has its
        /// Modified flag set.
        /// </summary>
        private const string MSG_MODIFY_BODY  = "定型フォームが更新されています。設定を保存しますか？";

        // フォームのTop,Lefの調整
        private const int TopOffset = 9;
        /// <summary>
        /// LeftOffset, together with TopOffset, RightOffset and BottomOffset, insets the corner
        /// arcs in OnPaint. For a 600 by 400 form the left arcs start at x 10, and the bottom arcs
        /// start at y 400 - 27 = 373.
        /// </summary>
        private const int LeftOffset = 10;
        private const int RightOffset = 26;
        private const int BottomOffset = 27;

        // コントロール
        private IContainer components = null;
        /// <summary>
        /// Holds the start marker. It is loaded from slot 0 and saved to both slot 0 and slot 1.
        /// </summary>
        private WatermarkTextBox textPromiseStart;
        private WatermarkTextBox textDateTime;
        private WatermarkTextBox textFixedString;
        private WatermarkTextBox textSubject;
        private WatermarkTextBox textLocation;
        private WatermarkTextBox textContent;
        private WatermarkTextBox textMailEnd;
        /// <summary>
        /// Read-only, and only UpdatePreview writes it, so what it shows always comes from the
        /// current field texts rather than from stored settings.
        /// </summary>
        private RichTextBox textPreview;
        /// <summary>
        /// Toggles the preview. It is moved left and right by nRightMargin together with
        /// buttonClose.
        /// </summary>
        private PromiseButton buttonPreview;
        private PromiseButton buttonClose;
        /// <summary>
        /// Hidden and shown together with textPreview.
        /// </summary>
        private Label labelPreview;

        // プレビューウインドが表示の場合 -> true
        private bool blPreviewDisp = true;

        // デスクトップ角丸加工用の変数
        private int Curvature = 16;

        // フォームのname変数
        public PromiseMail pointer;
        /// <summary>
        /// These are public, and they are refreshed both after construction and after each save. A
        /// "No" in closeWindow restores the last saved values, not the first loaded ones.
        /// </summary>
        public string mPromiseStart;
        public string mFixedString;
        public string mMailEnd;
        public string mDateTime;
        public string mLocation;
        public string mSubject;
        public string mContent;
        /// <summary>
        /// A scratch string that UpdatePreview clears and refills on each call. It holds nothing
        /// between calls that matters.
        /// </summary>
        private string strPrev = "";
        /// <summary>
        /// The client-coordinate point where the left button was pressed. MouseMove measures the
        /// drag against it.
        /// </summary>
        private Point mousePoint;
        /// <summary>
        /// This is 0 while the preview is shown and equals the preview width while it is hidden.
        /// OnPaint and the toggle both depend on that pairing.
        /// </summary>
        private int nRightMargin = 0;

        // Defultメソッド
        // コンストラクタ

        public RegularSetting(PromiseMailRapper PromiseRapper)
        {
            // Initialization
            this.InitializeComponent();

            // 画像をキレイにしたりフリッカ低減したりするお呪い
            SetStyle(ControlStyles.DoubleBuffer, true);
            // Together with DoubleBuffer, these styles make the control do its own painting in
            // WM_PAINT into an off-screen buffer, which OnPaint's region change relies on to
            // redraw without flashing.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // プロミスメール記号
            textPromiseStart.Text = PromiseRapper.getPromiseMailFormat(0);

            // 日付フィールド
            textDateTime.Text = PromiseRapper.getPromiseMailFormat(4);

            // 場所フィールド
            textLocation.Text = PromiseRapper.getPromiseMailFormat(5);

            // 件名フィールド
            textSubject.Text = PromiseRapper.getPromiseMailFormat(6);

            // 内容指定フィールド
            textContent.Text = PromiseRapper.getPromiseMailFormat(7);

            // 決定済みフィールド
            textFixedString.Text = PromiseRapper.getPromiseMailFormat(11);

            // メール結語
            textMailEnd.Text = PromiseRapper.getPromiseMailFormat(2);

            // Snapshot used by closeWindow to throw away unsaved edits.
            mPromiseStart = textPromiseStart.Text;
            mFixedString = textFixedString.Text;
            mMailEnd = textMailEnd.Text;
            mDateTime = textDateTime.Text;
            mLocation = textLocation.Text;
            mSubject = textSubject.Text;
            mContent = textContent.Text;

        }

        // Offにはせず裏に開きっぱなしになっても邪魔にならないフォームになるのでLoad内で座標を調整する
        // 表示位置の調整

        private void RegularSetting_Load(object sender, EventArgs e)
        {
            // pointer is never set in the constructor; it must be assigned before the form is
            // loaded or shown.
            Location = pointer.Location;
        }

        // フォーカス時にテキストを全選択

        private void textBox_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry lets typing replace the whole marker.
            var selectedBox = (WatermarkTextBox)sender;
            selectedBox.SelectAll();
        }

        // プレビューの更新

        private void UpdatePreview(object sender, EventArgs e)
        {

            // Rebuilt from scratch on every TextChanged of any of the seven fields.
            strPrev = "";

            // With the designer defaults the preview reads: ＋, 開始日時～, 終了日時に、, 場所にて, 件名で, 内容。, ＋, a
            // blank line, 変更がある場合はご連絡ください。, a blank line, 以上, and a final blank line.
            strPrev += textPromiseStart.Text + strLineEnd;
            strPrev += "開始日時～" + strLineEnd;
            // No line break follows here, so the date marker is appended to the end-time line as
            // 終了日時に、, and the start-time line gets no marker.
            strPrev += "終了日時";
            strPrev += textDateTime.Text + strLineEnd;
            strPrev += "場所" + textLocation.Text + strLineEnd;
            strPrev += "件名" + textSubject.Text + strLineEnd;
            strPrev += "内容" + textContent.Text;
            strPrev += strLineEnd;
            // The start marker is repeated after the keyword lines, followed by a blank line, then
            // the fixed phrase and the closing phrase.
            strPrev += textPromiseStart.Text + strLineEnd + strLineEnd;
            strPrev += textFixedString.Text + strLineEnd + strLineEnd;
            strPrev += textMailEnd.Text + strLineEnd + strLineEnd;

            // Assigning the whole string replaces any earlier preview text in one step.
            textPreview.Text = strPrev;
        }

        // 表示フィールドの更新

        private void RegularSetting_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == true) 
            {
                // Refreshes the preview on show, so it reflects the field texts even when no
                // TextChanged has fired since the last hide.
                UpdatePreview(sender, e);
                textPromiseStart.Focus();
                // On show, the window takes the main window's position, and on hide it hands its
                // own position back, so the windows open at the same spot.
                Location = pointer.getWindowLocation();
            } 
            else 
            {
                // Runs on every hide, including the hide reached through pointer.closeWindow, so
                // the main window inherits wherever this window was dragged.
                pointer.Location = Location;
            }
        }

        // 定型フォームを更新してフォームを閉じる

        private void buttonRegularSetting_Click(object sender, EventArgs e)
        {

            // An empty field falls back to its watermark, so an empty marker is never stored.
            if (textPromiseStart.Text.Length == 0)
            {
                textPromiseStart.Text = textPromiseStart.WatermarkText;
            }
            if (textFixedString.Text.Length == 0)
            {
                textFixedString.Text = textFixedString.WatermarkText;
            }
            if (textMailEnd.Text.Length == 0)
            {
                textMailEnd.Text = textMailEnd.WatermarkText;
            }
            if (textDateTime.Text.Length == 0)
            {
                textDateTime.Text = textDateTime.WatermarkText;
            }
            if (textLocation.Text.Length == 0)
            {
                textLocation.Text = textLocation.WatermarkText;
            }
            if (textSubject.Text.Length == 0)
            {
                textSubject.Text = textSubject.WatermarkText;
            }
            if (textContent.Text.Length == 0)
            {
                textContent.Text = textContent.WatermarkText;
            }

            // Cleared before closing so that a later closeWindow sees no unsaved edits and does
            // not prompt again.
            textPromiseStart.Modified = false;
            textFixedString.Modified = false;
            textMailEnd.Modified = false;
            textDateTime.Modified = false;
            textLocation.Modified = false;
            textSubject.Modified = false;
            textContent.Modified = false;

            // The constructor reads slots 0, 2, 4, 5, 6, 7 and 11, the same slots saved here, so a
            // value saved and then reloaded lands in the same text box.
            pointer.PromiseRapper.setPromiseMailFormat(textPromiseStart.Text, 0);
            // The start marker is stored under slot 1 as well as slot 0, matching the preview,
            // which shows the same marker both before and after the keyword lines.
            pointer.PromiseRapper.setPromiseMailFormat(textPromiseStart.Text, 1);
            pointer.PromiseRapper.setPromiseMailFormat(textDateTime.Text, 4);
            pointer.PromiseRapper.setPromiseMailFormat(textLocation.Text, 5);
            pointer.PromiseRapper.setPromiseMailFormat(textSubject.Text, 6);
            pointer.PromiseRapper.setPromiseMailFormat(textContent.Text, 7);
            pointer.PromiseRapper.setPromiseMailFormat(textFixedString.Text, 11);
            pointer.PromiseRapper.setPromiseMailFormat(textMailEnd.Text, 2);
            pointer.PromiseRapper.setPromiseMailFormat("", 99);

            // The snapshot now holds the saved values, so a later "No" in closeWindow reverts to
            // these rather than to the values from construction.
            mPromiseStart = textPromiseStart.Text;
            mFixedString = textFixedString.Text;
            mMailEnd = textMailEnd.Text;
            mDateTime = textDateTime.Text;
            mLocation = textLocation.Text;
            mSubject = textSubject.Text;
            mContent = textContent.Text;


            // The snapshot is updated before this call, so any close handling that reaches
            // closeWindow again finds nothing modified.
            CloseButton_Click(sender, e);
        }

        // 全フィールドをwatermarkに戻す

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged, so the preview is rebuilt after each of these
            // assignments. Nothing is written to the wrapper until the user saves.
            textPromiseStart.Text = textPromiseStart.WatermarkText;
            textFixedString.Text = textFixedString.WatermarkText;
            textMailEnd.Text = textMailEnd.WatermarkText;
            textDateTime.Text = textDateTime.WatermarkText;
            textLocation.Text = textLocation.WatermarkText;
            textSubject.Text = textSubject.WatermarkText;
            textContent.Text = textContent.WatermarkText;

            // Setting Text from code clears Modified, so the flags are raised afterwards to make
            // closeWindow still prompt for the reset values.
            textPromiseStart.Modified = true;
            textFixedString.Modified = true;
            textMailEnd.Modified = true;
            textDateTime.Modified = true;
            textLocation.Modified = true;
            textSubject.Modified = true;
            textContent.Modified = true;
        }

        // 変更があれば確認してからフォームを閉じる

        public bool closeWindow()
        {
            // Any one of the seven fields being modified is enough to ask before closing.
            if (textPromiseStart.Modified == true || textFixedString.Modified == true || textMailEnd.Modified == true || textDateTime.Modified == true || textLocation.Modified == true || textSubject.Modified == true || textContent.Modified == true)
            {
                // Modal: this method blocks until the user answers.
                var result = MessageBox.Show(MSG_MODIFY_BODY, MSG_MODIFY_TITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // The save handler itself calls CloseButton_Click, and the call after this
                    // if-block calls it again. On Yes, pointer.closeWindow is therefore reached
                    // twice.
                    buttonRegularSetting_Click(this, new EventArgs());
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel keeps the window open with the edits and the Modified flags
                    // untouched.
                    return false;
                }
                else
                {
                    // "No" discards the edits: the fields are restored from the snapshot, and each
                    // TextChanged refreshes the preview.
                    textPromiseStart.Modified = false;
                    textFixedString.Modified = false;
                    textMailEnd.Modified = false;
                    textDateTime.Modified = false;
                    textLocation.Modified = false;
                    textSubject.Modified = false;
                    textContent.Modified = false;

                    textPromiseStart.Text = mPromiseStart;
                    textFixedString.Text = mFixedString;
                    textMailEnd.Text = mMailEnd;
                    textDateTime.Text = mDateTime;
                    textLocation.Text = mLocation;
                    textSubject.Text = mSubject;
                    textContent.Text = mContent;
                }
            }

            // Reached on Yes, on No and when nothing was modified. Only Cancel returns before
            // this.
            CloseButton_Click(this, new EventArgs());
            // Tells the caller the window was handed to pointer for closing. A result of false
            // means only that the user chose Cancel.
            return true;
        }


        // ショートカット追加

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Alt+S and Alt+D work even though the buttons have TabStop off and never take focus.
            if (keyData == (Keys.Alt | Keys.S))
            {
                buttonRegularSetting_Click(this, new EventArgs());
                // Returning true consumes the key, so the keystroke never reaches the focused text
                // box.
                return true;
            }

            if (keyData == (Keys.Alt | Keys.D))
            {
                buttonDefault_Click(this, new EventArgs());
                return true;
            }

            // Every other key takes the normal path, including typing into the fields.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // タブ行の移動ボタンのクリックイベント
        // クリックされたら各フォームを開く
        private void tabInputAssist_Click(object sender, EventArgs e)
        {
            // Forwards to the main window's handler with the tab button as sender. This window
            // does not close or hide itself here.
            pointer.InputAssist_Click(sender, e);
        }

        private void tabEnvSetting_Click(object sender, EventArgs e)
        {
            pointer.EnvSetting_Click(sender, e);
        }

        // フォームが閉じられる直前に呼び出される

        private void RegularSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is intercepted. For every other reason the close proceeds and the
            // form is disposed as usual.
            switch (e.CloseReason)
            {
                // 原因不明
                case CloseReason.None:
                // Windowsのシャットダウンから起動されました
                case CloseReason.WindowsShutDown:
                // MDI親フォームが閉じられた
                case CloseReason.MdiFormClosing:
                    // These reasons fall through with no action, so the close proceeds.
                    break;

                // ユーザー終了を伴う操作（Alt + F4、×ボタン）
                case CloseReason.UserClosing:

                    // The user's close is turned into the same path as the close button, and the
                    // real close is cancelled, so the form object survives for reuse. Other close
                    // reasons are let through.
                    CloseButton_Click(sender, e);
                    // Without this cancel, Alt+F4 would dispose the form, and a later show through
                    // pointer would find a disposed object.
                    e.Cancel = true;
                    break;

                // タスクマネージャの停止
                // 親と一緒に閉じる時
                // プログラムから閉じられた

                default:
                    // Task Manager, owner-form and application-exit closes also proceed.
                    break;
            }
        }

        
        // 各フォームのクリックイベント
        // クリックされたら各フォームを隠す
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Every close route funnels through here, so the main window decides what closing this
            // window means.
            pointer.closeWindow(this);
        }

        // プレビュー表示切替ボタン

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            // The flag starts true, because the designer layout shows the preview.
            if (blPreviewDisp == true) 
            {
                // Equals the preview box width: with the designer layout, 567 - 369 = 198. The
                // preview button then moves from 570 to 372, and OnPaint pulls the right rounded
                // edge in by the same 198.
                nRightMargin = textPreview.Right - textPreview.Location.X;

                // OverChange is off for this button, so OverImage serves only as the arrow shown
                // in the collapsed state.
                buttonPreview.BackgroundImage = buttonPreview.OverImage;
                buttonPreview.Location = new Point(buttonPreview.Location.X - nRightMargin, buttonPreview.Location.Y);
                // With the designer layout the close button goes from x 560 to 362 and stays 10
                // pixels left of the preview button.
                buttonClose.Location = new Point(buttonClose.Location.X - nRightMargin, buttonClose.Location.Y);

                textPreview.Hide();
                labelPreview.Hide();

                // Form.Width itself does not change. The next OnPaint shrinks the visible Region
                // by nRightMargin instead, so the hidden right strip still exists but is clipped
                // away.
                BackgroundImage = Properties.Resources.back_only_hide;
            } 
            else 
            {
                buttonPreview.BackgroundImage = buttonPreview.NormalImage;
                buttonPreview.Location = new Point(buttonPreview.Location.X + nRightMargin, buttonPreview.Location.Y);
                buttonClose.Location = new Point(buttonClose.Location.X + nRightMargin, buttonClose.Location.Y);

                textPreview.Show();
                labelPreview.Show();

                // Restores the designer background, which has room for the preview column.
                BackgroundImage = Properties.Resources.back_only;

                // Cleared only after the buttons have been moved back by the stored width;
                // clearing it earlier would leave them shifted left.
                nRightMargin = 0;
            }

            // The flag is flipped after both branches, so the two branches always alternate.
            blPreviewDisp = !blPreviewDisp;
        }

        // <フォーム移動のおまじない>

        // フォームのマウスドラッグ移動 

        private void RegularSetting_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button is recorded, so right or middle presses do not start a drag.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                mousePoint = new Point(e.X, e.Y);
            }
        }

        // フォームのマウスドラッグ移動 

        private void RegularSetting_MouseMove(object sender, MouseEventArgs e)
        {
            // During a move, e.Button holds the buttons still pressed, so the form moves only
            // while the left button is down. Only drags that start on the form's own surface
            // count, because the handlers are attached to the form and not to its child controls.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // mousePoint is in client coordinates, and the form moves with the cursor, so the
                // grab offset stays fixed during the drag.
                Left += (e.X - mousePoint.X);
                // Example: a grab at client (50,20) with the cursor moving to (53,22) shifts the
                // form by (+3,+2). After the move the cursor is back at (50,20) in client
                // coordinates.
                Top += (e.Y - mousePoint.Y);
            }
        }

        // </フォーム移動のおまじない>

        // 白い背景を角丸くするお呪い

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paint draws the background image before the region is reset.
            base.OnPaint(pe);

            int width = 0;
            using (Pen pen = new Pen(Color.Black, width))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // Each arc is drawn in a Curvature-sized square, 16 by 16, giving corners with a
                // radius of 8.
                int X = Curvature;
                int Y = Curvature;

                // Keeps the arc box from exceeding the form size when the form is smaller than
                // Curvature.
                if (Curvature > this.Width) X = this.Width;
                if (Curvature > this.Height) Y = this.Height;

                var path = new System.Drawing.Drawing2D.GraphicsPath();
                // With a width of 600 and the preview shown, the right arcs start at 600 - 26 =
                // 574. With it hidden, they start at 376. The region is rebuilt on every paint, so
                // the collapsed shape follows nRightMargin.
                path.AddArc(Width - RightOffset - nRightMargin, TopOffset, X, Y, 270, 90);
                // The arcs are added clockwise: top-right from 270 degrees, then bottom-right,
                // bottom-left and top-left. The path joins each arc to the next with a straight
                // line, closing a rounded rectangle from about x 10 to 590 and y 9 to 389 on a 600
                // by 400 form.
                path.AddArc(Width - RightOffset - nRightMargin, Height - BottomOffset, X, Y, 0, 90);
                path.AddArc(LeftOffset, Height - BottomOffset, X, Y, 90, 90);
                path.AddArc(LeftOffset, TopOffset, X, Y, 180, 90);

                // Everything outside the path becomes transparent and unclickable, which gives the
                // borderless form its rounded outline.
                Region = new Region(path);
                path.Dispose();
            }
        }

        // 使用中のリソースをすべてクリーンアップ

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposal releases the form's window handle and the child controls added in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        // デザイナ用のレイアウト

        private void InitializeComponent()
        {
            System.Windows.Forms.Label labelMail;
            System.Windows.Forms.Label labelPromiseEnd;
            System.Windows.Forms.Label labelContent;
            System.Windows.Forms.Label labelPromiseStart;
            PromiseControl.PromiseButton buttonRegularSetting;
            System.Windows.Forms.Label labelInfomation;
            System.Windows.Forms.Label labelLocation;
            System.Windows.Forms.Label labelSubject;
            System.Windows.Forms.Label labelDate;
            PromiseControl.PromiseButton buttonDefault;
            PromiseControl.PromiseButton tabEnvSetting;
            PromiseControl.PromiseButton tabInputAssist;
            PromiseControl.PromiseButton tabRegularSetting;
            System.Windows.Forms.GroupBox groupInfomation;
            System.Windows.Forms.GroupBox groupRegular;
            System.Windows.Forms.GroupBox groupKeyword;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegularSetting));
            this.textDateTime = new PromiseControl.WatermarkTextBox();
            this.textSubject = new PromiseControl.WatermarkTextBox();
            this.textLocation = new PromiseControl.WatermarkTextBox();
            this.textContent = new PromiseControl.WatermarkTextBox();
            this.textPromiseStart = new PromiseControl.WatermarkTextBox();
            this.textFixedString = new PromiseControl.WatermarkTextBox();
            this.textMailEnd = new PromiseControl.WatermarkTextBox();
            this.textPreview = new System.Windows.Forms.RichTextBox();
            this.buttonClose = new PromiseControl.PromiseButton();
            this.buttonPreview = new PromiseControl.PromiseButton();
            this.labelPreview = new System.Windows.Forms.Label();
            labelMail = new System.Windows.Forms.Label();
            labelPromiseEnd = new System.Windows.Forms.Label();
            labelContent = new System.Windows.Forms.Label();
            labelPromiseStart = new System.Windows.Forms.Label();
            buttonRegularSetting = new PromiseControl.PromiseButton();
            labelInfomation = new System.Windows.Forms.Label();
            labelLocation = new System.Windows.Forms.Label();
            labelSubject = new System.Windows.Forms.Label();
            labelDate = new System.Windows.Forms.Label();
            buttonDefault = new PromiseControl.PromiseButton();
            tabEnvSetting = new PromiseControl.PromiseButton();
            tabInputAssist = new PromiseControl.PromiseButton();
            tabRegularSetting = new PromiseControl.PromiseButton();
            groupInfomation = new System.Windows.Forms.GroupBox();
            groupRegular = new System.Windows.Forms.GroupBox();
            groupKeyword = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(buttonRegularSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabEnvSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabInputAssist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabRegularSetting)).BeginInit();
            groupInfomation.SuspendLayout();
            groupRegular.SuspendLayout();
            groupKeyword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMail
            // 
            labelMail.AutoSize = true;
            labelMail.BackColor = System.Drawing.Color.Transparent;
            labelMail.Cursor = System.Windows.Forms.Cursors.Default;
            labelMail.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelMail.ForeColor = System.Drawing.Color.Black;
            labelMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelMail.Location = new System.Drawing.Point(19, 185);
            labelMail.Name = "labelMail";
            labelMail.Size = new System.Drawing.Size(57, 12);
            labelMail.TabIndex = 0;
            labelMail.Text = "メール結語";
            labelMail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPromiseEnd
            // 
            labelPromiseEnd.AutoSize = true;
            labelPromiseEnd.BackColor = System.Drawing.Color.Transparent;
            labelPromiseEnd.Cursor = System.Windows.Forms.Cursors.Default;
            labelPromiseEnd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelPromiseEnd.ForeColor = System.Drawing.Color.Black;
            labelPromiseEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelPromiseEnd.Location = new System.Drawing.Point(19, 163);
            labelPromiseEnd.Name = "labelPromiseEnd";
            labelPromiseEnd.Size = new System.Drawing.Size(96, 12);
            labelPromiseEnd.TabIndex = 0;
            labelPromiseEnd.Text = "決定済みフィールド";
            labelPromiseEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelContent
            // 
            labelContent.AutoSize = true;
            labelContent.BackColor = System.Drawing.Color.Transparent;
            labelContent.Cursor = System.Windows.Forms.Cursors.Default;
            labelContent.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelContent.ForeColor = System.Drawing.Color.Black;
            labelContent.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelContent.Location = new System.Drawing.Point(10, 96);
            labelContent.Name = "labelContent";
            labelContent.Size = new System.Drawing.Size(97, 12);
            labelContent.TabIndex = 0;
            labelContent.Text = "内容指定フィールド";
            labelContent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPromiseStart
            // 
            labelPromiseStart.AutoSize = true;
            labelPromiseStart.BackColor = System.Drawing.Color.Transparent;
            labelPromiseStart.Cursor = System.Windows.Forms.Cursors.Default;
            labelPromiseStart.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelPromiseStart.ForeColor = System.Drawing.Color.Black;
            labelPromiseStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelPromiseStart.Location = new System.Drawing.Point(19, 18);
            labelPromiseStart.Name = "labelPromiseStart";
            labelPromiseStart.Size = new System.Drawing.Size(91, 12);
            labelPromiseStart.TabIndex = 0;
            labelPromiseStart.Text = "プロミスメール記号";
            labelPromiseStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonRegularSetting
            // 
            buttonRegularSetting.BackColor = System.Drawing.Color.Transparent;
            buttonRegularSetting.BackgroundImage = global::PromiseMailGUI.Properties.Resources.setting_button_1;
            buttonRegularSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonRegularSetting.ForeColor = System.Drawing.Color.White;
            buttonRegularSetting.Location = new System.Drawing.Point(36, 352);
            buttonRegularSetting.Margin = new System.Windows.Forms.Padding(0);
            buttonRegularSetting.Name = "buttonRegularSetting";
            buttonRegularSetting.NormalImage = global::PromiseMailGUI.Properties.Resources.setting_button_1;
            buttonRegularSetting.OverChange = true;
            buttonRegularSetting.OverImage = global::PromiseMailGUI.Properties.Resources.setting_button_2;
            buttonRegularSetting.Size = new System.Drawing.Size(58, 24);
            buttonRegularSetting.TabIndex = 3;
            buttonRegularSetting.TabStop = false;
            buttonRegularSetting.Text = "設定(&S)";
            buttonRegularSetting.Click += new System.EventHandler(this.buttonRegularSetting_Click);
            // 
            // labelInfomation
            // 
            labelInfomation.AutoSize = true;
            labelInfomation.BackColor = System.Drawing.Color.Transparent;
            labelInfomation.Location = new System.Drawing.Point(6, 15);
            labelInfomation.Name = "labelInfomation";
            labelInfomation.Size = new System.Drawing.Size(306, 36);
            labelInfomation.TabIndex = 0;
            labelInfomation.Text = "\u3000プロミスメールでは、「日時」と「場所」「件名」「内容」の４項目を\r\n解析して、スケジュールに自動的に登録する事ができます。\r\n\u3000ここでは、各項目に必要なキーワードを指定します。";
            // 
            // labelLocation
            // 
            labelLocation.AutoSize = true;
            labelLocation.BackColor = System.Drawing.Color.Transparent;
            labelLocation.Cursor = System.Windows.Forms.Cursors.Default;
            labelLocation.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelLocation.ForeColor = System.Drawing.Color.Black;
            labelLocation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelLocation.Location = new System.Drawing.Point(10, 46);
            labelLocation.Name = "labelLocation";
            labelLocation.Size = new System.Drawing.Size(97, 12);
            labelLocation.TabIndex = 0;
            labelLocation.Text = "場所指定フィールド";
            labelLocation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSubject
            // 
            labelSubject.AutoSize = true;
            labelSubject.BackColor = System.Drawing.Color.Transparent;
            labelSubject.Cursor = System.Windows.Forms.Cursors.Default;
            labelSubject.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelSubject.ForeColor = System.Drawing.Color.Black;
            labelSubject.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelSubject.Location = new System.Drawing.Point(10, 71);
            labelSubject.Name = "labelSubject";
            labelSubject.Size = new System.Drawing.Size(97, 12);
            labelSubject.TabIndex = 0;
            labelSubject.Text = "件名指定フィールド";
            labelSubject.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDate
            // 
            labelDate.AutoSize = true;
            labelDate.BackColor = System.Drawing.Color.Transparent;
            labelDate.Cursor = System.Windows.Forms.Cursors.Default;
            labelDate.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelDate.ForeColor = System.Drawing.Color.Black;
            labelDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            labelDate.Location = new System.Drawing.Point(10, 21);
            labelDate.Name = "labelDate";
            labelDate.Size = new System.Drawing.Size(97, 12);
            labelDate.TabIndex = 0;
            labelDate.Text = "日時指定フィールド";
            labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonDefault
            // 
            buttonDefault.BackColor = System.Drawing.Color.Transparent;
            buttonDefault.BackgroundImage = global::PromiseMailGUI.Properties.Resources.default_button_1;
            buttonDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            buttonDefault.ForeColor = System.Drawing.Color.White;
            buttonDefault.Location = new System.Drawing.Point(94, 352);
            buttonDefault.Margin = new System.Windows.Forms.Padding(0);
            buttonDefault.Name = "buttonDefault";
            buttonDefault.NormalImage = global::PromiseMailGUI.Properties.Resources.default_button_1;
            buttonDefault.OverChange = true;
            buttonDefault.OverImage = global::PromiseMailGUI.Properties.Resources.default_button_2;
            buttonDefault.Size = new System.Drawing.Size(121, 24);
            buttonDefault.TabIndex = 4;
            buttonDefault.TabStop = false;
            buttonDefault.Text = "デフォルトに戻す(&D)";
            buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // tabEnvSetting
            // 
            tabEnvSetting.BackColor = System.Drawing.Color.Transparent;
            tabEnvSetting.BackgroundImage = global::PromiseMailGUI.Properties.Resources._1c;
            tabEnvSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabEnvSetting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            tabEnvSetting.ForeColor = System.Drawing.Color.Black;
            tabEnvSetting.Location = new System.Drawing.Point(254, 23);
            tabEnvSetting.Margin = new System.Windows.Forms.Padding(0);
            tabEnvSetting.Name = "tabEnvSetting";
            tabEnvSetting.NormalImage = global::PromiseMailGUI.Properties.Resources._1c;
            tabEnvSetting.OverChange = true;
            tabEnvSetting.OverImage = global::PromiseMailGUI.Properties.Resources._3c;
            tabEnvSetting.Size = new System.Drawing.Size(109, 24);
            tabEnvSetting.TabIndex = 11;
            tabEnvSetting.TabStop = false;
            tabEnvSetting.Click += new System.EventHandler(this.tabEnvSetting_Click);
            // 
            // tabInputAssist
            // 
            tabInputAssist.BackColor = System.Drawing.Color.Transparent;
            tabInputAssist.BackgroundImage = global::PromiseMailGUI.Properties.Resources._1a;
            tabInputAssist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabInputAssist.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            tabInputAssist.ForeColor = System.Drawing.Color.Black;
            tabInputAssist.Location = new System.Drawing.Point(36, 23);
            tabInputAssist.Margin = new System.Windows.Forms.Padding(0);
            tabInputAssist.Name = "tabInputAssist";
            tabInputAssist.NormalImage = global::PromiseMailGUI.Properties.Resources._1a;
            tabInputAssist.OverChange = true;
            tabInputAssist.OverImage = global::PromiseMailGUI.Properties.Resources._3a;
            tabInputAssist.Size = new System.Drawing.Size(109, 24);
            tabInputAssist.TabIndex = 9;
            tabInputAssist.TabStop = false;
            tabInputAssist.Click += new System.EventHandler(this.tabInputAssist_Click);
            // 
            // tabRegularSetting
            // 
            tabRegularSetting.BackColor = System.Drawing.Color.Transparent;
            tabRegularSetting.BackgroundImage = global::PromiseMailGUI.Properties.Resources._3b;
            tabRegularSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            tabRegularSetting.Enabled = false;
            tabRegularSetting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            tabRegularSetting.ForeColor = System.Drawing.Color.Black;
            tabRegularSetting.Location = new System.Drawing.Point(145, 23);
            tabRegularSetting.Margin = new System.Windows.Forms.Padding(0);
            tabRegularSetting.Name = "tabRegularSetting";
            tabRegularSetting.NormalImage = global::PromiseMailGUI.Properties.Resources._3b;
            tabRegularSetting.OverChange = true;
            tabRegularSetting.OverImage = global::PromiseMailGUI.Properties.Resources._3b;
            tabRegularSetting.Size = new System.Drawing.Size(109, 24);
            tabRegularSetting.TabIndex = 10;
            tabRegularSetting.TabStop = false;
            // 
            // groupInfomation
            // 
            groupInfomation.BackColor = System.Drawing.Color.Transparent;
            groupInfomation.Controls.Add(labelInfomation);
            groupInfomation.Location = new System.Drawing.Point(36, 64);
            groupInfomation.Name = "groupInfomation";
            groupInfomation.Size = new System.Drawing.Size(328, 58);
            groupInfomation.TabIndex = 0;
            groupInfomation.TabStop = false;
            groupInfomation.Text = "プロミスメール";
            // 
            // groupRegular
            // 
            groupRegular.BackColor = System.Drawing.Color.Transparent;
            groupRegular.Controls.Add(groupKeyword);
            groupRegular.Controls.Add(this.textPromiseStart);
            groupRegular.Controls.Add(labelPromiseStart);
            groupRegular.Controls.Add(this.textFixedString);
            groupRegular.Controls.Add(labelPromiseEnd);
            groupRegular.Controls.Add(this.textMailEnd);
            groupRegular.Controls.Add(labelMail);
            groupRegular.Location = new System.Drawing.Point(36, 128);
            groupRegular.Name = "groupRegular";
            groupRegular.Size = new System.Drawing.Size(328, 212);
            groupRegular.TabIndex = 1;
            groupRegular.TabStop = false;
            groupRegular.Text = "定型フォーム";
            // 
            // groupKeyword
            // 
            groupKeyword.BackColor = System.Drawing.Color.Transparent;
            groupKeyword.Controls.Add(this.textDateTime);
            groupKeyword.Controls.Add(labelDate);
            groupKeyword.Controls.Add(this.textSubject);
            groupKeyword.Controls.Add(this.textLocation);
            groupKeyword.Controls.Add(labelLocation);
            groupKeyword.Controls.Add(labelSubject);
            groupKeyword.Controls.Add(labelContent);
            groupKeyword.Controls.Add(this.textContent);
            groupKeyword.Location = new System.Drawing.Point(9, 36);
            groupKeyword.Name = "groupKeyword";
            groupKeyword.Size = new System.Drawing.Size(313, 118);
            groupKeyword.TabIndex = 1;
            groupKeyword.TabStop = false;
            groupKeyword.Text = "キーワード";
            // 
            // textDateTime
            // 
            this.textDateTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textDateTime.BackgroundColor = System.Drawing.SystemColors.Window;
            this.textDateTime.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textDateTime.Location = new System.Drawing.Point(124, 18);
            this.textDateTime.MaxLength = 50;
            this.textDateTime.Name = "textDateTime";
            this.textDateTime.Size = new System.Drawing.Size(179, 19);
            this.textDateTime.TabIndex = 0;
            this.textDateTime.Text = "に、";
            this.textDateTime.WatermarkBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textDateTime.WatermarkColor = System.Drawing.Color.Gray;
            this.textDateTime.WatermarkText = "に、";
            this.textDateTime.TextChanged += new System.EventHandler(this.UpdatePreview);
            this.textDateTime.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textSubject
            // 
            this.textSubject.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textSubject.BackgroundColor = System.Drawing.SystemColors.Window;
            this.textSubject.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textSubject.Location = new System.Drawing.Point(124, 68);
            this.textSubject.MaxLength = 50;
            this.textSubject.Name = "textSubject";
            this.textSubject.Size = new System.Drawing.Size(179, 19);
            this.textSubject.TabIndex = 2;
            this.textSubject.Text = "で";
            this.textSubject.WatermarkBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textSubject.WatermarkColor = System.Drawing.Color.Gray;
            this.textSubject.WatermarkText = "で";
            this.textSubject.TextChanged += new System.EventHandler(this.UpdatePreview);
            this.textSubject.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textLocation
            // 
            this.textLocation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textLocation.BackgroundColor = System.Drawing.SystemColors.Window;
            this.textLocation.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textLocation.Location = new System.Drawing.Point(124, 43);
            this.textLocation.MaxLength = 50;
            this.textLocation.Name = "textLocation";
            this.textLocation.Size = new System.Drawing.Size(179, 19);
            this.textLocation.TabIndex = 1;
            this.textLocation.Text = "にて";
            this.textLocation.WatermarkBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textLocation.WatermarkColor = System.Drawing.Color.Gray;
            this.textLocation.WatermarkText = "にて";
            this.textLocation.TextChanged += new System.EventHandler(this.UpdatePreview);
            this.textLocation.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textContent
            // 
            this.textContent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textContent.BackgroundColor = System.Drawing.SystemColors.Window;
            this.textContent.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textContent.Location = new System.Drawing.Point(124, 93);
            this.textContent.MaxLength = 50;
            this.textContent.Name = "textContent";
            this.textContent.Size = new System.Drawing.Size(179, 19);
            this.textContent.TabIndex = 3;
            this.textContent.Text = "。";
            this.textContent.WatermarkBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textContent.WatermarkColor = System.Drawing.Color.Gray;
            this.textContent.WatermarkText = "。";
            this.textContent.TextChanged += new System.EventHandler(this.UpdatePreview);
            this.textContent.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textPromiseStart
            // 
            this.textPromiseStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textPromiseStart.BackgroundColor = System.Drawing.SystemColors.Window;
            this.textPromiseStart.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textPromiseStart.Location = new System.Drawing.Point(133, 15);
            this.textPromiseStart.MaxLength = 50;
            this.textPromiseStart.Name = "textPromiseStart";
            this.textPromiseStart.Size = new System.Drawing.Size(179, 19);
            this.textPromiseStart.TabIndex = 0;
            this.textPromiseStart.Text = "＋";
            this.textPromiseStart.WatermarkBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textPromiseStart.WatermarkColor = System.Drawing.Color.Gray;
            this.textPromiseStart.WatermarkText = "＋";
            this.textPromiseStart.TextChanged += new System.EventHandler(this.UpdatePreview);
            this.textPromiseStart.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textFixedString
            // 
            this.textFixedString.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textFixedString.BackgroundColor = System.Drawing.SystemColors.Window;
            this.textFixedString.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textFixedString.Location = new System.Drawing.Point(133, 160);
            this.textFixedString.MaxLength = 50;
            this.textFixedString.Name = "textFixedString";
            this.textFixedString.Size = new System.Drawing.Size(179, 19);
            this.textFixedString.TabIndex = 2;
            this.textFixedString.Text = "変更がある場合はご連絡ください。";
            this.textFixedString.WatermarkBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textFixedString.WatermarkColor = System.Drawing.Color.Gray;
            this.textFixedString.WatermarkText = "変更がある場合はご連絡ください。";
            this.textFixedString.TextChanged += new System.EventHandler(this.UpdatePreview);
            this.textFixedString.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textMailEnd
            // 
            this.textMailEnd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textMailEnd.BackgroundColor = System.Drawing.SystemColors.Window;
            this.textMailEnd.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textMailEnd.Location = new System.Drawing.Point(133, 185);
            this.textMailEnd.MaxLength = 50;
            this.textMailEnd.Name = "textMailEnd";
            this.textMailEnd.Size = new System.Drawing.Size(179, 19);
            this.textMailEnd.TabIndex = 3;
            this.textMailEnd.Text = "以上";
            this.textMailEnd.WatermarkBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.textMailEnd.WatermarkColor = System.Drawing.Color.Gray;
            this.textMailEnd.WatermarkText = "以上";
            this.textMailEnd.TextChanged += new System.EventHandler(this.UpdatePreview);
            this.textMailEnd.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textPreview
            // 
            this.textPreview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textPreview.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textPreview.Location = new System.Drawing.Point(369, 79);
            this.textPreview.Name = "textPreview";
            this.textPreview.ReadOnly = true;
            this.textPreview.Size = new System.Drawing.Size(198, 261);
            this.textPreview.TabIndex = 2;
            this.textPreview.TabStop = false;
            this.textPreview.Text = "";
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BackgroundImage = global::PromiseMailGUI.Properties.Resources.cross;
            this.buttonClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonClose.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(560, 28);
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
            // buttonPreview
            // 
            this.buttonPreview.BackColor = System.Drawing.Color.Transparent;
            this.buttonPreview.BackgroundImage = global::PromiseMailGUI.Properties.Resources.arrow_l;
            this.buttonPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPreview.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonPreview.ForeColor = System.Drawing.Color.White;
            this.buttonPreview.Location = new System.Drawing.Point(570, 9);
            this.buttonPreview.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.NormalImage = global::PromiseMailGUI.Properties.Resources.arrow_l;
            this.buttonPreview.OverChange = false;
            this.buttonPreview.OverImage = global::PromiseMailGUI.Properties.Resources.arrow_r;
            this.buttonPreview.Size = new System.Drawing.Size(22, 395);
            this.buttonPreview.TabIndex = 13;
            this.buttonPreview.TabStop = false;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.BackColor = System.Drawing.Color.Transparent;
            this.labelPreview.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelPreview.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelPreview.ForeColor = System.Drawing.Color.Black;
            this.labelPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPreview.Location = new System.Drawing.Point(370, 64);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(49, 12);
            this.labelPreview.TabIndex = 0;
            this.labelPreview.Text = "プレビュー";
            this.labelPreview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegularSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::PromiseMailGUI.Properties.Resources.back_only;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.ControlBox = false;
            this.Controls.Add(groupRegular);
            this.Controls.Add(groupInfomation);
            this.Controls.Add(this.labelPreview);
            this.Controls.Add(this.textPreview);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(buttonDefault);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(tabEnvSetting);
            this.Controls.Add(buttonRegularSetting);
            this.Controls.Add(tabInputAssist);
            this.Controls.Add(tabRegularSetting);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(100, 100);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "RegularSetting";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.RegularSetting_Load);
            this.VisibleChanged += new System.EventHandler(this.RegularSetting_VisibleChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RegularSetting_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegularSetting_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RegularSetting_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(buttonRegularSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabEnvSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabInputAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabRegularSetting)).EndInit();
            groupInfomation.ResumeLayout(false);
            groupInfomation.PerformLayout();
            groupRegular.ResumeLayout(false);
            groupRegular.PerformLayout();
            groupKeyword.ResumeLayout(false);
            groupKeyword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
