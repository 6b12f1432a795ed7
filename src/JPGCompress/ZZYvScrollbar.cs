/*
 * Draws and drives a vertical scrollbar by hand. The fields hold the range, page and position,
 * each range setter re-clamps Value, and the Rect properties derive the arrow squares and the
 * thumb from the control's size and those fields. Mouse handlers map a press to an arrow, the
 * track or the thumb and move through ScrollTo, which raises Scroll only on a real change. Each
 * state change invalidates the control, and OnPaint redraws it from hotArrow, pressed and
 * dragOffset. A drag lasts from a press on the thumb until the button is released.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JPGCompress
{
    /// <summary>
    /// Flat vertical scrollbar beside the file list. As with ScrollBar, the highest Value is
    /// Maximum - LargeChange + 1. Clicks on the arrows or the track and thumb drags raise the
    /// inherited Scroll event with the new value; setting Value raises nothing.
    /// </summary>
    public class ZZYvScrollbar : UserControl
    {
        private int minimum = 0;
        private int maximum = 100;
        private int value = 0;
        private int largeChange = 10;
        private int smallChange = 1;
        // Arrow images by state: normal, mouse over, pressed.
        private Image[] upImages = { Properties.Resources.GetUpArrowImage(), Properties.Resources.GetUpArrowOverImage(), Properties.Resources.GetUpArrowDownImage() };
        /// <summary>
        /// OnPaint indexes both arrays as 0 normal, 1 hover, 2 pressed.
        /// </summary>
        private Image[] downImages = { Properties.Resources.GetDownArrowImage(), Properties.Resources.GetDownArrowOverImage(), Properties.Resources.GetDownArrowDownImage() };
        // Arrow under the mouse: 0 none, 1 up, 2 down.
        private int hotArrow = 0;
        /// <summary>
        /// Any left press sets this, including one on the track, but it only changes an arrow's
        /// image while that arrow is also hot.
        /// </summary>
        private bool pressed = false;
        // Cursor offset into the thumb while it is dragged, -1 otherwise.
        private int dragOffset = -1;

        public ZZYvScrollbar()
        {
            // ResizeRedraw is needed because the arrow squares and the thumb are computed from
            // Width and Height.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            // Clicks leave the focus with the list, which the mouse wheel scrolls.
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.FromArgb(240, 240, 240);
            // The width also sets the arrow size, since both arrow squares are Width by Width.
            Size = new Size(17, 100);
        }

        public int Minimum
        {
            get { return minimum; }
            // Reassigning Value re-clamps the position into the new range, e.g. shrinking Maximum
            // from 100 to 20 with LargeChange 10 pulls a value of 50 down to 11.
            set { if (minimum != value) { minimum = value; Value = this.value; Invalidate(); } }
        }

        public int Maximum
        {
            get { return maximum; }
            set { if (maximum != value) { maximum = value; Value = this.value; Invalidate(); } }
        }

        public int LargeChange
        {
            get { return largeChange; }
            // Values below 1 are stored as 1, which keeps the clamp in Value and the thumb
            // arithmetic meaningful.
            set { if (largeChange != Math.Max(1, value)) { largeChange = Math.Max(1, value); Value = this.value; Invalidate(); } }
        }

        public int SmallChange
        {
            get { return smallChange; }
            // This is not clamped: zero makes the arrows do nothing, and a negative value reverses
            // them.
            set { smallChange = value; }
        }

        public int Value
        {
            get { return value; }
            set
            {
                // Max is applied last, so when a page exceeds the range the value is pinned at
                // minimum. With Minimum 0, Maximum 49 and LargeChange 20, the highest value is 30.
                int v = Math.Max(minimum, Math.Min(value, maximum - largeChange + 1));
                if (v != this.value)
                {
                    this.value = v;
                    Invalidate();
                }
            }
        }

        private Rectangle UpRect
        {
            get { return new Rectangle(0, 0, Width, Width); }
        }

        private Rectangle DownRect
        {
            get { return new Rectangle(0, Height - Width, Width, Width); }
        }

        private Rectangle ThumbRect
        {
            get
            {
                // The track is the height between the arrows; a control shorter than two widths
                // gets a track of 0 and a zero-height thumb.
                int track = Math.Max(0, Height - 2 * Width);
                int range = maximum - minimum + 1;
                // The thumb takes the page's share of the track, at least 10 px but never more
                // than the track, and fills the whole track when everything fits in one page. With
                // a track of 200, a range of 50 and LargeChange 20, the thumb is 80 px.
                int length = range <= largeChange ? track : Math.Min(track, Math.Max(10, track * largeChange / range));
                int steps = maximum - largeChange + 1 - minimum;
                // With a track of 200, a thumb of 80 and 30 steps, a value of 15 places the thumb
                // top 60 px below the up arrow.
                int top = steps > 0 ? (track - length) * (value - minimum) / steps : 0;
                return new Rectangle(3, Width + top, Width - 6, length);
            }
        }

        /// <summary>
        /// Moves to v, clamped, and raises Scroll when the value changed.
        /// </summary>
        private void ScrollTo(int v, ScrollEventType type)
        {
            int old = value;
            Value = v;
            if (value != old)
            {
                // The args carry the kind of move, the old value and the clamped new value.
                OnScroll(new ScrollEventArgs(type, old, value, ScrollOrientation.VerticalScroll));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // An arrow shows its hover image while hot, and its pressed image while hot and
            // pressed.
            e.Graphics.DrawImage(upImages[hotArrow == 1 ? (pressed ? 2 : 1) : 0], UpRect);
            e.Graphics.DrawImage(downImages[hotArrow == 2 ? (pressed ? 2 : 1) : 0], DownRect);
            // The thumb turns the accent colour while it is dragged.
            using (SolidBrush brush = new SolidBrush(dragOffset >= 0 ? ColorTranslator.FromHtml("#007acc") : Color.FromArgb(194, 195, 201)))
            {
                e.Graphics.FillRectangle(brush, ThumbRect);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Rectangle thumb = ThumbRect;
            pressed = true;
            // The arrows are tested first, because the track tests below compare only Y and would
            // also match points inside the arrows.
            if (UpRect.Contains(e.Location))
            {
                ScrollTo(value - smallChange, ScrollEventType.SmallDecrement);
            }
            else if (DownRect.Contains(e.Location))
            {
                ScrollTo(value + smallChange, ScrollEventType.SmallIncrement);
            }
            else if (e.Y < thumb.Top)
            {
                ScrollTo(value - largeChange, ScrollEventType.LargeDecrement);
            }
            else if (e.Y >= thumb.Bottom)
            {
                ScrollTo(value + largeChange, ScrollEventType.LargeIncrement);
            }
            else
            {
                // Keeping the grab offset lets the thumb move with the cursor instead of jumping
                // its top to the cursor.
                dragOffset = e.Y - thumb.Top;
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragOffset >= 0)
            {
                // This is the same free span that ThumbRect scales the position over: track length
                // minus thumb length.
                int free = Height - 2 * Width - ThumbRect.Height;
                int steps = maximum - largeChange + 1 - minimum;
                // When the thumb fills the track there is no free span; skipping this avoids a
                // division by zero.
                if (free > 0)
                {
                    // This inverts ThumbRect's mapping: the cursor Y minus the grab offset minus
                    // the up arrow gives the thumb top, scaled by steps over free. E.g. a top of
                    // 60 with free 120 and 30 steps gives 15. Value clamps any drag past the ends.
                    ScrollTo(minimum + (int)Math.Round((double)(e.Y - dragOffset - Width) * steps / free), ScrollEventType.ThumbTrack);
                }
                // Arrow hover is not updated while a drag is in progress.
                return;
            }
            int hot = UpRect.Contains(e.Location) ? 1 : (DownRect.Contains(e.Location) ? 2 : 0);
            if (hot != hotArrow)
            {
                hotArrow = hot;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing the button ends both an arrow press and a thumb drag.
            pressed = false;
            dragOffset = -1;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving the control returns both arrows to their normal images.
            hotArrow = 0;
            Invalidate();
        }
    }
}
