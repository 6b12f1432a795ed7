/*
 * A checkbox-like user control built from a flat button that shows a checked or unchecked image,
 * plus a label beside it. Choosing a style through BtnStyle resizes the box, rescales the label
 * font and reloads the image set from the resources embedded with this type. Clicking either the
 * box or its label toggles Checked, which swaps the image and raises CheckedChanged. The
 * LeftToRight flag and the CheckBoxToText gap decide the horizontal layout, and several setters
 * recompute it. The vertical offsets stay wherever Box_Y and Text_Y last put them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;

namespace JPGCompress
{
    public class dalmelinCheckBox : UserControl
    {

        /// <summary>
        /// Only the member names matter to the image lookup: LoadStyleImages drops "Style" from the
        /// name, so renaming a member changes which resources load.
        /// </summary>
        public enum BtnCheckBoxStyle
        {
            Style_16_1 = 11,
            Style_16_2 = 12,
            Style_19_1 = 19,
            Style_22_1 = 21,
            Style_22_2 = 22,
            Style_48_1 = 41
        }
        private BtnCheckBoxStyle BtnCheckBoxStyle_ = BtnCheckBoxStyle.Style_22_1;
        private bool Checked_ = false;
        private bool LeftToRight_ =  false;
        private int CheckBoxToText_ = 5;
        private string ToolTipString_ = "";
        public event MouseEventHandler OnMouseEnter;
        private System.Drawing.Bitmap imgChecked = null;
        private System.Drawing.Bitmap imgUnchecked = null;
        /// <summary>
        /// Hover variants of the two images, shown only while the style is Style_16_2.
        /// </summary>
        private System.Drawing.Bitmap imgChecked1 = null;
        private System.Drawing.Bitmap imgUnchecked1 = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCheckBox;
        private System.Windows.Forms.Label lblCheckBox;
        private System.Windows.Forms.ToolTip toolTip1;

        public event EventHandler CheckedChanged;

        public BtnCheckBoxStyle BtnStyle
        {
            get { return BtnCheckBoxStyle_; }
            // Each branch passes box width, box height, label font size and label Y to DataSet.
            // The two 16 styles share dimensions, as do the two 22 styles; Style_16_2 differs only
            // in hover handling.
            set
            {
                BtnCheckBoxStyle_ = value;
                if (BtnCheckBoxStyle_ == BtnCheckBoxStyle.Style_16_1)
                {
                    DataSet(16, 16, 9, 1);
                }
                if (BtnCheckBoxStyle_ == BtnCheckBoxStyle.Style_16_2)
                {
                    DataSet(16, 16, 9, 1);
                } 
                if (BtnCheckBoxStyle_ == BtnCheckBoxStyle.Style_19_1)
                {
                    DataSet(50, 19, 9, 2);
                }
                if (BtnCheckBoxStyle_ == BtnCheckBoxStyle.Style_22_1)
                {
                    DataSet(22, 22, 10, 2);
                }
                if (BtnCheckBoxStyle_ == BtnCheckBoxStyle.Style_22_2)
                {
                    DataSet(22, 22, 10, 2);
                }
                if (BtnCheckBoxStyle_ == BtnCheckBoxStyle.Style_48_1)
                {
                    DataSet(48, 48, 28, 0);
                }
            }
        }
        public bool LeftToRight
        {
            get { return LeftToRight_; }
            set 
            { 
                LeftToRight_ = value;
                // Text-first layout puts the label at x 0 and the box one gap past the label's
                // width. Box-first layout puts the box at x 0 and the label one gap past the box
                // width. Y positions are kept as they are.
                if(LeftToRight_)
                {
                    lblCheckBox.Location = new System.Drawing.Point(0, lblCheckBox.Location.Y); 
                    btnCheckBox.Location = new System.Drawing.Point(lblCheckBox.Size.Width + CheckBoxToText, Box_Y); 
                }
                else
                {
                    btnCheckBox.Location = new System.Drawing.Point(0, Box_Y); 
                    lblCheckBox.Location = new System.Drawing.Point(btnCheckBox.Size.Width + CheckBoxToText, lblCheckBox.Location.Y); 
                }
            }
        }
        public int Text_Y
        {
            get { return lblCheckBox.Location.Y; }
            set { lblCheckBox.Location = new System.Drawing.Point(lblCheckBox.Location.X, value); }
        }
        public int Box_Y
        {
            get { return btnCheckBox.Location.Y; }
            set { btnCheckBox.Location = new System.Drawing.Point(btnCheckBox.Location.X, value); }
        }
        public bool Checked
        {
            get { return Checked_; }
            // CheckedChanged fires on every assignment, even when the value does not change.
            set
            {
                Checked_ = value;
                btnCheckBox.BackgroundImage = Checked_ ? imgChecked : imgUnchecked;
                OnCheckedChanged(new EventArgs());
            }
        }
        public int CheckBoxToText
        {
            get { return CheckBoxToText_; }
            set 
            { 
                CheckBoxToText_ = value;
                if (LeftToRight)
                {
                    btnCheckBox.Location = new System.Drawing.Point(lblCheckBox.Width + CheckBoxToText_, Box_Y);
                    lblCheckBox.Location = new System.Drawing.Point(0, lblCheckBox.Location.Y);
                }
                else
                {
                    btnCheckBox.Location = new System.Drawing.Point(0, Box_Y);
                    lblCheckBox.Location = new System.Drawing.Point(btnCheckBox.Width + CheckBoxToText_, lblCheckBox.Location.Y);
                }
            }
        }
        public string CText
        {
            get { return lblCheckBox.Text; }
            set 
            { 
                // Only the text-first layout needs the box moved, because the auto-sized label's
                // new width decides where the box starts; in box-first layout the label's X is
                // unaffected.
                lblCheckBox.Text = value;
                if(LeftToRight)
                {
                    btnCheckBox.Location = new System.Drawing.Point(lblCheckBox.Width + CheckBoxToText,Box_Y);
                }
            }
        }
        public Font CFont
        {
            get { return lblCheckBox.Font; }
            set { lblCheckBox.Font = value; }
        }
        public int BorderSize
        {
            get { return btnCheckBox.FlatAppearance.BorderSize; }
            set { btnCheckBox.FlatAppearance.BorderSize = value; }
        }
        public Color BorderColor
        {
            get { return btnCheckBox.FlatAppearance.BorderColor; }
            set
            {
                btnCheckBox.FlatAppearance.BorderColor = value;
                // A transparent colour turns the border off and any other colour forces width 1.
                // To get another width, set BorderSize after this.
                btnCheckBox.FlatAppearance.BorderSize = value == Color.Transparent?0:1;
            }
        }
        public Color MouseDownBackColor
        {
            get { return btnCheckBox.FlatAppearance.MouseDownBackColor; }
            set { btnCheckBox.FlatAppearance.MouseDownBackColor = value; }
        }
        public Color MouseOverBackColor
        {
            get { return btnCheckBox.FlatAppearance.MouseOverBackColor; }
            set { btnCheckBox.FlatAppearance.MouseOverBackColor = value; }
        }
        public string ToolTipString
        {
            get { return ToolTipString_; }
            set
            {
                ToolTipString_ = value;
                // The same text goes on the box, the label and the control itself, so hovering
                // over any part shows it.
                toolTip1.SetToolTip(this.btnCheckBox,ToolTipString_);
                toolTip1.SetToolTip(this.lblCheckBox,ToolTipString_);
                toolTip1.SetToolTip(this,ToolTipString_);
            }
        }
        
        public dalmelinCheckBox()
        {
            this.BtnCheckBoxStyle_ = BtnCheckBoxStyle.Style_22_1;
            this.Checked_ = false;
            this.LeftToRight_ =  false;
            this.CheckBoxToText_ = 5;
            this.ToolTipString_ ="";
            this.imgChecked = null;
            this.imgUnchecked = null;
            this.imgChecked1 = null;
            this.imgUnchecked1 = null;
            this.components = null;
            InitializeComponent();
            // Loads the default Style_22_1 images, but BackgroundImage keeps the designer image
            // until Checked or BtnStyle is assigned.
            this.LoadStyleImages();
        }
        /// <summary>
        /// Also wired to the label's MouseClick, so clicking the text toggles too. Focus moves to
        /// the label afterwards. The mouse args are then passed to OnMouseEnter subscribers.
        /// </summary>
        private void btnCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            Checked = !Checked;
            btnCheckBox.BackgroundImage = Checked_ ? imgChecked : imgUnchecked;
            lblCheckBox.Select();
            if (OnMouseEnter != null)
            {
                OnMouseEnter(this, e);
            }
        }
        
        private void MouseEnterFlatOne(object sender, EventArgs e)
        {
            if(BtnCheckBoxStyle_ == BtnCheckBoxStyle.Style_16_2)
            {
                btnCheckBox.BackgroundImage = Checked_ ? imgChecked1 : imgUnchecked1;
            }
        }
        private void MouseLeaveFlatOne(object sender, EventArgs e)
        {
            if(BtnCheckBoxStyle_ == BtnCheckBoxStyle.Style_16_2)
            {
                btnCheckBox.BackgroundImage = Checked_ ? imgChecked : imgUnchecked;
            }
        }

        /// <summary>
        /// Example: Style_22_1 becomes "_22_1", giving keys checked_22_1, unchecked_22_1,
        /// checked_22_11 and unchecked_22_11. The "as" cast leaves a field null when the object is
        /// not a Bitmap.
        /// </summary>
        private void LoadStyleImages()
        {
            ResourceManager rm = new ResourceManager(typeof(JPGCompress.dalmelinCheckBox));
            string styleName = (this.BtnCheckBoxStyle_).ToString().Replace("Style", "");
            imgChecked = rm.GetObject("checked" + styleName) as System.Drawing.Bitmap;
            imgUnchecked = rm.GetObject("unchecked" + styleName) as System.Drawing.Bitmap;
            imgChecked1 = rm.GetObject("checked" + styleName + "1") as System.Drawing.Bitmap;
            imgUnchecked1 = rm.GetObject("unchecked" + styleName + "1") as System.Drawing.Bitmap;
        }

        private void DataSet(int boxWidth, int boxHeight, int fontSize,int textY)
        {
            // Shrinking first lets AutoSize fit the control to the new child layout instead of
            // keeping a larger earlier size.
            this.Size = new Size(1,1);
            btnCheckBox.Size = new Size(boxWidth, boxHeight);
            // The font changes before positioning so the auto-sized label's width is current when
            // the text-first layout reads it. Example: Style_22_1, box-first, gap 5 puts the label
            // at (27, 2) and the box at (0, Box_Y).
            lblCheckBox.Font = new Font(lblCheckBox.Font.FontFamily, fontSize);
            lblCheckBox.Location = LeftToRight ? new System.Drawing.Point(0, textY) : new System.Drawing.Point(boxWidth + CheckBoxToText, textY);
            btnCheckBox.Location = LeftToRight ? new System.Drawing.Point(lblCheckBox.Width + CheckBoxToText, Box_Y) : new System.Drawing.Point(0, Box_Y);
            this.LoadStyleImages();
            btnCheckBox.BackgroundImage = Checked_ ? imgChecked : imgUnchecked;     
        }

        private void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
            {
                CheckedChanged(this, e);
            }
        }

        private void dalmelinCheckBox_Paint(object sender, PaintEventArgs e)
        {
            // Only a disabled label gets extra drawing. Its text is drawn in WhiteSmoke with the
            // control's font, in a rectangle at the origin sized from the clip rectangle.
            if(!lblCheckBox.Enabled)
            {
                string txt = lblCheckBox.Text;
                Rectangle rtf = new Rectangle(0, 0, e.ClipRectangle.Width, e.ClipRectangle.Height);
                TextRenderer.DrawText(e.Graphics,txt,this.Font,rtf,System.Drawing.Color.WhiteSmoke);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // toolTip1 was created with components as its container, so it is disposed here
            // together with components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The box, the label and the control share the hover handlers. The box and label share the
        /// toggle handler, and the label's Paint handles the disabled look. AutoSize on the control
        /// lets DataSet's 1x1 reset grow back to fit both children.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dalmelinCheckBox));
            this.btnCheckBox = new System.Windows.Forms.Button();
            this.lblCheckBox = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnCheckBox
            // 
            this.btnCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.btnCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCheckBox.BackgroundImage")));
            this.btnCheckBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCheckBox.FlatAppearance.BorderSize = 0;
            this.btnCheckBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCheckBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckBox.Location = new System.Drawing.Point(0, 0);
            this.btnCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheckBox.Name = "btnCheckBox";
            this.btnCheckBox.Size = new System.Drawing.Size(22, 23);
            this.btnCheckBox.TabIndex = 0;
            this.btnCheckBox.UseVisualStyleBackColor = false;
            this.btnCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCheckBox_MouseDown);
            this.btnCheckBox.MouseEnter += new System.EventHandler(this.MouseEnterFlatOne);
            this.btnCheckBox.MouseLeave += new System.EventHandler(this.MouseLeaveFlatOne);
            // 
            // lblCheckBox
            // 
            this.lblCheckBox.AutoSize = true;
            this.lblCheckBox.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCheckBox.Location = new System.Drawing.Point(27, 2);
            this.lblCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheckBox.Name = "lblCheckBox";
            this.lblCheckBox.Size = new System.Drawing.Size(37, 20);
            this.lblCheckBox.TabIndex = 1;
            this.lblCheckBox.Text = "选择";
            this.lblCheckBox.Paint += new System.Windows.Forms.PaintEventHandler(this.dalmelinCheckBox_Paint);
            this.lblCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCheckBox_MouseDown);
            this.lblCheckBox.MouseEnter += new System.EventHandler(this.MouseEnterFlatOne);
            this.lblCheckBox.MouseLeave += new System.EventHandler(this.MouseLeaveFlatOne);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 100;
            // 
            // dalmelinCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lblCheckBox);
            this.Controls.Add(this.btnCheckBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "dalmelinCheckBox";
            this.Size = new System.Drawing.Size(117, 23);
            this.MouseEnter += new System.EventHandler(this.MouseEnterFlatOne);
            this.MouseLeave += new System.EventHandler(this.MouseLeaveFlatOne);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
