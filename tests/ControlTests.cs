/*
 * Drives the custom controls on their own: each test builds a control, raises its protected mouse
 * and paint handlers by name and reads the visible result. The calendar test moves the real cursor
 * over a day label before raising the move. The button test renders into a bitmap and counts the
 * caption's pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;
using PromiseControl;

namespace PromiseMail.Tests
{
    public class ControlTests : TestBase
    {
        [Test]
        public void CalendarDragSelectsRangeInDateOrderAndArrowStepsMonth()
        {
            using (Form form = new Form())
            {
                PromiseCalendar calendar = new PromiseCalendar();
                form.Controls.Add(calendar);
                form.Show();
                Application.DoEvents();
                int changes = 0;
                calendar.DateChange += delegate { changes++; };

                // Press on the third row's Thursday, drag up to the first row's Monday.
                Label anchor = Find<Label>(calendar, "labelDate18");
                // Day labels run row by row, seven to a row: 18 is row 2, column 4 and 1 is row 0,
                // column 1, so the range spans 18 − 1 = 17 days.
                Label target = Find<Label>(calendar, "labelDate1");
                Raise(anchor, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Cursor.Position = target.PointToScreen(new Point(5, 5));
                Application.DoEvents();
                // The move carries 0,0 and goes to the anchor, so the calendar is expected to find
                // the day under Cursor.Position; that is why the cursor is placed and events
                // pumped first.
                Raise(anchor, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));

                Assert.That(calendar.EndDate - calendar.StartDate, Is.EqualTo(TimeSpan.FromDays(17)));
                Assert.That(calendar.StartDate.DayOfWeek, Is.EqualTo(DayOfWeek.Monday));
                // The press and the move together are expected to raise DateChange four times.
                Assert.That(changes, Is.EqualTo(4));

                // Then down to the last row's Saturday: the anchor becomes the start.
                Cursor.Position = Find<Label>(calendar, "labelDate41").PointToScreen(new Point(5, 5));
                Application.DoEvents();
                Raise(anchor, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
                // Label 41 is row 5, column 6: 41 − 18 = 23 days, now with the anchor as the
                // start.
                Assert.That(calendar.EndDate - calendar.StartDate, Is.EqualTo(TimeSpan.FromDays(23)));
                Assert.That(calendar.EndDate.DayOfWeek, Is.EqualTo(DayOfWeek.Saturday));

                Label title = Find<Label>(calendar, "labelTitle");
                // The title is parsed back to a date so the expected text can be built with
                // AddMonths, which also covers a December to January step.
                DateTime shown = DateTime.ParseExact(title.Text, "yyyy年MM月", null);
                Click(Find<PromiseButton>(calendar, "buttonNext"));
                Assert.That(title.Text, Is.EqualTo(shown.AddMonths(1).ToString("yyyy年MM月")));
            }
        }

        [Test]
        public void PromiseButtonShowsOverImageOnlyWhileHovered()
        {
            Bitmap normal = new Bitmap(2, 2), over = new Bitmap(2, 2);
            PromiseButton button = new PromiseButton { NormalImage = normal, OverImage = over, BackgroundImage = normal, OverChange = true };
            Raise(button, "OnMouseEnter", EventArgs.Empty);
            Assert.That(button.BackgroundImage, Is.SameAs(over));
            Raise(button, "OnMouseLeave", EventArgs.Empty);
            Assert.That(button.BackgroundImage, Is.SameAs(normal));

            // With OverChange off, entering leaves the normal image in place.
            button.OverChange = false;
            Raise(button, "OnMouseEnter", EventArgs.Empty);
            Assert.That(button.BackgroundImage, Is.SameAs(normal));

            // The caption is painted over the image in ForeColor; without Text only the image shows.
            Assert.That(WhitePixels(new PromiseButton()), Is.Zero);
            Assert.That(WhitePixels(new PromiseButton { Text = "設定(&S)" }), Is.GreaterThan(10));
        }

        private static int WhitePixels(PromiseButton button)
        {
            // The background is Color.Gray, whose red channel is 128, so only pixels drawn in the
            // white ForeColor pass the R > 200 count below.
            Bitmap grey = new Bitmap(58, 24), shot = new Bitmap(58, 24);
            using (Graphics g = Graphics.FromImage(grey)) g.Clear(Color.Gray);
            button.Size = grey.Size;
            button.BackgroundImage = grey;
            button.ForeColor = Color.White;
            int white = 0;
            using (Graphics g = Graphics.FromImage(shot))
            {
                PaintEventArgs pe = new PaintEventArgs(g, new Rectangle(Point.Empty, shot.Size));
                // Both handlers paint into the same Graphics, background first, so the caption
                // lands on top of the image.
                Raise(button, "OnPaintBackground", pe);
                Raise(button, "OnPaint", pe);
            }
            for (int x = 0; x < shot.Width; x++)
                for (int y = 0; y < shot.Height; y++)
                    if (shot.GetPixel(x, y).R > 200) white++;
            return white;
        }

        [Test]
        public void WatermarkShowsOnlyWhileEmptyAndUnfocused()
        {
            using (Form form = new Form())
            {
                WatermarkTextBox box = new WatermarkTextBox { WatermarkText = "以上", Text = "" };
                TextBox other = new TextBox();
                form.Controls.Add(box);
                form.Controls.Add(other);
                form.Show();
                other.Focus();
                // The watermark is the box's first child control, not its Text, which is why Text
                // stays empty while it shows.
                Control watermark = box.Controls[0];
                Assert.That(watermark.Visible, Is.True);
                Assert.That(box.Text, Is.Empty);

                box.Text = "よろしく";
                Assert.That(watermark.Visible, Is.False);
                Assert.That(box.Text, Is.EqualTo("よろしく"));

                box.Text = "";
                // Focus alone hides the watermark, even while the box is empty.
                box.Focus();
                Assert.That(watermark.Visible, Is.False);
            }
        }
    }
}
