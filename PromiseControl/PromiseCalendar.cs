/*
 * A month calendar control that shows 42 day labels as a six-by-seven grid, Sunday first, and lets
 * the user drag with the mouse across the labels to pick a date range. calendar_create fills the
 * grid for the month in dt and stores each cell's date in calendarMapping, and the previous and
 * next buttons move dt by one month and rebuild the grid. A press on a label starts a selection.
 * Later mouse moves map the cursor to a grid cell and set StartDate and EndDate in date order.
 * fill_label then paints every cell inside that range. Each assignment to either date raises
 * DateChange.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PromiseControl
{
    /// <summary>
    /// Cell index n of the grid is row n / 7 and column n % 7. Each date label's Name ends in n and
    /// its TabIndex is n, and the code relies on both: Name to find a label in Controls, TabIndex
    /// to find the pressed cell.
    /// </summary>
    public class PromiseCalendar : UserControl
    {
        //カレンダーの日付ラベル数
        private const int MAX_DATE_COUNT = 42;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shows the displayed year and month; calendar_create overwrites the text set by the
        /// designer.
        /// </summary>
        private System.Windows.Forms.Label labelTitle;
        /// <summary>
        /// The date label fields cover cells 0 to 41 except cell 7, which InitializeComponent
        /// creates as a local. Code that needs a cell looks it up in Controls by Name, and that
        /// lookup finds cell 7 as well.
        /// </summary>
        private System.Windows.Forms.Label labelDate0;
        private System.Windows.Forms.Label labelDate1;
        private System.Windows.Forms.Label labelDate2;
        private System.Windows.Forms.Label labelDate3;
        private System.Windows.Forms.Label labelDate4;
        private System.Windows.Forms.Label labelDate5;
        private System.Windows.Forms.Label labelDate6;
        private System.Windows.Forms.Label labelDate8;
        private System.Windows.Forms.Label labelDate9;
        private System.Windows.Forms.Label labelDate10;
        private System.Windows.Forms.Label labelDate11;
        private System.Windows.Forms.Label labelDate12;
        private System.Windows.Forms.Label labelDate13;
        private System.Windows.Forms.Label labelDate14;
        private System.Windows.Forms.Label labelDate15;
        private System.Windows.Forms.Label labelDate16;
        private System.Windows.Forms.Label labelDate17;
        private System.Windows.Forms.Label labelDate18;
        private System.Windows.Forms.Label labelDate19;
        private System.Windows.Forms.Label labelDate20;
        private System.Windows.Forms.Label labelDate21;
        private System.Windows.Forms.Label labelDate22;
        private System.Windows.Forms.Label labelDate23;
        private System.Windows.Forms.Label labelDate24;
        private System.Windows.Forms.Label labelDate25;
        private System.Windows.Forms.Label labelDate26;
        private System.Windows.Forms.Label labelDate27;
        private System.Windows.Forms.Label labelDate28;
        private System.Windows.Forms.Label labelDate29;
        private System.Windows.Forms.Label labelDate30;
        private System.Windows.Forms.Label labelDate31;
        private System.Windows.Forms.Label labelDate32;
        private System.Windows.Forms.Label labelDate33;
        private System.Windows.Forms.Label labelDate34;
        private System.Windows.Forms.Label labelDate35;
        private System.Windows.Forms.Label labelDate36;
        private System.Windows.Forms.Label labelDate37;
        private System.Windows.Forms.Label labelDate38;
        private System.Windows.Forms.Label labelDate39;
        private System.Windows.Forms.Label labelDate40;
        private System.Windows.Forms.Label labelDate41;

        //表示中の月
        private DateTime dt;

        //マウスの左クリックによるフラグ
        private bool mouseDown;

        //カレンダー上の左上／右下の座標
        private Point calendarTopLeft;
        /// <summary>
        /// Taken in the constructor from the locations of labelDate0 and labelDate41. MouseMove
        /// clamps the cursor between these two points so the computed cell stays inside the grid.
        /// </summary>
        private Point calendarBottomRight;

        //日付変更イベント
        private EventHandler onDateChange;

        //当月の日付算出開始位置
        private int nCalendarOffset;

        //選択開始ラベルの位置
        private Point selectLabel;

        //前回のマウス移動時のラベル位置
        private Point beforeMovePoint;

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： Dispose
        /// 機能概要    ： ランタイム終了時にオブジェクトを退避するためのメソッド
        /// 備考        ： なし
        /// 引数        : disposing 退避するオブジェクト名  
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer, and only
            // when it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Base disposal also disposes the child labels and buttons that were added to
            // Controls.
            base.Dispose(disposing);    //常用なので原則居じらない
        }

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： InitializeComponent
        /// 機能概要    ： UI画面コンポーネントの初期化メソッド
        ///               ※デザイナから生成されるためプロパティ等をいじらない。
        /// 備考        ： なし
        /// 引数        : なし 
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            ///日付ラベルの定義
            this.labelDate0 = new System.Windows.Forms.Label();
            this.labelDate14 = new System.Windows.Forms.Label();
            this.labelDate21 = new System.Windows.Forms.Label();
            this.labelDate28 = new System.Windows.Forms.Label();
            this.labelDate6 = new System.Windows.Forms.Label();
            this.labelDate13 = new System.Windows.Forms.Label();
            this.labelDate20 = new System.Windows.Forms.Label();
            this.labelDate27 = new System.Windows.Forms.Label();
            this.labelDate34 = new System.Windows.Forms.Label();
            this.labelDate5 = new System.Windows.Forms.Label();
            this.labelDate4 = new System.Windows.Forms.Label();
            this.labelDate3 = new System.Windows.Forms.Label();
            this.labelDate2 = new System.Windows.Forms.Label();
            this.labelDate1 = new System.Windows.Forms.Label();
            this.labelDate12 = new System.Windows.Forms.Label();
            this.labelDate11 = new System.Windows.Forms.Label();
            this.labelDate10 = new System.Windows.Forms.Label();
            this.labelDate9 = new System.Windows.Forms.Label();
            this.labelDate8 = new System.Windows.Forms.Label();
            this.labelDate19 = new System.Windows.Forms.Label();
            this.labelDate18 = new System.Windows.Forms.Label();
            this.labelDate17 = new System.Windows.Forms.Label();
            this.labelDate16 = new System.Windows.Forms.Label();
            this.labelDate15 = new System.Windows.Forms.Label();
            this.labelDate26 = new System.Windows.Forms.Label();
            this.labelDate25 = new System.Windows.Forms.Label();
            this.labelDate24 = new System.Windows.Forms.Label();
            this.labelDate23 = new System.Windows.Forms.Label();
            this.labelDate22 = new System.Windows.Forms.Label();
            this.labelDate33 = new System.Windows.Forms.Label();
            this.labelDate32 = new System.Windows.Forms.Label();
            this.labelDate31 = new System.Windows.Forms.Label();
            this.labelDate30 = new System.Windows.Forms.Label();
            this.labelDate29 = new System.Windows.Forms.Label();
            this.labelDate40 = new System.Windows.Forms.Label();
            this.labelDate39 = new System.Windows.Forms.Label();
            this.labelDate38 = new System.Windows.Forms.Label();
            this.labelDate37 = new System.Windows.Forms.Label();
            this.labelDate36 = new System.Windows.Forms.Label();
            this.labelDate41 = new System.Windows.Forms.Label();
            this.labelDate35 = new System.Windows.Forms.Label();

            ///曜日ラベルの定義
            Label labelDayOfWeek0 = new System.Windows.Forms.Label();
            Label labelDayOfWeek1 = new System.Windows.Forms.Label();
            Label labelDayOfWeek2 = new System.Windows.Forms.Label();
            Label labelDayOfWeek3 = new System.Windows.Forms.Label();
            Label labelDayOfWeek4 = new System.Windows.Forms.Label();
            Label labelDayOfWeek5 = new System.Windows.Forms.Label();
            Label labelDayOfWeek6 = new System.Windows.Forms.Label();
            Label labelDate7 = new System.Windows.Forms.Label();

            PromiseButton buttonPrev = new PromiseButton();
            PromiseButton buttonNext = new PromiseButton();

            ((System.ComponentModel.ISupportInitialize)(buttonPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonNext)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDayOfWeek0
            // 
            labelDayOfWeek0.AutoSize = true;
            labelDayOfWeek0.BackColor = System.Drawing.Color.Transparent;
            labelDayOfWeek0.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelDayOfWeek0.ForeColor = System.Drawing.Color.Red;
            labelDayOfWeek0.Location = new System.Drawing.Point(6, 25);
            labelDayOfWeek0.MaximumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek0.MinimumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek0.Name = "labelDayOfWeek0";
            labelDayOfWeek0.Size = new System.Drawing.Size(22, 18);
            labelDayOfWeek0.TabIndex = 42;
            labelDayOfWeek0.Text = "日";
            labelDayOfWeek0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDayOfWeek1
            // 
            labelDayOfWeek1.AutoSize = true;
            labelDayOfWeek1.BackColor = System.Drawing.Color.Transparent;
            labelDayOfWeek1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelDayOfWeek1.ForeColor = System.Drawing.SystemColors.ControlText;
            labelDayOfWeek1.Location = new System.Drawing.Point(24, 25);
            labelDayOfWeek1.MaximumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek1.MinimumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek1.Name = "labelDayOfWeek1";
            labelDayOfWeek1.Size = new System.Drawing.Size(22, 18);
            labelDayOfWeek1.TabIndex = 43;
            labelDayOfWeek1.Text = "月";
            labelDayOfWeek1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDayOfWeek2
            // 
            labelDayOfWeek2.AutoSize = true;
            labelDayOfWeek2.BackColor = System.Drawing.Color.Transparent;
            labelDayOfWeek2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelDayOfWeek2.ForeColor = System.Drawing.SystemColors.ControlText;
            labelDayOfWeek2.Location = new System.Drawing.Point(42, 25);
            labelDayOfWeek2.MaximumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek2.MinimumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek2.Name = "labelDayOfWeek2";
            labelDayOfWeek2.Size = new System.Drawing.Size(22, 18);
            labelDayOfWeek2.TabIndex = 44;
            labelDayOfWeek2.Text = "火";
            labelDayOfWeek2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDayOfWeek3
            // 
            labelDayOfWeek3.AutoSize = true;
            labelDayOfWeek3.BackColor = System.Drawing.Color.Transparent;
            labelDayOfWeek3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelDayOfWeek3.ForeColor = System.Drawing.SystemColors.ControlText;
            labelDayOfWeek3.Location = new System.Drawing.Point(60, 25);
            labelDayOfWeek3.MaximumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek3.MinimumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek3.Name = "labelDayOfWeek3";
            labelDayOfWeek3.Size = new System.Drawing.Size(22, 18);
            labelDayOfWeek3.TabIndex = 45;
            labelDayOfWeek3.Text = "水";
            labelDayOfWeek3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDayOfWeek4
            // 
            labelDayOfWeek4.AutoSize = true;
            labelDayOfWeek4.BackColor = System.Drawing.Color.Transparent;
            labelDayOfWeek4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelDayOfWeek4.ForeColor = System.Drawing.SystemColors.ControlText;
            labelDayOfWeek4.Location = new System.Drawing.Point(78, 25);
            labelDayOfWeek4.MaximumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek4.MinimumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek4.Name = "labelDayOfWeek4";
            labelDayOfWeek4.Size = new System.Drawing.Size(22, 18);
            labelDayOfWeek4.TabIndex = 46;
            labelDayOfWeek4.Text = "木";
            labelDayOfWeek4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDayOfWeek5
            // 
            labelDayOfWeek5.AutoSize = true;
            labelDayOfWeek5.BackColor = System.Drawing.Color.Transparent;
            labelDayOfWeek5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelDayOfWeek5.ForeColor = System.Drawing.SystemColors.ControlText;
            labelDayOfWeek5.Location = new System.Drawing.Point(96, 25);
            labelDayOfWeek5.MaximumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek5.MinimumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek5.Name = "labelDayOfWeek5";
            labelDayOfWeek5.Size = new System.Drawing.Size(22, 18);
            labelDayOfWeek5.TabIndex = 47;
            labelDayOfWeek5.Text = "金";
            labelDayOfWeek5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDayOfWeek6
            // 
            labelDayOfWeek6.AutoSize = true;
            labelDayOfWeek6.BackColor = System.Drawing.Color.Transparent;
            labelDayOfWeek6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelDayOfWeek6.ForeColor = System.Drawing.Color.Blue;
            labelDayOfWeek6.Location = new System.Drawing.Point(114, 25);
            labelDayOfWeek6.MaximumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek6.MinimumSize = new System.Drawing.Size(22, 18);
            labelDayOfWeek6.Name = "labelDayOfWeek6";
            labelDayOfWeek6.Size = new System.Drawing.Size(22, 18);
            labelDayOfWeek6.TabIndex = 48;
            labelDayOfWeek6.Text = "土";
            labelDayOfWeek6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDate7
            // 
            labelDate7.AutoSize = true;
            labelDate7.BackColor = System.Drawing.Color.Transparent;
            labelDate7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            labelDate7.ForeColor = System.Drawing.Color.Red;
            labelDate7.Location = new System.Drawing.Point(6, 57);
            labelDate7.MaximumSize = new System.Drawing.Size(22, 18);
            labelDate7.MinimumSize = new System.Drawing.Size(22, 18);
            labelDate7.Name = "labelDate7";
            labelDate7.Size = new System.Drawing.Size(22, 18);
            labelDate7.TabIndex = 7;
            labelDate7.Text = " 8";
            labelDate7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            labelDate7.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            labelDate7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            labelDate7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            labelDate7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            labelDate7.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // buttonPrev
            // 
            buttonPrev.BackColor = System.Drawing.Color.Transparent;
            buttonPrev.BackgroundImage = global::PromiseControl.Properties.Resources.left;
            buttonPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonPrev.Location = new System.Drawing.Point(10, 7);
            buttonPrev.Margin = new System.Windows.Forms.Padding(0);
            buttonPrev.Name = "buttonPrev";
            buttonPrev.NormalImage = global::PromiseControl.Properties.Resources.left;
            buttonPrev.OverChange = true;
            buttonPrev.OverImage = global::PromiseControl.Properties.Resources.left;
            buttonPrev.Size = new System.Drawing.Size(10, 10);
            buttonPrev.TabIndex = 49;
            buttonPrev.TabStop = false;
            buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // buttonNext
            // 
            buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            buttonNext.BackColor = System.Drawing.Color.Transparent;
            buttonNext.BackgroundImage = global::PromiseControl.Properties.Resources.right;
            buttonNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonNext.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonNext.Location = new System.Drawing.Point(121, 7);
            buttonNext.Margin = new System.Windows.Forms.Padding(0);
            buttonNext.Name = "buttonNext";
            buttonNext.NormalImage = global::PromiseControl.Properties.Resources.right;
            buttonNext.OverChange = true;
            buttonNext.OverImage = global::PromiseControl.Properties.Resources.right;
            buttonNext.Size = new System.Drawing.Size(11, 10);
            buttonNext.TabIndex = 50;
            buttonNext.TabStop = false;
            buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.ForeColor = System.Drawing.Color.Black;
            this.labelTitle.Location = new System.Drawing.Point(36, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(67, 18);
            this.labelTitle.TabIndex = 51;
            this.labelTitle.Text = "2009年7月";
            // 
            // labelDate0
            // 
            this.labelDate0.AutoSize = true;
            this.labelDate0.BackColor = System.Drawing.Color.Transparent;
            this.labelDate0.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate0.ForeColor = System.Drawing.Color.Red;
            this.labelDate0.Location = new System.Drawing.Point(6, 41);
            this.labelDate0.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate0.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate0.Name = "labelDate0";
            this.labelDate0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelDate0.Size = new System.Drawing.Size(22, 18);
            this.labelDate0.TabIndex = 0;
            this.labelDate0.Text = " 1";
            this.labelDate0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate0.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate0.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate0.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate0.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate14
            // 
            this.labelDate14.AutoSize = true;
            this.labelDate14.BackColor = System.Drawing.Color.Transparent;
            this.labelDate14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate14.ForeColor = System.Drawing.Color.Red;
            this.labelDate14.Location = new System.Drawing.Point(6, 73);
            this.labelDate14.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate14.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate14.Name = "labelDate14";
            this.labelDate14.Size = new System.Drawing.Size(22, 18);
            this.labelDate14.TabIndex = 14;
            this.labelDate14.Text = "15";
            this.labelDate14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate14.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate14.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate14.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate21
            // 
            this.labelDate21.AutoSize = true;
            this.labelDate21.BackColor = System.Drawing.Color.Transparent;
            this.labelDate21.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate21.ForeColor = System.Drawing.Color.Red;
            this.labelDate21.Location = new System.Drawing.Point(6, 89);
            this.labelDate21.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate21.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate21.Name = "labelDate21";
            this.labelDate21.Size = new System.Drawing.Size(22, 18);
            this.labelDate21.TabIndex = 21;
            this.labelDate21.Text = "22";
            this.labelDate21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate21.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate21.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate21.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate21.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate28
            // 
            this.labelDate28.AutoSize = true;
            this.labelDate28.BackColor = System.Drawing.Color.Transparent;
            this.labelDate28.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate28.ForeColor = System.Drawing.Color.Red;
            this.labelDate28.Location = new System.Drawing.Point(6, 105);
            this.labelDate28.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate28.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate28.Name = "labelDate28";
            this.labelDate28.Size = new System.Drawing.Size(22, 18);
            this.labelDate28.TabIndex = 28;
            this.labelDate28.Text = "29";
            this.labelDate28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate28.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate28.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate28.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate6
            // 
            this.labelDate6.AutoSize = true;
            this.labelDate6.BackColor = System.Drawing.Color.Transparent;
            this.labelDate6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate6.ForeColor = System.Drawing.Color.Blue;
            this.labelDate6.Location = new System.Drawing.Point(114, 41);
            this.labelDate6.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate6.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate6.Name = "labelDate6";
            this.labelDate6.Size = new System.Drawing.Size(22, 18);
            this.labelDate6.TabIndex = 6;
            this.labelDate6.Text = " 7";
            this.labelDate6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate6.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate6.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate13
            // 
            this.labelDate13.AutoSize = true;
            this.labelDate13.BackColor = System.Drawing.Color.Transparent;
            this.labelDate13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate13.ForeColor = System.Drawing.Color.Blue;
            this.labelDate13.Location = new System.Drawing.Point(114, 57);
            this.labelDate13.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate13.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate13.Name = "labelDate13";
            this.labelDate13.Size = new System.Drawing.Size(22, 18);
            this.labelDate13.TabIndex = 13;
            this.labelDate13.Text = "14";
            this.labelDate13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate13.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate13.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate13.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate20
            // 
            this.labelDate20.AutoSize = true;
            this.labelDate20.BackColor = System.Drawing.Color.Transparent;
            this.labelDate20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate20.ForeColor = System.Drawing.Color.Blue;
            this.labelDate20.Location = new System.Drawing.Point(114, 73);
            this.labelDate20.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate20.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate20.Name = "labelDate20";
            this.labelDate20.Size = new System.Drawing.Size(22, 18);
            this.labelDate20.TabIndex = 20;
            this.labelDate20.Text = "21";
            this.labelDate20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate20.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate20.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate20.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate27
            // 
            this.labelDate27.AutoSize = true;
            this.labelDate27.BackColor = System.Drawing.Color.Transparent;
            this.labelDate27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate27.ForeColor = System.Drawing.Color.Blue;
            this.labelDate27.Location = new System.Drawing.Point(114, 89);
            this.labelDate27.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate27.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate27.Name = "labelDate27";
            this.labelDate27.Size = new System.Drawing.Size(22, 18);
            this.labelDate27.TabIndex = 27;
            this.labelDate27.Text = "28";
            this.labelDate27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate27.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate27.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate27.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate34
            // 
            this.labelDate34.AutoSize = true;
            this.labelDate34.BackColor = System.Drawing.Color.Transparent;
            this.labelDate34.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate34.ForeColor = System.Drawing.Color.Blue;
            this.labelDate34.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate34.Location = new System.Drawing.Point(114, 105);
            this.labelDate34.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate34.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate34.Name = "labelDate34";
            this.labelDate34.Size = new System.Drawing.Size(22, 18);
            this.labelDate34.TabIndex = 34;
            this.labelDate34.Text = "35";
            this.labelDate34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate34.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate34.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate34.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate34.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate34.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate5
            // 
            this.labelDate5.AutoSize = true;
            this.labelDate5.BackColor = System.Drawing.Color.Transparent;
            this.labelDate5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate5.Location = new System.Drawing.Point(96, 41);
            this.labelDate5.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate5.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate5.Name = "labelDate5";
            this.labelDate5.Size = new System.Drawing.Size(22, 18);
            this.labelDate5.TabIndex = 5;
            this.labelDate5.Text = " 6";
            this.labelDate5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate5.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate5.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate4
            // 
            this.labelDate4.AutoSize = true;
            this.labelDate4.BackColor = System.Drawing.Color.Transparent;
            this.labelDate4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate4.Location = new System.Drawing.Point(78, 41);
            this.labelDate4.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate4.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate4.Name = "labelDate4";
            this.labelDate4.Size = new System.Drawing.Size(22, 18);
            this.labelDate4.TabIndex = 4;
            this.labelDate4.Text = " 5";
            this.labelDate4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate4.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate4.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate3
            // 
            this.labelDate3.AutoSize = true;
            this.labelDate3.BackColor = System.Drawing.Color.Transparent;
            this.labelDate3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate3.Location = new System.Drawing.Point(60, 41);
            this.labelDate3.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate3.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate3.Name = "labelDate3";
            this.labelDate3.Size = new System.Drawing.Size(22, 18);
            this.labelDate3.TabIndex = 3;
            this.labelDate3.Text = " 4";
            this.labelDate3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate3.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate3.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate2
            // 
            this.labelDate2.AutoSize = true;
            this.labelDate2.BackColor = System.Drawing.Color.Transparent;
            this.labelDate2.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate2.Location = new System.Drawing.Point(42, 41);
            this.labelDate2.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate2.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate2.Name = "labelDate2";
            this.labelDate2.Size = new System.Drawing.Size(22, 18);
            this.labelDate2.TabIndex = 2;
            this.labelDate2.Text = " 3";
            this.labelDate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate2.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate2.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate1
            // 
            this.labelDate1.AutoSize = true;
            this.labelDate1.BackColor = System.Drawing.Color.Transparent;
            this.labelDate1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate1.Location = new System.Drawing.Point(24, 41);
            this.labelDate1.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate1.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate1.Name = "labelDate1";
            this.labelDate1.Size = new System.Drawing.Size(22, 18);
            this.labelDate1.TabIndex = 1;
            this.labelDate1.Text = " 2";
            this.labelDate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate1.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate1.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate12
            // 
            this.labelDate12.AutoSize = true;
            this.labelDate12.BackColor = System.Drawing.Color.Transparent;
            this.labelDate12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate12.Location = new System.Drawing.Point(96, 57);
            this.labelDate12.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate12.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate12.Name = "labelDate12";
            this.labelDate12.Size = new System.Drawing.Size(22, 18);
            this.labelDate12.TabIndex = 12;
            this.labelDate12.Text = "13";
            this.labelDate12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate12.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate12.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate11
            // 
            this.labelDate11.AutoSize = true;
            this.labelDate11.BackColor = System.Drawing.Color.Transparent;
            this.labelDate11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate11.Location = new System.Drawing.Point(78, 57);
            this.labelDate11.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate11.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate11.Name = "labelDate11";
            this.labelDate11.Size = new System.Drawing.Size(22, 18);
            this.labelDate11.TabIndex = 11;
            this.labelDate11.Text = "12";
            this.labelDate11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate11.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate11.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate10
            // 
            this.labelDate10.AutoSize = true;
            this.labelDate10.BackColor = System.Drawing.Color.Transparent;
            this.labelDate10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate10.Location = new System.Drawing.Point(60, 57);
            this.labelDate10.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate10.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate10.Name = "labelDate10";
            this.labelDate10.Size = new System.Drawing.Size(22, 18);
            this.labelDate10.TabIndex = 10;
            this.labelDate10.Text = "11";
            this.labelDate10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate10.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate10.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate9
            // 
            this.labelDate9.AutoSize = true;
            this.labelDate9.BackColor = System.Drawing.Color.Transparent;
            this.labelDate9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelDate9.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate9.Location = new System.Drawing.Point(42, 57);
            this.labelDate9.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate9.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate9.Name = "labelDate9";
            this.labelDate9.Size = new System.Drawing.Size(22, 18);
            this.labelDate9.TabIndex = 9;
            this.labelDate9.Text = "10";
            this.labelDate9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate9.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate9.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate8
            // 
            this.labelDate8.AutoSize = true;
            this.labelDate8.BackColor = System.Drawing.Color.Transparent;
            this.labelDate8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate8.Location = new System.Drawing.Point(24, 57);
            this.labelDate8.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate8.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate8.Name = "labelDate8";
            this.labelDate8.Size = new System.Drawing.Size(22, 18);
            this.labelDate8.TabIndex = 8;
            this.labelDate8.Text = " 9";
            this.labelDate8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate8.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate8.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate19
            // 
            this.labelDate19.AutoSize = true;
            this.labelDate19.BackColor = System.Drawing.Color.Transparent;
            this.labelDate19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate19.Location = new System.Drawing.Point(96, 73);
            this.labelDate19.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate19.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate19.Name = "labelDate19";
            this.labelDate19.Size = new System.Drawing.Size(22, 18);
            this.labelDate19.TabIndex = 19;
            this.labelDate19.Text = "20";
            this.labelDate19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate19.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate19.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate18
            // 
            this.labelDate18.AutoSize = true;
            this.labelDate18.BackColor = System.Drawing.Color.Transparent;
            this.labelDate18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate18.Location = new System.Drawing.Point(78, 73);
            this.labelDate18.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate18.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate18.Name = "labelDate18";
            this.labelDate18.Size = new System.Drawing.Size(22, 18);
            this.labelDate18.TabIndex = 18;
            this.labelDate18.Text = "19";
            this.labelDate18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate18.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate18.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate17
            // 
            this.labelDate17.AutoSize = true;
            this.labelDate17.BackColor = System.Drawing.Color.Transparent;
            this.labelDate17.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate17.Location = new System.Drawing.Point(60, 73);
            this.labelDate17.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate17.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate17.Name = "labelDate17";
            this.labelDate17.Size = new System.Drawing.Size(22, 18);
            this.labelDate17.TabIndex = 17;
            this.labelDate17.Text = "18";
            this.labelDate17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate17.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate17.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate16
            // 
            this.labelDate16.AutoSize = true;
            this.labelDate16.BackColor = System.Drawing.Color.Transparent;
            this.labelDate16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate16.Location = new System.Drawing.Point(42, 73);
            this.labelDate16.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate16.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate16.Name = "labelDate16";
            this.labelDate16.Size = new System.Drawing.Size(22, 18);
            this.labelDate16.TabIndex = 16;
            this.labelDate16.Text = "17";
            this.labelDate16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate16.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate16.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate16.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate15
            // 
            this.labelDate15.AutoSize = true;
            this.labelDate15.BackColor = System.Drawing.Color.Transparent;
            this.labelDate15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate15.Location = new System.Drawing.Point(24, 73);
            this.labelDate15.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate15.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate15.Name = "labelDate15";
            this.labelDate15.Size = new System.Drawing.Size(22, 18);
            this.labelDate15.TabIndex = 15;
            this.labelDate15.Text = "16";
            this.labelDate15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate15.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate15.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate26
            // 
            this.labelDate26.AutoSize = true;
            this.labelDate26.BackColor = System.Drawing.Color.Transparent;
            this.labelDate26.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate26.Location = new System.Drawing.Point(96, 89);
            this.labelDate26.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate26.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate26.Name = "labelDate26";
            this.labelDate26.Size = new System.Drawing.Size(22, 18);
            this.labelDate26.TabIndex = 26;
            this.labelDate26.Text = "27";
            this.labelDate26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate26.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate26.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate26.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate25
            // 
            this.labelDate25.AutoSize = true;
            this.labelDate25.BackColor = System.Drawing.Color.Transparent;
            this.labelDate25.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate25.Location = new System.Drawing.Point(78, 89);
            this.labelDate25.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate25.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate25.Name = "labelDate25";
            this.labelDate25.Size = new System.Drawing.Size(22, 18);
            this.labelDate25.TabIndex = 25;
            this.labelDate25.Text = "26";
            this.labelDate25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate25.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate25.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate25.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate24
            // 
            this.labelDate24.AutoSize = true;
            this.labelDate24.BackColor = System.Drawing.Color.Transparent;
            this.labelDate24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate24.Location = new System.Drawing.Point(60, 89);
            this.labelDate24.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate24.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate24.Name = "labelDate24";
            this.labelDate24.Size = new System.Drawing.Size(22, 18);
            this.labelDate24.TabIndex = 24;
            this.labelDate24.Text = "25";
            this.labelDate24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate24.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate24.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate24.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate23
            // 
            this.labelDate23.AutoSize = true;
            this.labelDate23.BackColor = System.Drawing.Color.Transparent;
            this.labelDate23.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate23.Location = new System.Drawing.Point(42, 89);
            this.labelDate23.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate23.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate23.Name = "labelDate23";
            this.labelDate23.Size = new System.Drawing.Size(22, 18);
            this.labelDate23.TabIndex = 23;
            this.labelDate23.Text = "24";
            this.labelDate23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate23.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate23.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate23.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate22
            // 
            this.labelDate22.AutoSize = true;
            this.labelDate22.BackColor = System.Drawing.Color.Transparent;
            this.labelDate22.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate22.Location = new System.Drawing.Point(24, 89);
            this.labelDate22.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate22.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate22.Name = "labelDate22";
            this.labelDate22.Size = new System.Drawing.Size(22, 18);
            this.labelDate22.TabIndex = 22;
            this.labelDate22.Text = "23";
            this.labelDate22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate22.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate22.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate22.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate33
            // 
            this.labelDate33.AutoSize = true;
            this.labelDate33.BackColor = System.Drawing.Color.Transparent;
            this.labelDate33.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate33.Location = new System.Drawing.Point(96, 105);
            this.labelDate33.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate33.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate33.Name = "labelDate33";
            this.labelDate33.Size = new System.Drawing.Size(22, 18);
            this.labelDate33.TabIndex = 33;
            this.labelDate33.Text = "34";
            this.labelDate33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate33.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate33.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate33.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate33.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate33.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate32
            // 
            this.labelDate32.AutoSize = true;
            this.labelDate32.BackColor = System.Drawing.Color.Transparent;
            this.labelDate32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate32.Location = new System.Drawing.Point(78, 105);
            this.labelDate32.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate32.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate32.Name = "labelDate32";
            this.labelDate32.Size = new System.Drawing.Size(22, 18);
            this.labelDate32.TabIndex = 32;
            this.labelDate32.Text = "33";
            this.labelDate32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate32.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate32.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate32.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate32.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate31
            // 
            this.labelDate31.AutoSize = true;
            this.labelDate31.BackColor = System.Drawing.Color.Transparent;
            this.labelDate31.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate31.Location = new System.Drawing.Point(60, 105);
            this.labelDate31.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate31.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate31.Name = "labelDate31";
            this.labelDate31.Size = new System.Drawing.Size(22, 18);
            this.labelDate31.TabIndex = 31;
            this.labelDate31.Text = "32";
            this.labelDate31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate31.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate31.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate31.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate31.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate30
            // 
            this.labelDate30.AutoSize = true;
            this.labelDate30.BackColor = System.Drawing.Color.Transparent;
            this.labelDate30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate30.Location = new System.Drawing.Point(42, 105);
            this.labelDate30.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate30.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate30.Name = "labelDate30";
            this.labelDate30.Size = new System.Drawing.Size(22, 18);
            this.labelDate30.TabIndex = 30;
            this.labelDate30.Text = "31";
            this.labelDate30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate30.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate30.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate30.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate30.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate29
            // 
            this.labelDate29.AutoSize = true;
            this.labelDate29.BackColor = System.Drawing.Color.Transparent;
            this.labelDate29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate29.Location = new System.Drawing.Point(24, 105);
            this.labelDate29.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate29.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate29.Name = "labelDate29";
            this.labelDate29.Size = new System.Drawing.Size(22, 18);
            this.labelDate29.TabIndex = 29;
            this.labelDate29.Text = "30";
            this.labelDate29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate29.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate29.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate29.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate40
            // 
            this.labelDate40.AutoSize = true;
            this.labelDate40.BackColor = System.Drawing.Color.Transparent;
            this.labelDate40.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate40.Location = new System.Drawing.Point(96, 121);
            this.labelDate40.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate40.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate40.Name = "labelDate40";
            this.labelDate40.Size = new System.Drawing.Size(22, 18);
            this.labelDate40.TabIndex = 40;
            this.labelDate40.Text = "41";
            this.labelDate40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate40.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate40.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate40.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate40.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate40.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate39
            // 
            this.labelDate39.AutoSize = true;
            this.labelDate39.BackColor = System.Drawing.Color.Transparent;
            this.labelDate39.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate39.Location = new System.Drawing.Point(78, 121);
            this.labelDate39.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate39.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate39.Name = "labelDate39";
            this.labelDate39.Size = new System.Drawing.Size(22, 18);
            this.labelDate39.TabIndex = 39;
            this.labelDate39.Text = "40";
            this.labelDate39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate39.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate39.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate39.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate39.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate39.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate38
            // 
            this.labelDate38.AutoSize = true;
            this.labelDate38.BackColor = System.Drawing.Color.Transparent;
            this.labelDate38.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate38.Location = new System.Drawing.Point(60, 121);
            this.labelDate38.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate38.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate38.Name = "labelDate38";
            this.labelDate38.Size = new System.Drawing.Size(22, 18);
            this.labelDate38.TabIndex = 38;
            this.labelDate38.Text = "39";
            this.labelDate38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate38.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate38.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate38.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate38.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate38.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate37
            // 
            this.labelDate37.AutoSize = true;
            this.labelDate37.BackColor = System.Drawing.Color.Transparent;
            this.labelDate37.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate37.Location = new System.Drawing.Point(42, 121);
            this.labelDate37.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate37.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate37.Name = "labelDate37";
            this.labelDate37.Size = new System.Drawing.Size(22, 18);
            this.labelDate37.TabIndex = 37;
            this.labelDate37.Text = "38";
            this.labelDate37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate37.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate37.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate37.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate37.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate37.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate36
            // 
            this.labelDate36.AutoSize = true;
            this.labelDate36.BackColor = System.Drawing.Color.Transparent;
            this.labelDate36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDate36.Location = new System.Drawing.Point(24, 121);
            this.labelDate36.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate36.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate36.Name = "labelDate36";
            this.labelDate36.Size = new System.Drawing.Size(22, 18);
            this.labelDate36.TabIndex = 36;
            this.labelDate36.Text = "37";
            this.labelDate36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate36.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate36.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate36.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate36.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate36.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate41
            // 
            this.labelDate41.AutoSize = true;
            this.labelDate41.BackColor = System.Drawing.Color.Transparent;
            this.labelDate41.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate41.ForeColor = System.Drawing.Color.Blue;
            this.labelDate41.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate41.Location = new System.Drawing.Point(114, 121);
            this.labelDate41.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate41.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate41.Name = "labelDate41";
            this.labelDate41.Size = new System.Drawing.Size(22, 18);
            this.labelDate41.TabIndex = 41;
            this.labelDate41.Text = "42";
            this.labelDate41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate41.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate41.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate41.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate41.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // labelDate35
            // 
            this.labelDate35.AutoSize = true;
            this.labelDate35.BackColor = System.Drawing.Color.Transparent;
            this.labelDate35.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelDate35.ForeColor = System.Drawing.Color.Red;
            this.labelDate35.Location = new System.Drawing.Point(6, 121);
            this.labelDate35.MaximumSize = new System.Drawing.Size(22, 18);
            this.labelDate35.MinimumSize = new System.Drawing.Size(22, 18);
            this.labelDate35.Name = "labelDate35";
            this.labelDate35.Size = new System.Drawing.Size(22, 18);
            this.labelDate35.TabIndex = 35;
            this.labelDate35.Text = "36";
            this.labelDate35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDate35.MouseLeave += new System.EventHandler(this.labelDate_MouseLeave);
            this.labelDate35.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseMove);
            this.labelDate35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseDown);
            this.labelDate35.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelDate_MouseUp);
            this.labelDate35.MouseEnter += new System.EventHandler(this.labelDate_MouseEnter);
            // 
            // PromiseCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.labelDate40);
            this.Controls.Add(this.labelDate39);
            this.Controls.Add(this.labelDate38);
            this.Controls.Add(this.labelDate37);
            this.Controls.Add(this.labelDate36);
            this.Controls.Add(this.labelDate41);
            this.Controls.Add(this.labelDate35);
            this.Controls.Add(buttonPrev);
            this.Controls.Add(buttonNext);
            this.Controls.Add(this.labelDate33);
            this.Controls.Add(this.labelDate32);
            this.Controls.Add(this.labelDate31);
            this.Controls.Add(this.labelDate30);
            this.Controls.Add(this.labelDate29);
            this.Controls.Add(this.labelDate26);
            this.Controls.Add(this.labelDate25);
            this.Controls.Add(this.labelDate24);
            this.Controls.Add(this.labelDate23);
            this.Controls.Add(this.labelDate22);
            this.Controls.Add(this.labelDate19);
            this.Controls.Add(this.labelDate18);
            this.Controls.Add(this.labelDate17);
            this.Controls.Add(this.labelDate16);
            this.Controls.Add(this.labelDate15);
            this.Controls.Add(this.labelDate12);
            this.Controls.Add(this.labelDate11);
            this.Controls.Add(this.labelDate10);
            this.Controls.Add(this.labelDate9);
            this.Controls.Add(this.labelDate8);
            this.Controls.Add(this.labelDate5);
            this.Controls.Add(this.labelDate4);
            this.Controls.Add(this.labelDate3);
            this.Controls.Add(this.labelDate2);
            this.Controls.Add(this.labelDate1);
            this.Controls.Add(this.labelDate34);
            this.Controls.Add(this.labelDate27);
            this.Controls.Add(this.labelDate20);
            this.Controls.Add(this.labelDate13);
            this.Controls.Add(this.labelDate6);
            this.Controls.Add(this.labelDate28);
            this.Controls.Add(this.labelDate21);
            this.Controls.Add(this.labelDate14);
            this.Controls.Add(labelDate7);
            this.Controls.Add(this.labelDate0);
            this.Controls.Add(labelDayOfWeek6);
            this.Controls.Add(labelDayOfWeek5);
            this.Controls.Add(labelDayOfWeek4);
            this.Controls.Add(labelDayOfWeek3);
            this.Controls.Add(labelDayOfWeek2);
            this.Controls.Add(labelDayOfWeek1);
            this.Controls.Add(labelDayOfWeek0);
            this.Controls.Add(this.labelTitle);
            this.DoubleBuffered = true;
            this.Name = "PromiseCalendar";
            this.Size = new System.Drawing.Size(148, 144);
            this.Load += new System.EventHandler(this.PromiseCalendar_Load);
            ((System.ComponentModel.ISupportInitialize)(buttonPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonNext)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// ラベルに独自プロパティを追加
        ///  1. マウスオーバー色
        ///  2. 選択色
        ///  2. ノーマル色
        ///  3. 当月フォント色
        ///  4. 翌月／前月フォント色
        ///  5. 土曜日フォント色
        /// </summary>
        /// <summary>
        /// プロパティ名：マウス移動時の色設定
        /// </summary>
        /// <remarks></remarks>
        private Color _mouseOverBackColor = Color.SkyBlue;
        /// <summary>
        /// Read at hover time by labelDate_MouseEnter and labelDate_MouseLeave, so a new value
        /// applies from the next hover on.
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.DefaultValue("Color.SkyBlue"), System.ComponentModel.Description("マウスカーソルが表示領域内に入った際の背景色を設定します。")]
        public Color MouseOverBackColor
        {
            get { return this._mouseOverBackColor; }
            set { this._mouseOverBackColor = value; }
        }
        /// <summary>
        /// プロパティ名：選択時の色設定
        /// </summary>
        /// <remarks></remarks>
        private Color _selectedBackColor = Color.Orange;
        /// <summary>
        /// Painted on the pressed label and on every cell in the range. labelDate_MouseEnter leaves
        /// cells of this color alone, so the range stays visible under the cursor.
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.DefaultValue("Color.Orange"), System.ComponentModel.Description("選択されている時の背景色を設定します。")]
        public Color SelectedBackColor
        {
            get { return this._selectedBackColor; }
            set { this._selectedBackColor = value; }
        }
        /// <summary>
        /// プロパティ名：デフォルト時の色設定
        /// </summary>
        /// <remarks></remarks>
        private Color _NormalBackColor = Color.Transparent;
        /// <summary>
        /// Background for unselected cells. Hover highlighting only applies to a label whose
        /// current color equals this value exactly.
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.DefaultValue("Color.Transparent"), System.ComponentModel.Description("通常時の背景色を設定します。")]
        public Color NormalBackColor
        {
            get { return this._NormalBackColor; }
            set { this._NormalBackColor = value; }
        }
        /// <summary>
        /// プロパティ名：当月時のフォント色設定
        /// </summary>
        /// <remarks></remarks>
        private Color _CurrentForeColor = Color.Black;
        /// <summary>
        /// calendar_create sets every label's ForeColor to either this or NextPrevForeColor. After
        /// Load, these two properties decide the colors of all date text.
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.DefaultValue("Color.Black"), System.ComponentModel.Description("当月の文字色を設定します。")]
        public Color CurrentForeColor
        {
            get { return this._CurrentForeColor; }
            set { this._CurrentForeColor = value; }
        }
        /// <summary>
        /// プロパティ名：翌月／前月時のフォント色設定
        /// </summary>
        /// <remarks></remarks>
        private Color _NextPrevForeColor = Color.Silver;
        /// <summary>
        /// Used for the leading cells before day 1 and the trailing cells after the month's last
        /// day.
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.DefaultValue("Color.Silver"), System.ComponentModel.Description("前月／翌月の文字色を設定します。")]
        public Color NextPrevForeColor
        {
            get { return this._NextPrevForeColor; }
            set { this._NextPrevForeColor = value; }
        }
        /// <summary>
        /// プロパティ名：土曜日時のフォント色設定
        /// </summary>
        /// <remarks></remarks>
        private Color _SatureDayForeColor = Color.Blue;
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.DefaultValue("Color.Blue"), System.ComponentModel.Description("土曜日の文字色を設定します。")]
        public Color SatureDayForeColor
        {
            get { return this._SatureDayForeColor; }
            set { this._SatureDayForeColor = value; }
        }
        /// <summary>
        /// プロパティ名：日付誌定用
        /// </summary>
        /// <remarks></remarks>
        private DateTime _startDate = DateTime.Now;
        /// <summary>
        /// Earliest date of the selected range; fill_label compares each cell date against it
        /// inclusively. Its initial DateTime.Now value carries the time of day until a press
        /// replaces it with a cell date at midnight.
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.DefaultValue("DateTime.Now"), System.ComponentModel.Description("終了日付を設定します。")]
        public DateTime StartDate
        {
            get { return this._startDate; }
            // Raises DateChange on every assignment, even when the value does not change. A
            // handler that runs during this notification still sees the previous EndDate.
            set { this._startDate = value; this.RaisePropertyChange(); }
        }
        /// <summary>
        /// Latest date of the range. The mouse handlers always assign it after StartDate, so in the
        /// second DateChange of each pair both values are current.
        /// </summary>
        private DateTime _endDate = DateTime.Now;
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.DefaultValue("DateTime.Now"), System.ComponentModel.Description("終了日付を設定します。")]
        public DateTime EndDate
        {
            get { return this._endDate; }
            set { this._endDate = value; this.RaisePropertyChange(); }
        }

        // プロパティ変更のイベント
        [System.ComponentModel.Category("プロパティ変更"), System.ComponentModel.Description("開始日付／終了日付プロパティ変更されたときに発生します。")]

        // プロパティ変更のEventHandlerデリゲート
        public event EventHandler DateChange
        {
            // Handlers are stored in the onDateChange field, which OnPropertyChange invokes.
            add { this.onDateChange += value; }
            remove { this.onDateChange -= value; }
        }

        // プロパティ変更のEventハンドラ
        protected virtual void OnPropertyChange(EventArgs e)
        {

            // イベントが何も登録されていない場合の実行エラーを防ぐため、イベント呼び出し前に、null（Nothing）かどうか確認します。
            if (this.onDateChange != null)
            {
                // Handlers run synchronously inside the StartDate or EndDate setter, which itself
                // runs inside a mouse handler.
                this.onDateChange(this, e);
            }
        }

        // プロパティ変更のイベントを発生させます。
        // メソッド内で、イベントの引数を作成し、OnPropertyChangeを呼び出します。
        private void RaisePropertyChange()
        {

            // Eventの引数を作ります。（今回は何も発生する引数がないのでEvent引数を作成するのみです。）
            EventArgs changedArgs = new EventArgs();

            // OnPropertyChangeメソッドを呼出し、Eventを発生させます。
            this.OnPropertyChange(changedArgs);
        }

        //カレンダー関連
        private DateTime[,] calendarMapping = new DateTime[6, 7];



        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： PromiseCalendar
        /// 機能概要    ： コンストラクタ
        /// 備考        ： なし
        /// 引数        :  無し   
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        public PromiseCalendar()
        {
            // Must run first, because the Controls lookups by Name below only succeed once
            // InitializeComponent has added the labels. dt starts at the current date and
            // calendar_create moves it to the 1st of that month.
            InitializeComponent();

            //当月のカレンダーを初期の表示画面に表示する。
            dt = DateTime.Now;

            //カレンダー上の左上のSpanのLocationを取得する。
            calendarTopLeft = this.Controls["labelDate0"].Location;

            //カレンダー上の右下のSpanのLocationを取得する。
            calendarBottomRight = new Point(this.Controls["labelDate41"].Location.X, this.Controls["labelDate41"].Location.Y);

        }

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： PromiseCalendar_Load
        /// 機能概要    ： ロード時にカレンダーを作成する
        ///               
        /// 備考        ： なし
        /// 引数        :   名称   型                     　　説明
        ///              　sender オブジェクト名称(System)   未使用
        ///                e      オブジェクト名称(System)   未使用
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        private void PromiseCalendar_Load(object sender, EventArgs e)
        {
            //マウスの左クリックによるフラグ
            mouseDown = false;

            //カレンダー作成
            this.calendar_create();

        }

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： calendar_create
        /// 機能概要    ： draw calendar 
        /// 備考        ： なし
        /// 引数        :  無し  
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        private void calendar_create()
        {
            //当月の1日を求める。
            dt = new DateTime(dt.Year, dt.Month, 1);

            //当月のカレンダー画面を表示
            this.labelTitle.Text = dt.ToString("yyyy年MM月");

            //当月の日付算出開始日を求める。
            this.nCalendarOffset = int.Parse(dt.DayOfWeek.ToString("d"));

            //前月の日付を表示
            for (int i = 1; i < this.nCalendarOffset + 1; i++)
            {
                // nCalendarOffset is the weekday of the 1st, with Sunday as 0. It is both the
                // number of leading previous-month cells and the cell index of day 1. Walking i
                // from 1 fills cells backward from offset - 1 down to 0. For example, a month
                // starting on Wednesday has offset 3, so cell 2 gets the day before the 1st and
                // cell 0 gets the day three days before. All of these cells are in row 0.
                Label labelDay = (Label)this.Controls["labelDate" + (this.nCalendarOffset - i).ToString()];
                // Mapped dates fall at midnight, because dt was rebuilt from year, month and day
                // 1.
                this.calendarMapping[0, this.nCalendarOffset - i] = dt.AddDays(i * -1);

                //「日付」Labelに前月の日付を表示する。
                labelDay.Text = this.calendarMapping[0, this.nCalendarOffset - i].Day.ToString();

                //「日付」Labelの前月の文字色を変更する。
                labelDay.ForeColor = this.NextPrevForeColor;
            }

            //当月／翌月の日付を表示
            for (int i = 0; this.nCalendarOffset + i != MAX_DATE_COUNT; i++)
            {
                // Fills cells offset through 41, with i counting days from the 1st. With offset 3,
                // i runs from 0 to 38, so cell 41 holds the 1st plus 38 days, a date in the next
                // month that gets NextPrevForeColor. The loop stops on equality with
                // MAX_DATE_COUNT, which works because the offset is always between 0 and 6.
                Label labelDay = (Label)this.Controls["labelDate" + (i + this.nCalendarOffset).ToString()];

                //当月の日付を求める。
                if (dt.AddDays(i).Month == dt.Month)
                {
                    //「日付」Labelの当月の文字色を変更する。
                    labelDay.ForeColor = this.CurrentForeColor;
                }
                else
                {
                    //「日付」Labelの翌月の文字色を変更する。
                    labelDay.ForeColor = this.NextPrevForeColor;
                }

                //当月／翌月の日付
                calendarMapping[(i + this.nCalendarOffset) / 7, (i + this.nCalendarOffset) % 7] = dt.AddDays(i);
                // Row and column are index / 7 and index % 7. For example, index 17 maps to row 2,
                // column 3, the same cell that labelDate_MouseDown derives from TabIndex 17.
                labelDay.Text = this.calendarMapping[(i + this.nCalendarOffset) / 7, (i + this.nCalendarOffset) % 7].Day.ToString();
            }
        }

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： labelDate_MouseDown
        /// 機能概要    ： mouse down event
        /// 備考        ： なし
        /// 引数        ：  名称   型                     　　説明
        ///              　sender オブジェクト名称(System)   未使用
        ///                e      オブジェクト(Mouse)         マウス左クリックのイベントオブジェクト
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary> 
        private void labelDate_MouseDown(object sender, MouseEventArgs e)
        {
            //マウスのダウンフラグを立てる
            this.mouseDown = true;

            //前の選択を解除して、ノーマル領域の背景にする。
            for (int i = 0; i < MAX_DATE_COUNT; i++)
            {
                // Resets all 42 cells, including any hover color, so only the new press shows as
                // selected.
                this.Controls["labelDate" + i.ToString()].BackColor = this.NormalBackColor;
            }

            //選択された領域を選択色の背景にする。
            Label thisLabel = (Label)sender;
            // sender is the pressed label, since this handler is attached only to the date labels.
            thisLabel.BackColor = this.SelectedBackColor;
            // The pressed cell as (column, row), taken from TabIndex; for example, TabIndex 9
            // gives (2, 1). Point.X holds the column, while calendarMapping is indexed as [row,
            // column].
            this.selectLabel = new Point(thisLabel.TabIndex % 7, thisLabel.TabIndex / 7);
            // Seeding the last-cell memory with the pressed cell makes moves within that same cell
            // return early.
            this.beforeMovePoint = this.selectLabel;

            // Start and end both become the pressed date, a one-day range, and each of the two
            // assignments raises DateChange.
            this.StartDate = calendarMapping[this.selectLabel.Y, this.selectLabel.X];
            this.EndDate = calendarMapping[this.selectLabel.Y, this.selectLabel.X];

        }

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： labelDate_MouseMove
        /// 機能概要    ： mouse move event.
        /// 備考        ： なし
        /// 引数        ：  名称   型                     　　説明
        ///              　sender オブジェクト名称(System)   未使用
        ///                e      オブジェクト(Mouse)         マウス左クリックのイベントオブジェクト
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        private void labelDate_MouseMove(object sender, MouseEventArgs e)
        {
            //左クリックが押されていない場合は、処理を行わない
            if (!this.mouseDown)
            {
                // Moves are ignored unless a press on a date label came first and no release has
                // happened since.
                return;
            }

            //カレンダー領域内に来た場合は、以下処理を行う。
            //対象となるのは、領域の左上と右下でかついずれかのラベルの中心線の2則付近です。
            Point clientPoint = this.PointToClient(Control.MousePosition);

            //フォーム走時での左上および右下を表し、以下の座標に近い場所にカーソルが入った場合はそこに座標を移動する。
            if (clientPoint.X < this.calendarTopLeft.X)
            {
                // The cursor is read from the screen and converted to this control's coordinates,
                // not taken from e, because e is relative to the label raising the event. While
                // the button is held, that label is the pressed one, not the one under the cursor.
                clientPoint.X = this.calendarTopLeft.X;
            }
            // Together, the four clamps pin the point to the rectangle between the top-left
            // corners of cells 0 and 41. This keeps the division below from producing a row or
            // column outside the 6 by 7 mapping.
            if (clientPoint.X > this.calendarBottomRight.X)
            {
                clientPoint.X = this.calendarBottomRight.X;
            }
            if (clientPoint.Y < this.calendarTopLeft.Y)
            {
                clientPoint.Y = this.calendarTopLeft.Y;
            }
            if (clientPoint.Y > this.calendarBottomRight.Y)
            {
                clientPoint.Y = this.calendarBottomRight.Y;
            }

            ////カーソルの位置を現在のカレンダーコントロールの座標を現在位置を原点(0,0)とし、座標を変換する。
            clientPoint.X -= this.calendarTopLeft.X;
            // After the shift, X runs from 0 to 108 and Y from 0 to 80 with the designer layout,
            // where cells are 18 px apart across and 16 px apart down. Dividing therefore gives a
            // column from 0 to 6 and a row from 0 to 5. For example, client point (50, 60) becomes
            // (44, 19) and then cell (2, 1). The divisors must change if the label spacing
            // changes.
            clientPoint.Y -= this.calendarTopLeft.Y;

            //現在のラベル座標を求める。
            Point cursorPoint = new Point(clientPoint.X / 18, clientPoint.Y / 16);

            //前回と同じ場所だったら、再描画する必要がないため、そのままはね返す。
            if (cursorPoint.Equals(this.beforeMovePoint))
            {
                // Nothing happens until the cursor reaches a different cell, so events and
                // repaints are not repeated for every pixel moved.
                return;
            }

            //マウス移動時での領域のスタート／エンド日付を決定する。
            if (cursorPoint.Y > this.selectLabel.Y)
            {
                //下側に移動
                StartDate = calendarMapping[this.selectLabel.Y, this.selectLabel.X];
                // Rows are compared first because the grid runs in date order row by row, so any
                // lower row is later whatever its column. The pressed cell stays as the start.
                EndDate = calendarMapping[cursorPoint.Y, cursorPoint.X];
            }
            else if (cursorPoint.Y < this.selectLabel.Y)
            {
                //上側に移動
                StartDate = calendarMapping[cursorPoint.Y, cursorPoint.X];
                // Any higher row is earlier, so the cursor cell becomes the start and the pressed
                // cell the end.
                EndDate = calendarMapping[this.selectLabel.Y, this.selectLabel.X];
            }
            else if (cursorPoint.X < this.selectLabel.X)
            {
                //Y座標が変わらず、X座標が左側にずれた
                StartDate = calendarMapping[cursorPoint.Y, cursorPoint.X];
                // Same row but to the left, so the cursor cell is earlier and becomes the start.
                EndDate = calendarMapping[this.selectLabel.Y, this.selectLabel.X];
            }
            else
            {
                //他のケース。
                //Y座標が変わらず、X座標が右側にずれた
                StartDate = calendarMapping[this.selectLabel.Y, this.selectLabel.X];
                // Same row to the right, or back on the pressed cell, where start and end collapse
                // to one day.
                EndDate = calendarMapping[cursorPoint.Y, cursorPoint.X];
            }

            //カレンダーラベルの背景色設定を行う。
            this.fill_label();

            // Stored only after painting, so the early return above compares against the last cell
            // drawn.
            this.beforeMovePoint = cursorPoint;

        }

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： fill_label
        /// 機能概要    ： カレンダーラベルの背景色設定
        /// 備考        ： なし
        /// 引数        :  無し
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        private void fill_label()
        {
            //カレンダーの領域外のスタート／エンド日時をMapping後の場所をもとに、ラベルの背景色を選択色に変更する。
            for (int i = 0; i < 6; i++)
            {
                // The label for each row and column is row * 7 + column, matching the mapping
                // built in calendar_create.
                for (int j = 0; j < 7; j++)
                {
                    //現在のラベルの場所に何かの背景色を表示させる。
                    //開始日付と終了日付を比較して背景色を変更する。
                    if (calendarMapping[i, j].CompareTo(this.StartDate) >= 0 && calendarMapping[i, j].CompareTo(this.EndDate) <= 0)
                    {
                        // Both ends are inclusive, so a one-day range paints its own cell. Leading
                        // and trailing cells from the adjacent months are painted too when their
                        // dates fall inside the range.
                        this.Controls["labelDate" + (i * 7 + j).ToString()].BackColor = this.SelectedBackColor;
                    }
                    else
                    {
                        // Every cell outside the range is reset, which also clears a hover color
                        // left on it.
                        this.Controls["labelDate" + (i * 7 + j).ToString()].BackColor = this.NormalBackColor;
                    }
                }
            }
        }


        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： labelDate_MouseUp
        /// 機能概要    ： マウスを離したときの処理
        /// 備考        ： なし
        /// 
        /// 引数        ：  名称   型                     　　説明
        ///              　sender オブジェクト名称(System)   未使用
        ///                e      オブジェクト(Mouse)         マウス左クリックのイベントオブジェクト
        ///
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary> 
        private void labelDate_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag. The range and the colors stay as last drawn, and no event is raised
            // here.
            this.mouseDown = false;
        }

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： labelDate_MouseEnter
        /// 機能概要    ： マウス移動時の処理
        /// 備考        ： なし
        /// 引数        :  名称   型                     　　説明
        ///              　sender オブジェクト名称(System)   Labelオブジェクト
        ///                e      オブジェクト名称(System)   未使用
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        private void labelDate_MouseEnter(object sender, EventArgs e)
        {
            Label thisLabel = (Label)sender;
            // Only unselected cells take the hover color, so selected cells keep SelectedBackColor
            // under the cursor.
            if (thisLabel.BackColor == this.NormalBackColor)
            {
                thisLabel.BackColor = this.MouseOverBackColor;
            }
        }

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： labelDate_MouseLeave
        /// 機能概要    ： マウス離した際の処理
        /// 備考        ： なし
        /// 引数        :  名称   型                     　　説明
        ///              　sender オブジェクト名称(System)   Labelオブジェクト
        ///                e      オブジェクト名称(System)   未使用
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        private void labelDate_MouseLeave(object sender, EventArgs e)
        {
            Label thisLabel = (Label)sender;
            // Reverts only the hover color it set, so a cell painted as selected in the meantime
            // keeps that color.
            if (thisLabel.BackColor == this.MouseOverBackColor)
            {
                thisLabel.BackColor = this.NormalBackColor;
            }
        }

        /// <summary>
        /// クラス名    ： PromiseCalendar 
        /// 関数名      ： buttonNext_Click
        /// 機能概要    ： 翌月Btn
        /// 備考        ： なし
        /// 引数        :  名称   型                     　　説明
        ///              　sender オブジェクト名称(System)   Labelオブジェクト
        ///                e      オブジェクト名称(System)   未使用
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // After calendar_create, dt is always the 1st of a month, so adding a month lands on
            // the 1st of the next month without end-of-month clamping. calendar_create then
            // rebuilds the labels and the mapping, but it does not touch background colors,
            // StartDate or EndDate.
            this.dt = this.dt.AddMonths(1);
            this.calendar_create();
        }

        /// <summary>
        /// クラス名    ： PromiseCalendar
        /// 関数名      ： buttonPrev_Click
        /// 機能概要    ： 前月Btn
        /// 備考        ： なし
        /// 引数        :  名称   型                     　　説明
        ///              　sender オブジェクト名称(System)   Labelオブジェクト
        ///                e      オブジェクト名称(System)   未使用
        ///--------------------------------------------------------- 
        /// 変更     ： 2009.08.19
        /// 変更概要 ： 新規作成
        ///---------------------------------------------------------
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            // Same as the next-month step but backward; for example, January 2010 becomes December
            // 2009, with AddMonths handling the change of year.
            this.dt = this.dt.AddMonths(-1);
            this.calendar_create();
        }
    }
}
