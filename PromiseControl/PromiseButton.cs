/*
 * A PictureBox that works as an image button. The designer sets two images and a flag, and the
 * mouse enter and leave overrides swap BackgroundImage between those images, but only while the
 * flag is set. OnPaint draws the control's Text centred over whatever the base class has painted.
 * No member here sets BackgroundImage at construction, so the first image shown is whatever
 * BackgroundImage the creator assigns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PromiseControl
{
    /// <summary>
    /// 画像で描くボタン。OverChange が true の時、マウスが上にある間は OverImage を、
    /// 離れると NormalImage を背景画像として表示する。
    /// </summary>
    public class PromiseButton : PictureBox
    {
        /// <summary>
        /// プロパティ名：通常時の画像
        /// </summary>
        private Image _normalImage;
        /// <summary>
        /// The setter only stores the reference and does not repaint. A new image therefore appears
        /// only when OnMouseLeave next assigns it, and that happens only while OverChange is true.
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.Description("通常時の画像を設定します。")]
        public Image NormalImage
        {
            get { return this._normalImage; }
            set { this._normalImage = value; }
        }

        /// <summary>
        /// プロパティ名：マウスオーバー時の画像
        /// </summary>
        private Image _overImage;
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.Description("マウスカーソルが表示領域内に入った際の画像を設定します。")]
        public Image OverImage
        {
            get { return this._overImage; }
            set { this._overImage = value; }
        }

        /// <summary>
        /// プロパティ名：マウスオーバー時に画像を切り替えるか
        /// </summary>
        private bool _overChange = false;
        /// <summary>
        /// DefaultValue(false) matches the field initializer, so the designer writes this property
        /// only when it is true.
        /// </summary>
        [System.ComponentModel.Category("カスタム"), System.ComponentModel.DefaultValue(false), System.ComponentModel.Description("マウスオーバー時に画像を切り替えるかを設定します。")]
        public bool OverChange
        {
            get { return this._overChange; }
            set { this._overChange = value; }
        }

        // Text があれば、画像の上に中央揃えで描く（& はニーモニックの下線になる）
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (!string.IsNullOrEmpty(this.Text))
            {
                // The text is drawn after base.OnPaint, so it sits on top of the background and
                // image. Because of SingleLine, line breaks in Text are not wrapped onto new
                // lines.
                TextRenderer.DrawText(pe.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        // マウスが入った時はオーバー画像を表示する
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (this._overChange)
            {
                // A null OverImage leaves the control with no background while the mouse is over
                // it.
                this.BackgroundImage = this._overImage;
            }
        }

        // マウスが離れた時は通常画像に戻す
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (this._overChange)
            {
                // This restores NormalImage, not the image that was showing before the mouse
                // entered, so any other BackgroundImage set in the meantime is replaced.
                this.BackgroundImage = this._normalImage;
            }
        }
    }
}
