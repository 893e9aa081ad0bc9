/*
 * Shows placeholder text in a text box by covering it with a child Label docked to fill the client
 * area. The label's visibility is recomputed from the text length and the focus state after each
 * text change, focus gain and focus loss. The Watermark properties read and write the label
 * directly, so the label holds all of the watermark state. Clicking the label moves focus to the
 * text box, which hides the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PromiseControl
{
    /// <summary>
    /// 空でフォーカスのない間、WatermarkText を透かし文字として表示するテキストボックス。
    /// 透かしは上に重ねたラベルで描くので、Text と Modified は入力された値のままとなる。
    /// </summary>
    public class WatermarkTextBox : TextBox
    {
        //透かし文字を表示するラベル
        private Label labelWatermark;

        public WatermarkTextBox()
        {
            this.labelWatermark = new Label();
            // Fill makes the label cover the whole client area, so anything typed beneath it is
            // hidden while the label is visible.
            this.labelWatermark.Dock = DockStyle.Fill;
            this.labelWatermark.ForeColor = Color.Gray;
            this.labelWatermark.BackColor = SystemColors.Window;
            // Without this handler a click would land on the label instead of the text box, and
            // the caret would never appear.
            this.labelWatermark.Click += new EventHandler(this.labelWatermark_Click);
            this.Controls.Add(this.labelWatermark);
        }

        /// <summary>
        /// プロパティ名：透かし文字
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.Description("空の時に表示する透かし文字を設定します。")]
        public string WatermarkText
        {
            get { return this.labelWatermark.Text; }
            set { this.labelWatermark.Text = value; }
        }

        /// <summary>
        /// プロパティ名：透かし文字の色
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.Description("透かし文字の色を設定します。")]
        public Color WatermarkColor
        {
            get { return this.labelWatermark.ForeColor; }
            set { this.labelWatermark.ForeColor = value; }
        }

        /// <summary>
        /// プロパティ名：透かし文字の背景色
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.Description("透かし文字を表示する時の背景色を設定します。")]
        public Color WatermarkBackColor
        {
            get { return this.labelWatermark.BackColor; }
            set { this.labelWatermark.BackColor = value; }
        }

        /// <summary>
        /// プロパティ名：入力時の背景色
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.Description("入力文字を表示する時の背景色を設定します。")]
        public Color BackgroundColor
        {
            // This is only another name for BackColor. It lets the colour shown while typing
            // differ from WatermarkBackColor, which the label shows while the box is empty.
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        // 空でフォーカスがない時だけ透かしを表示する
        private void updateWatermark()
        {
            // Example: with Text "" and no focus, the label is shown. Typing "a" hides it through
            // OnTextChanged. Clearing the box while it has focus keeps the label hidden until
            // focus leaves. Setting Text from code takes the same path.
            this.labelWatermark.Visible = (this.Text.Length == 0 && !this.Focused);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.updateWatermark();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.updateWatermark();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.updateWatermark();
        }

        // 透かしのクリックで入力を始める
        private void labelWatermark_Click(object sender, EventArgs e)
        {
            // Focus raises GotFocus, and OnGotFocus then calls updateWatermark, which hides the
            // label.
            this.Focus();
        }
    }
}
