/*
 * Draws a custom one-pixel border over a TextBox whose BorderStyle is FixedSingle, and switches to
 * a highlight colour while the box has focus or the mouse is over it. The mouse and focus
 * overrides record hover state and ask for a repaint. WndProc then paints the border on the window
 * device context after the base control has done its own painting. Changing the colour or tracking
 * properties also invalidates the control, so the next paint uses the new values.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;
// 控件命名空间

namespace JPGCompress
{
    [System.ComponentModel.ToolboxItem(true)]
    public class DALMELINTextBox : TextBox
    {
        /// <summary>
        /// When false, WndProc always uses borderColor, and the mouse and focus overrides stop
        /// invalidating.
        /// </summary>
        private bool hotTrack = true;                                  // 是否跟踪
        private Color borderColor = Color.FromArgb(167, 166, 170);      // 控件边框的颜色  
        private Color hotColor = Color.FromArgb(51, 94, 168);           // 控件获得焦点或者鼠标经过时边框的颜色
        /// <summary>
        /// Set on every mouse move and cleared only on mouse leave; WndProc reads it to pick the
        /// hover colour when the box is not focused.
        /// </summary>
        private bool isMouseEnter = false;                              // 标记鼠标是否经过控件

        // 定义构造函数
        public DALMELINTextBox() {
        }

        [System.ComponentModel.Category("行为"), System.ComponentModel.Description("获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为FixedSingle时有效"), System.ComponentModel.DefaultValue(true)]
        public bool HotTrack
        {
            get { return hotTrack; }
            // Each setter invalidates so the border is redrawn with the new value at once.
            set { hotTrack = value; this.Invalidate(); }
        }
        [System.ComponentModel.Category("外观"), System.ComponentModel.Description("获得或设置控件的边框颜色"), System.ComponentModel.DefaultValue(typeof(Color), "#A7A6AA")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; this.Invalidate(); }
        }
        [System.ComponentModel.Category("外观"), System.ComponentModel.Description("获得或设置当鼠标经过控件时控件的边框颜色。只在控件的BorderStyle为FixedSingle时有效"), System.ComponentModel.DefaultValue(typeof(Color), "#335EA8")]
        public Color HotColor
        {
            get { return hotColor; }
            set { hotColor = value; this.Invalidate(); }
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            isMouseEnter = true;
            if (hotTrack) {
                this.Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            isMouseEnter = false;
            if (hotTrack) {
                this.Invalidate();          //调用此方法时强制控件重绘  
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Focus changes only request a repaint; WndProc reads Focused directly to decide the
        /// colour.
        /// </summary>
        protected override void OnGotFocus(EventArgs e) {
            if (hotTrack) {
                this.Invalidate();
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e) {
            if (hotTrack) {
                this.Invalidate();
            }
            base.OnLostFocus(e);
        }

        protected override void WndProc(ref System.Windows.Forms.Message m) {
            // The base handler runs first so the control's own painting is finished before the
            // border is drawn on top; drawing earlier would be painted over.
            base.WndProc(ref m);
            if (m.Msg == 15 || m.Msg == 307) {
                // GetWindowDC gives a context for the whole window, so point 0,0 is the outer
                // top-left corner rather than the client area.
                IntPtr hDc = GetWindowDC(m.HWnd);//Get Drawing access 
                if (hDc.ToInt32() != 0) {
                    if (this.BorderStyle == BorderStyle.FixedSingle) {
                        Pen pen = new Pen(borderColor, 1);
                        // Hot tracking picks hotColor when the box is focused or hovered;
                        // otherwise, and whenever tracking is off, the pen keeps borderColor.
                        if (hotTrack) {
                            if (this.Focused) {
                                pen.Color = hotColor;
                            } else {
                                if (isMouseEnter) {
                                    pen.Color = hotColor;
                                } else {
                                    pen.Color = borderColor;
                                }
                            }
                        }
                        Graphics graphics = Graphics.FromHdc(hDc);
                        graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        // Width and Height are reduced by one so the right and bottom edges land
                        // on the last pixel; a 100 by 20 box gets a rectangle from 0,0 to 99,19.
                        graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                        pen.Dispose();
                        graphics.Dispose();
                    }
                    m.Result = IntPtr.Zero;
                    // The context from GetWindowDC is released here even when BorderStyle is not
                    // FixedSingle and nothing was drawn.
                    ReleaseDC(m.HWnd, hDc);
                }
            }
        }
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDc);

        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

    }
}
