/*
 * A borderless WinForms dialog that edits the batch options kept in static fields of JpgMain (save
 * mode and folder, JPEG quality, resize, clip, watermark, multithreading) and in its own statics
 * KeepExif and SaveAsPath. On load it copies the current JpgMain values into the controls. Ticking
 * a section checkbox shows that section's panel and grows or shrinks the form by a timer-driven
 * animation. OK runs check() and, if it passes, writes the controls back into JpgMain and sets
 * DialogResult to OK. The save-mode radios and the preview button write some JpgMain fields at
 * once, before OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace JPGCompress
{
    public class Set : Form
    {
        /// <summary>
        /// Static, so the choice carries over between instances of this dialog; it is copied into
        /// keepExifCbox on load and read back from it on OK.
        /// </summary>
        public static bool KeepExif = true ;
        /// <summary>
        /// Folder chosen for save mode 3, shared between dialog instances. While it is empty,
        /// checking radioButton3 opens a folder browser; once set, it is reused without asking.
        /// </summary>
        public static string SaveAsPath = "";
        /// <summary>
        /// Base image that the watermark preview is drawn on. It starts empty and must be set by
        /// the caller, or the preview's Bitmap constructor throws and the catch block shows the
        /// message.
        /// </summary>
        public string firstImagePath;

        /// <summary>
        /// The designer captions are written in Chinese, so LanguageOperation rewrites the controls
        /// only when the current language code is not zh-Hans.
        /// </summary>
        public Set()
        {
            firstImagePath = "";
            mousePositionToFormPosition = new Point(0, 0);
            isMouseMove = false;
            changeHeightCount = 0;
            InitializeComponent();
            if (LanguageOperation.LanguageCode != "zh-Hans")
            {
                LanguageOperation.ChangeLanguage(this, this.Controls);
            }
        }

        /// <summary>
        /// Negated position of the mouse inside the form at mouse-down; adding it to the screen
        /// cursor position gives the form's new top-left corner.
        /// </summary>
        private Point mousePositionToFormPosition;//鼠标位置变量
        private bool isMouseMove;
        /// <summary>
        /// Pixels the resize timer still has to add (positive) or remove (negative); zero means the
        /// animation is finished.
        /// </summary>
        private int changeHeightCount;//改变窗体高度

        //FormSet Load 事件
        private void frmSet_Load(object sender, EventArgs e)
        {
            // Sets the captions of the custom checkboxes from resources on every load, whatever
            // the language.
            setParaText();
            textBox1.Text = JpgMain.savePath;

            /**** 质量设置 ****/
            if (JpgMain.lQuality == 28)
                trackBar1.Value = 0;
            // These branches invert the quality formula used in trackBar1_ValueChanged, quality =
            // 28 + 8 × position. For example, 60 gives position 4. A stored 100 ticks the
            // no-compression box and leaves the slider where it was. Any value not in the table
            // leaves the slider at its designer default of 4.
            if (JpgMain.lQuality == 36)
                trackBar1.Value = 1;
            if (JpgMain.lQuality == 44)
                trackBar1.Value = 2;
            if (JpgMain.lQuality == 52)
                trackBar1.Value = 3;
            if (JpgMain.lQuality == 60)
                trackBar1.Value = 4;
            if (JpgMain.lQuality == 68)
                trackBar1.Value = 5;
            if (JpgMain.lQuality == 76)
                trackBar1.Value = 6;
            if (JpgMain.lQuality == 84)
                trackBar1.Value = 7;
            if (JpgMain.lQuality == 92)
                trackBar1.Value = 8;
            if (JpgMain.lQuality == 100)
                checkBox1.Checked = true;

            // The label shows the stored quality as it is, not a value recomputed from the slider
            // position.
            label6.Text = JpgMain.lQuality + "%";

            /**** 保存路径选项 ****/
            if (JpgMain.saveMode == 1) 
            {
                radioButton1.Checked = true; 
            }
            if (JpgMain.saveMode == 2) 
            { 
                radioButton2.Checked = true; 
            }
            if (JpgMain.saveMode == 3) 
            {
                // Setting Checked raises radioButton_CheckedChanged, which for this button also
                // opens the folder browser if SaveAsPath is still empty.
                radioButton3.Checked = true; 
                groupBoxSavePath.Height = 90;
                textBox1.Visible = true;
            }
            // Assigning Checked raises chkCheckBox_CheckedChanged, which writes 1 or 0 back into
            // JpgMain.iMultithread. Any positive value therefore ends up stored as 1.
            chkMultithread.Checked = JpgMain.iMultithread > 0;

            // For a saveMode outside 1..3, all three save radios end up unchecked.
            radioButton1.Checked = JpgMain.saveMode == 1;
            radioButton2.Checked = JpgMain.saveMode == 2;
            radioButton3.Checked = JpgMain.saveMode == 3;

            keepExifCbox.Checked = KeepExif;
            // The shared SaveAsPath replaces the JpgMain.savePath text set at the start of this
            // handler.
            textBox1.Text = SaveAsPath;

            // The designer form is 720 px tall and leaves room for all four section panels.
            // Subtracting the clip, resize and watermark panels (104 + 104 + 144 = 352) leaves
            // room only for the quality panel, which matches the designer's default of only
            // chkCompress being checked.
            this.Height = this.Height - panelClip.Height - panelResize.Height - panelWatermark.Height;
            panelClip.Visible = false;
        }

        private void Set_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, ColorTranslator.FromHtml("#858585"), ButtonBorderStyle.Solid);
        }

        private void setParaText()
        {
            chkCompress.CText = LanguageOperation.ResStr("_A026");
            chkResize.CText = LanguageOperation.ResStr("_A027");
            chkClip.CText = LanguageOperation.ResStr("_A028");
            chkWatermark.CText = LanguageOperation.ResStr("_A054");

            checkBox1.CText = LanguageOperation.ResStr("_A029");

            chk_R_Center.CText = LanguageOperation.ResStr("_A040");
            chk_R_TopLeft.CText = LanguageOperation.ResStr("_A041");
            chk_R_TopRight.CText = LanguageOperation.ResStr("_A042");
            chk_R_BottomLeft.CText = LanguageOperation.ResStr("_A043");
            chk_R_BottomRight.CText = LanguageOperation.ResStr("_A044");
            chkMultithread.CText = LanguageOperation.ResStr("_A071");
            keepExifCbox.CText = LanguageOperation.ResStr("_A077");
        }

        /// <summary>
        /// Shared MouseEnter handler for the two margin labels and the preview button. A margin
        /// label's tooltip depends on its current text. chkCheckBox_CheckedChanged switches that
        /// text between the top/bottom and left/right resources, and each text has its own tooltip
        /// resource.
        /// </summary>
        private void showToolTip_MouseEnter(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            toolTip1.AutoPopDelay = 3000;
            toolTip1.InitialDelay = 200;
            if (ctrl.Name == "lblTBMargins" && lblTBMargins.Text == LanguageOperation.ResStr("_A045"))
            {
                toolTip1.Show(LanguageOperation.ResStr("_A049"), ctrl);
            }
            if (ctrl.Name == "lblTBMargins" && lblTBMargins.Text == LanguageOperation.ResStr("_A046"))
            {
                toolTip1.Show(LanguageOperation.ResStr("_A050"), ctrl);
            }

            if (ctrl.Name == "lblLRMargins" && lblLRMargins.Text == LanguageOperation.ResStr("_A047"))
            {
                toolTip1.Show(LanguageOperation.ResStr("_A051"), ctrl);
            }
            if (ctrl.Name == "lblLRMargins" && lblLRMargins.Text == LanguageOperation.ResStr("_A048"))
            {
                toolTip1.Show(LanguageOperation.ResStr("_A052"), ctrl);
            }
            if (ctrl.Name == "btnPreview")
            {
                toolTip1.Show(LanguageOperation.ResStr("_A055"), ctrl);
                // The preview button shows a border only while hovered; hideToolTip_MouseLeave
                // sets it back to 0.
                btnPreview.FlatAppearance.BorderSize = 1;
            }
            labTitle.Focus();
        }
        private void hideToolTip_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(sender as Control);
            btnPreview.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Only a left click closes the form. No DialogResult is set here, so a modal ShowDialog
        /// call returns Cancel.
        /// </summary>
        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Close();
            }
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            picClose.Image = JPGCompress.Properties.Resources.GetOnCloseImage();
            picClose.BackColor = Color.White;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = JPGCompress.Properties.Resources.GetOffCloseImage();
            picClose.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Starts a window drag from either the title panel or the title label. For the label, its
        /// location inside the panel is added to the offset. For example, a click at (20,5) on a
        /// label at (7,6) stores (-27,-11).
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Control ctr = sender as Control;
                if (ctr == panelTitle)
                {
                    mousePositionToFormPosition = new Point(-e.X, -e.Y);
                }
                else if (ctr == labTitle)
                {
                    mousePositionToFormPosition = new Point(-e.X - ctr.Location.X, -e.Y - ctr.Location.Y);
                }

                // Stays true until MouseUp on the same control, so moves are tracked only while
                // the button is held.
                isMouseMove = true;
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseMove = false;
        }

        /// <summary>
        /// The screen cursor position plus the stored negative offset becomes the form location.
        /// For example, cursor (500,300) with offset (-27,-11) moves the form to (473,289).
        /// </summary>
        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseMove)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mousePositionToFormPosition.X, mousePositionToFormPosition.Y);
                this.Location = mouseSet;
            }
        }

        private void trackBar1_MouseEnter(object sender, EventArgs e)
        {
            labTitle.Focus();
        }

        /// <summary>
        /// Paint handler for every group box here. It clears the box and draws its caption at x =
        /// 12 in LightCyan. It then draws a frame whose top edge is split around the caption: one
        /// segment from x 1 to 8, and another starting 14 px after the left edge plus the measured
        /// caption width. Any exception while painting is swallowed.
        /// </summary>
        private void Draw_Paint(object sender, PaintEventArgs e)
        {
            GroupBox gb = sender as GroupBox;
            try
            {
                Graphics g = e.Graphics;
                g.Clear(gb.BackColor);
                g.DrawString(gb.Text, gb.Font, Brushes.LightCyan, 12, 0);
                //左上
                g.DrawLine(Pens.LightCyan, 1, 7, 8, 7);
                //右上
                g.DrawLine(Pens.LightCyan, e.Graphics.MeasureString(gb.Text,gb.Font).Width+14, 7, gb.Width - 2, 7);
                //左边
                g.DrawLine(Pens.LightCyan, 1, 7, 1, gb.Height - 2);
                //底下
                g.DrawLine(Pens.LightCyan, 1, gb.Height - 2, gb.Width - 2, gb.Height - 2);
                //右边
                g.DrawLine(Pens.LightCyan, gb.Width - 2, 7, gb.Width - 2, gb.Height - 2);
                g.Dispose();
            }
            catch { }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            labTitle.Focus();
            DALMELINMessageBox.Show(LanguageOperation.ResStr("_A039"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// DragEnter below allows the Link effect only for a single file with an accepted
        /// extension, so a drop reaching this handler carries exactly one path.
        /// </summary>
        private void txtImagePath_DragDrop(object sender, DragEventArgs e)
        {
            string[] path = (string[])e.Data.GetData(DataFormats.FileDrop);
            txtImagePath.Text = path[0];
        }

        private void txtImagePath_DragEnter(object sender, DragEventArgs e)
        {
            string[] path = (string[])e.Data.GetData(DataFormats.FileDrop);
            // The extension is lower-cased, so ".JPG" or ".Png" are accepted as well. An empty or
            // null drop gives an empty extension and is refused.
            string fileExt = path != null && path.Length > 0 ? Path.GetExtension(path[0]).ToLower() : "";
            if (path != null && path.Length == 1 && (fileExt == ".png" || fileExt == ".jpg" || fileExt == ".jpeg" || fileExt == ".gif" || fileExt == ".bmp"))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }


        /// <summary>
        /// The text box and the static SaveAsPath change only when the user confirms a folder.
        /// Cancelling keeps the previous folder.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = LanguageOperation.ResStr("_A011");
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBox1.Text = fd.SelectedPath;
                SaveAsPath = fd.SelectedPath;
            }
            fd.Dispose();
        }

        /// <summary>
        /// Only fills txtImagePath. Whether the file exists and loads as an image is checked later
        /// by check() and btnPreview_Click.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            labTitle.Focus();
            //打开
            OpenFileDialog openFileDialog = new OpenFileDialog();
            //对话框标题
            openFileDialog.Title = LanguageOperation.ResStr("_A053");
            openFileDialog.FileName = "";
            //筛选器
            openFileDialog.Filter = LanguageOperation.ResStr("_A015") + "|*.bmp;*.jpg;*.png";
            //默认的筛选器类型
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;
            //判断对话框值
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                //获取完全限定文件路径
                txtImagePath.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Builds a watermarked copy of firstImagePath from the current, unsaved watermark settings
        /// and shows it in a WatermarkPreview dialog. The result goes to WatermarkPreview through
        /// its static img field.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            labTitle.Focus();
            string watermarkPath = txtImagePath.Text.Trim();
            if (!System.IO.File.Exists(watermarkPath))
            {
                DALMELINMessageBox.Show(LanguageOperation.ResStr("_A056"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Bitmap bmp = new Bitmap(watermarkPath);
                string opacity = txtOpacity.Text.Trim();
                // Opacity is read as a percentage, so "50" becomes 0.5. It is parsed as a float
                // here, while check() requires an integer from 1 to 100. A parse failure is caught
                // below and shown as a message box.
                float alp = float.Parse(opacity)/100;
                if (alp !=1)
                {
                    // OpacityImage disposes the bitmap it is given and returns a new one, so bmp
                    // must be reassigned to the result.
                    bmp = OpacityImage(alp, bmp);
                }
                // If several position boxes were checked, the last match in this order would win.
                // The chk_R logic normally leaves exactly one checked.
                if (chk_R_Center.Checked) JpgMain.watermarkLocation = 0;
                if (chk_R_TopLeft.Checked) JpgMain.watermarkLocation = 1;
                if (chk_R_TopRight.Checked) JpgMain.watermarkLocation = 2;
                if (chk_R_BottomLeft.Checked) JpgMain.watermarkLocation = 3;
                if (chk_R_BottomRight.Checked) JpgMain.watermarkLocation = 4;
                // These position and margin values are written to JpgMain now, so they persist
                // even if the dialog is cancelled afterwards.
                JpgMain.watermark_TB_Margins = (int)num_TBMargins.Value;
                JpgMain.watermark_LR_Margins = (int)num_LRMargins.Value;
                WatermarkPreview.img = JpgMain.WatermarkImage(new Bitmap(firstImagePath), bmp);
                bmp.Dispose();
                using (WatermarkPreview viewWatermarkImage = new WatermarkPreview())
                {
                    viewWatermarkImage.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Used by changeHeight and tmr_Tick to lock the section checkboxes and OK/Cancel for the
        /// length of the height animation. This way no other toggle can replace changeHeightCount
        /// while a timer is still running.
        /// </summary>
        private void groupBoxEnabled(bool en)
        {
            chkClip.Enabled = en; chkResize.Enabled = en; chkWatermark.Enabled = en;
            chkCompress.Enabled = en;
            btnCancel.Enabled = en; btnOK.Enabled = en;
        }

        /// <summary>
        /// Shared by the slider's Scroll event and checkBox1's CheckedChanged. Quality is 20 +
        /// (position + 1) × 8, so 0 gives 28, 4 gives 60 and 8 gives 92. The no-compression box
        /// forces 100. Only the label changes here; btnOK_Click stores the value.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            labTitle.Focus();
            int quanlity = 0;
            if (checkBox1.Checked) quanlity = 100;
            else quanlity = 20 + (trackBar1.Value + 1) * 8;
            label6.Text = quanlity.ToString() + "%";

        }

        /// <summary>
        /// Shared by the three save-mode radios and the two resize radios. A radio switch raises
        /// this handler for both the button turned off and the button turned on. The save-mode
        /// branches react only to the button turned on, and they set JpgMain.saveMode immediately.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            labTitle.Focus();
            RadioButton rb = sender as RadioButton;
            if (rb == radioButton1 && rb.Checked)
            {
                JpgMain.saveMode = 1; //原文件路径
                groupBoxSavePath.Height = 86;
                textBox1.Visible = false;
                btnSaveAs.Visible = false;
                lblRename.Visible = true;
                lblRename.Text =LanguageOperation.ResStr("_A075");
                return;
            }
            if (rb == radioButton2 && rb.Checked)
            {
                JpgMain.saveMode = 2; //原路径重命名
                groupBoxSavePath.Height = 86;
                textBox1.Visible = false;
                btnSaveAs.Visible = false;
                lblRename.Visible = true;
                lblRename.Text =LanguageOperation.ResStr("_A074");
                return;
            }
            if (rb == radioButton3 && rb.Checked)
            {
                JpgMain.saveMode = 3; //指定保存路径
                groupBoxSavePath.Height = 90;
                textBox1.Visible = true;
                btnSaveAs.Visible = true;
                lblRename.Visible = false;
                FolderBrowserDialog fd = new FolderBrowserDialog();
                fd.Description = LanguageOperation.ResStr("_A011");
                // Because of the short-circuit &&, the browser opens only while SaveAsPath is
                // empty. A previously chosen folder is kept without asking.
                if (SaveAsPath == "" && fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    textBox1.Text = fd.SelectedPath;
                    SaveAsPath = fd.SelectedPath;
                }
                fd.Dispose();
                return ;
            }
            // The resize branches follow rb.Checked in both directions. The button turned off
            // hides its inputs, and the event for the button turned on shows the other inputs.
            if (rb == rbCustom)
            {
                bool visible = rb.Checked;
                lblWidth.Visible = visible;
                resizeWidthSet.Visible = visible;
                lblHeight.Visible = visible;
                resizeHeightSet.Visible = visible;
            }
            if (rb == rbPercentage)
            {
                bool visible = rb.Checked;
                txtPercentage.Visible = visible;
                lblPercentage.Visible = visible;
                return;
            }
        }



        /// <summary>
        /// One handler for the four section checkboxes, the multithread box and the five
        /// watermark-position boxes. Each section's height step equals its panel's designer height:
        /// 120 for quality, 104 for clip and resize, 144 for watermark. The panels are docked to
        /// the top inside panel1, so the visible ones stack.
        /// </summary>
        private void chkCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Control ctr = sender as Control;
            if (ctr == chkCompress)
            {
                if (chkCompress.Checked)
                {
                    changeHeight(120);
                }
                else
                {
                    changeHeight(-120);
                }
                panelQuality.Visible = chkCompress.Checked;
            }
            if (ctr == chkClip) //剪裁图片
            {
                if (chkClip.Checked)
                {
                    changeHeight(104);
                }
                else
                {
                    changeHeight(-104);
                }
                panelClip.Visible = chkClip.Checked;
            }
            if (ctr == chkResize) //调整大小
            {
                if (chkResize.Checked)
                {
                    changeHeight(104);
                }
                else
                {
                    changeHeight(-104);
                }
                panelResize.Visible = chkResize.Checked;
            }
            if (ctr == chkWatermark) //水印设置
            {
                if (chkWatermark.Checked)
                {
                    changeHeight(144);
                    // BringToFront moves the watermark panel to the front of its siblings'
                    // z-order. For top-docked panels, that order decides where it sits among them.
                    panelWatermark.BringToFront();
                }
                else
                {
                    changeHeight(-144);
                }
                panelWatermark.Visible = chkWatermark.Checked;
            }
            if (ctr == chkMultithread)
            {
                if (chkMultithread.Checked)
                {
                    JpgMain.iMultithread = 1;
                }
                else
                {
                    JpgMain.iMultithread = 0;
                }
            }

            // The five position boxes behave like radio buttons, using Tag as a "clicked by the
            // user" mark. All Tags rest at "0". The first handler call marks its own box "1".
            // Nested calls, raised when this code unchecks other boxes, see that "1" and do not
            // mark themselves.
            if (ctr.Name.StartsWith("chk_R")) //水印设置
            {
                if (chk_R_Center.Tag.ToString() == "0" && chk_R_TopLeft.Tag.ToString() == "0" && chk_R_BottomLeft.Tag.ToString() == "0" && chk_R_BottomRight.Tag.ToString() == "0" && chk_R_TopRight.Tag.ToString()=="0")
                {
                    ctr.Tag = "1";
                }
                // Unchecking the only checked box re-checks it and returns, so one position always
                // stays selected.
                if (!chk_R_TopLeft.Checked && !chk_R_TopRight.Checked && !chk_R_BottomLeft.Checked && !chk_R_BottomRight.Checked && !chk_R_Center.Checked)
                {
                    (ctr as dalmelinCheckBox).Checked = true;
                    return;
                }
                // Choosing the centre hides the margin inputs, and choosing a corner shows them
                // again.
                if (ctr.Name == "chk_R_Center" && chk_R_Center.Tag.ToString() == "1")
                {
                    num_LRMargins.Visible = false;
                    num_TBMargins.Visible = false;
                    lblLRMargins.Visible = false;
                    lblTBMargins.Visible = false;
                }
                if (ctr.Name != "chk_R_Center" && chk_R_Center.Tag.ToString() != "1")
                {
                    num_LRMargins.Visible = true;
                    num_TBMargins.Visible = true;
                    lblLRMargins.Visible = true;
                    lblTBMargins.Visible = true;
                }
                // For a marked corner box, the margin labels switch to the top or bottom and left
                // or right resource texts. These texts also choose the tooltip shown in
                // showToolTip_MouseEnter.
                if (ctr.Name.Contains("Top") && (chk_R_TopLeft.Tag.ToString() == "1" || chk_R_TopRight.Tag.ToString() == "1"))
                {
                    lblTBMargins.Text = LanguageOperation.ResStr("_A045");
                }
                if (ctr.Name.Contains("Bot") && (chk_R_BottomLeft.Tag.ToString() == "1" || chk_R_BottomRight.Tag.ToString() == "1"))
                {
                    lblTBMargins.Text = LanguageOperation.ResStr("_A046");
                }
                if (ctr.Name.Contains("Left") && (chk_R_TopLeft.Tag.ToString() == "1" || chk_R_BottomLeft.Tag.ToString() == "1"))
                {
                    lblLRMargins.Text= LanguageOperation.ResStr("_A047");
                }
                if (ctr.Name.Contains("Rig") && (chk_R_TopRight.Tag.ToString() == "1" || chk_R_BottomRight.Tag.ToString() == "1"))
                {
                    lblLRMargins.Text = LanguageOperation.ResStr("_A048");
                }
                // Unchecks every other checked box that is not marked. Each of these assignments
                // re-enters this handler as a nested call, which resets all Tags itself. The outer
                // call still skips its own box by name.
                if (ctr.Name != "chk_R_Center" && chk_R_Center.Checked && chk_R_Center.Tag.ToString() == "0") 
                {
                    chk_R_Center.Checked = false;
                }
                if (ctr.Name != "chk_R_TopLeft" && chk_R_TopLeft.Checked && chk_R_TopLeft.Tag.ToString() == "0")
                {
                    chk_R_TopLeft.Checked = false;
                }
                if (ctr.Name != "chk_R_TopRight" && chk_R_TopRight.Checked && chk_R_TopRight.Tag.ToString() == "0")
                {
                    chk_R_TopRight.Checked = false;
                }
                if (ctr.Name != "chk_R_BottomLeft" && chk_R_BottomLeft.Checked && chk_R_BottomLeft.Tag.ToString() == "0")
                {
                    chk_R_BottomLeft.Checked = false;
                }
                if (ctr.Name != "chk_R_BottomRight" && chk_R_BottomRight.Checked && chk_R_BottomRight.Tag.ToString() == "0")
                {
                    chk_R_BottomRight.Checked = false;
                }
                // Clears the marks so the next user click starts from the all-"0" state again.
                chk_R_Center.Tag = chk_R_TopLeft.Tag = chk_R_TopRight.Tag = chk_R_BottomLeft.Tag = chk_R_BottomRight.Tag = "0";
            }

            labTitle.Focus();
        }

        #region 界面换挡
        /// <summary>
        /// Each call starts a new timer with a 1 ms interval, which runs tmr_Tick until
        /// changeHeightCount reaches zero. Meanwhile the section checkboxes and OK/Cancel are
        /// disabled, and the multithread box and OK/Cancel are hidden. tmr_Tick restores them.
        /// </summary>
        private void changeHeight(int addHeight)
        {
            groupBoxEnabled(false);
            changeHeightCount = addHeight;
            Timer tmr = new Timer();
            tmr.Interval = 1;
            tmr.Tick += new EventHandler(tmr_Tick);
            tmr.Start();
            chkMultithread.Visible = false;
            btnCancel.Visible = false;
            btnOK.Visible = false;
        }

        /// <summary>
        /// Moves the height 10 px per tick and applies the remainder on the last step. For +104
        /// that is ten steps of 10 and then one of 4. For -120 it is eleven steps of -10 and a
        /// final -10. One more tick with a count of 0 stops the timer and restores the controls.
        /// </summary>
        void tmr_Tick(object sender, EventArgs e)
        {
            if (changeHeightCount > 0)
            {
                if (changeHeightCount > 10)
                {
                    this.Height += 10;
                    changeHeightCount -= 10;
                }
                else
                {
                    this.Height += changeHeightCount;
                    changeHeightCount = 0;
                }
            }
            else if (changeHeightCount < 0)
            {
                if (changeHeightCount < -10)
                {
                    this.Height -= 10;
                    changeHeightCount += 10;
                }
                else
                {
                    this.Height += changeHeightCount;
                    changeHeightCount = 0;
                }
            }
            else
            {
                (sender as Timer).Enabled = false;
                groupBoxEnabled(true);
                chkMultithread.Visible = true;
                btnCancel.Visible = true;
                btnOK.Visible = true;
            }
        }

        #endregion

        /// <summary>
        /// Checks the sections that are ticked, in order, and reports only the first failure in an
        /// error box before returning false. At least one operation must be chosen. A percentage
        /// must be an integer from 1 to 200. For custom size, width or height must be at least 1,
        /// and the other may stay 0. Clipping needs at least one non-zero edge.
        /// </summary>
        private bool check()
        {

            if (!chkCompress.Checked && !chkResize.Checked && !chkClip.Checked && !chkWatermark.Checked)
            {
                DALMELINMessageBox.Show(LanguageOperation.ResStr("_A030"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (chkResize.Checked)
            {
                if (rbPercentage.Checked)
                {
                    try
                    {
                        int Percentage = int.Parse(txtPercentage.Text.Trim());
                        if (Percentage < 1 || Percentage > 200)
                        {
                            DALMELINMessageBox.Show(LanguageOperation.ResStr("_A078"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    catch
                    {
                        DALMELINMessageBox.Show(LanguageOperation.ResStr("_A032"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                if (rbCustom.Checked)
                {
                    int width = (int)resizeWidthSet.Value;
                    int height = (int)resizeHeightSet.Value;
                    if (width < 1 && height < 1)
                    {
                        DALMELINMessageBox.Show(LanguageOperation.ResStr("_A033"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            if (chkClip.Checked)
            {
                int num_topN = (int)num_top.Value;
                int num_bottomN = (int)num_bottom.Value;
                int num_leftN = (int)num_left.Value;
                int num_rightN = (int)num_right.Value;
                if (num_topN == 0 && num_bottomN == 0 && num_leftN == 0 && num_rightN == 0)
                {
                    DALMELINMessageBox.Show(LanguageOperation.ResStr("_A034"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // A watermark needs an existing file, an integer opacity from 1 to 100, and a file
            // that loads as a Bitmap. The test bitmap is disposed at once, so the file is not held
            // open.
            if (chkWatermark.Checked)
            {
                string path = txtImagePath.Text.Trim();
                if (System.IO.File.Exists(path) == false)
                {
                    DALMELINMessageBox.Show(LanguageOperation.ResStr("_A056"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                try
                {
                    int opacity = int.Parse(txtOpacity.Text.Trim());
                    if (opacity < 1 || opacity > 100)
                    {
                        DALMELINMessageBox.Show(LanguageOperation.ResStr("_A031"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                catch
                {
                    DALMELINMessageBox.Show(LanguageOperation.ResStr("_A032"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                try
                {
                    Bitmap watermark = new Bitmap(path);
                    watermark.Dispose();
                }
                catch
                {
                    DALMELINMessageBox.Show(LanguageOperation.ResStr("_A057"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Writes the settings back only after check() passes. When the save folder is empty or
        /// cannot be created, the method returns without closing the dialog. In that case
        /// JpgMain.saveMode has already been set to 3.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            labTitle.Focus();
            //参数检测
            bool isCheck = check();
            if (isCheck)
            {
                if (radioButton1.Checked) JpgMain.saveMode = 1; //原文件路径
                if (radioButton2.Checked) JpgMain.saveMode = 2; //原路径重命名
                if (radioButton3.Checked)
                {
                    JpgMain.saveMode = 3; //指定保存路径
                    string savePath = textBox1.Text.Trim();
                    if (savePath == "")
                    {
                        DALMELINMessageBox.Show(LanguageOperation.ResStr("_A019"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    SaveAsPath = savePath;
                    // A missing folder is created. JpgMain.savePath changes only when the folder
                    // exists or was created successfully.
                    if (System.IO.Directory.Exists(SaveAsPath)) JpgMain.savePath = SaveAsPath;
                    else
                    {
                        try
                        {
                            System.IO.Directory.CreateDirectory(SaveAsPath);
                            JpgMain.savePath = SaveAsPath;
                        }
                        catch
                        {
                            DALMELINMessageBox.Show(LanguageOperation.ResStr("_A072"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                if (chkCompress.Checked)
                {
                    //图片质量
                    JpgMain.isCompression = true;
                    // This is the inverse of the load-time table: position 4 stores 60. The
                    // no-compression check comes last, so it overrides the slider with 100.
                    if (trackBar1.Value == 0) JpgMain.lQuality = 28;
                    if (trackBar1.Value == 1) JpgMain.lQuality = 36;
                    if (trackBar1.Value == 2) JpgMain.lQuality = 44;
                    if (trackBar1.Value == 3) JpgMain.lQuality = 52;
                    if (trackBar1.Value == 4) JpgMain.lQuality = 60;
                    if (trackBar1.Value == 5) JpgMain.lQuality = 68;
                    if (trackBar1.Value == 6) JpgMain.lQuality = 76;
                    if (trackBar1.Value == 7) JpgMain.lQuality = 84;
                    if (trackBar1.Value == 8) JpgMain.lQuality = 92;
                    if (checkBox1.Checked) JpgMain.lQuality = 100;
                }
                else
                {
                    JpgMain.isCompression = false;
                }
                KeepExif = keepExifCbox.Checked;
                if (chkResize.Checked)
                {
                    //图片调整大小
                    JpgMain.isResize = true;
                    // int.Parse cannot fail here, because check() has already validated
                    // txtPercentage when percentage mode is chosen. The mode that is not selected
                    // stores 0 in its fields, so percentage mode gives width and height 0, and
                    // custom mode gives percentage 0.
                    JpgMain.resizePercentage = rbPercentage.Checked == true ? int.Parse(txtPercentage.Text.Trim()) : 0;
                    JpgMain.resizeWidth = rbCustom.Checked == true ? (int)resizeWidthSet.Value : 0;
                    JpgMain.resizeHeight = rbCustom.Checked == true ? (int)resizeHeightSet.Value : 0;
                }
                else
                {
                    JpgMain.isResize = false;
                }



                if (chkClip.Checked)
                {
                    //剪裁
                    JpgMain.isClip = true;
                    JpgMain.clipTop = (int)this.num_top.Value;
                    JpgMain.clipBottom = (int)this.num_bottom.Value;
                    JpgMain.clipLeft = (int)this.num_left.Value;
                    JpgMain.clipRight = (int)this.num_right.Value;
                }
                else
                {
                    JpgMain.isClip = false;
                }

                if (chkWatermark.Checked)
                {
                    //水印
                    JpgMain.isWatermark = true;
                    // At most one of these branches normally fires, because the chk_R logic keeps
                    // exactly one position checked.
                    if (chk_R_Center.Checked) { JpgMain.watermarkLocation = 0;}
                    if (chk_R_TopLeft.Checked) { JpgMain.watermarkLocation = 1;}
                    if (chk_R_TopRight.Checked) { JpgMain.watermarkLocation = 2;}
                    if (chk_R_BottomLeft.Checked) { JpgMain.watermarkLocation = 3;}
                    if (chk_R_BottomRight.Checked) { JpgMain.watermarkLocation = 4;}
                    JpgMain.watermark_TB_Margins = (int)num_TBMargins.Value;
                    JpgMain.watermark_LR_Margins = (int)num_LRMargins.Value;
                    string wp = txtImagePath.Text.Trim();
                    string opacity = txtOpacity.Text.Trim();
                    // The file has already been shown to load and the opacity to be a valid
                    // integer. Opacity 100 gives alp = 1, so the image is stored unfaded.
                    Bitmap watermark = new Bitmap(wp);
                    float alp = float.Parse(opacity) / 100;
                    if (alp != 1)
                    {
                        watermark = OpacityImage(alp, watermark);
                    }
                    // JpgMain receives a new bitmap, separate from the loaded or faded one.
                    // Disposing the loaded one then releases the source file.
                    JpgMain.watermarkImage = new Bitmap(watermark);
                    watermark.Dispose();

                }
                else
                {
                    JpgMain.isWatermark = false;
                }
                // Assigning a DialogResult closes a modal form and returns OK to the caller of
                // ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns a new bitmap the same size as bmp, with every pixel's alpha multiplied by
        /// opacity (0..1). For example, 0.5 turns alpha 255 into about 127, and colour channels are
        /// unchanged. Like the other image stages, it takes ownership of bmp and disposes it, which
        /// also releases the file that a bitmap loaded from a path holds.
        /// </summary>
        public static Bitmap OpacityImage(float opacity, Bitmap bmp)
        {
            Bitmap copy = new Bitmap(bmp);
            bmp.Dispose();
            // The matrix is the identity except the alpha-to-alpha entry. With opacity 0.3, a
            // pixel (r,g,b,200) becomes (r,g,b,60).
            float[][] matrixItems ={
                    new float[] {1, 0, 0, 0, 0},
                    new float[] {0, 1, 0, 0, 0},
                    new float[] {0, 0, 1, 0, 0},
                    new float[] {0, 0, 0, opacity, 0},
                    new float[] {0, 0, 0, 0, 1}};
            ColorMatrix colorMatrix = new ColorMatrix(matrixItems);
            ImageAttributes imgAttr = new ImageAttributes();
            imgAttr.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            // A Bitmap created with only a width and height is 32-bit ARGB and starts fully
            // transparent, so the faded pixels keep their reduced alpha.
            Bitmap resultBitmap = new Bitmap(copy.Width, copy.Height);
            Graphics gc = Graphics.FromImage(resultBitmap);
            gc.DrawImage(copy, new Rectangle(0, 0, copy.Width, copy.Height), 0, 0, copy.Width, copy.Height, GraphicsUnit.Pixel, imgAttr);
            copy.Dispose();
            gc.Dispose();
            imgAttr.Dispose();
            return resultBitmap;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer state is the starting point that frmSet_Load adjusts. Compression is
        /// ticked, and the slider sits at 4, matching the label's "60%". Opacity is "50", and the
        /// bottom-right position is checked with every Tag "0". The resize and watermark panels
        /// start hidden. The clip panel starts visible and is hidden on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelWatermark = new System.Windows.Forms.Panel();
            this.groupBoxWatermark = new System.Windows.Forms.GroupBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOpacity = new DALMELINTextBox();
            this.chk_R_Center = new dalmelinCheckBox();
            this.lblLRMargins = new System.Windows.Forms.Label();
            this.lblTBMargins = new System.Windows.Forms.Label();
            this.num_TBMargins = new System.Windows.Forms.NumericUpDown();
            this.num_LRMargins = new System.Windows.Forms.NumericUpDown();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.chk_R_BottomRight = new dalmelinCheckBox();
            this.txtImagePath = new DALMELINTextBox();
            this.chk_R_BottomLeft = new dalmelinCheckBox();
            this.chk_R_TopRight = new dalmelinCheckBox();
            this.chk_R_TopLeft = new dalmelinCheckBox();
            this.panelResize = new System.Windows.Forms.Panel();
            this.groupBoxResize = new System.Windows.Forms.GroupBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.txtPercentage = new DALMELINTextBox();
            this.rbPercentage = new System.Windows.Forms.RadioButton();
            this.rbCustom = new System.Windows.Forms.RadioButton();
            this.lblWidth = new System.Windows.Forms.Label();
            this.resizeWidthSet = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new System.Windows.Forms.Label();
            this.resizeHeightSet = new System.Windows.Forms.NumericUpDown();
            this.panelClip = new System.Windows.Forms.Panel();
            this.groupBoxClip = new System.Windows.Forms.GroupBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lbl_left = new System.Windows.Forms.Label();
            this.lbl_top = new System.Windows.Forms.Label();
            this.lbl_right = new System.Windows.Forms.Label();
            this.lbl_bottom = new System.Windows.Forms.Label();
            this.num_left = new System.Windows.Forms.NumericUpDown();
            this.num_top = new System.Windows.Forms.NumericUpDown();
            this.num_right = new System.Windows.Forms.NumericUpDown();
            this.num_bottom = new System.Windows.Forms.NumericUpDown();
            this.panelQuality = new System.Windows.Forms.Panel();
            this.groupBoxQuality = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox1 = new dalmelinCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelTitle = new System.Windows.Forms.Panel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.labTitle = new System.Windows.Forms.Label();
            this.keepExifCbox = new dalmelinCheckBox();
            this.chkMultithread = new dalmelinCheckBox();
            this.chkWatermark = new dalmelinCheckBox();
            this.chkResize = new dalmelinCheckBox();
            this.chkClip = new dalmelinCheckBox();
            this.chkCompress = new dalmelinCheckBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.textBox1 = new DALMELINTextBox();
            this.lblRename = new System.Windows.Forms.Label();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.groupBoxSavePath = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.panelWatermark.SuspendLayout();
            this.groupBoxWatermark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TBMargins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_LRMargins)).BeginInit();
            this.panelResize.SuspendLayout();
            this.groupBoxResize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resizeWidthSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resizeHeightSet)).BeginInit();
            this.panelClip.SuspendLayout();
            this.groupBoxClip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_bottom)).BeginInit();
            this.panelQuality.SuspendLayout();
            this.groupBoxQuality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.groupBoxSavePath.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.BackColor = System.Drawing.Color.OliveDrab;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(197, 681);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "button1";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.TabIndex = 41;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BackColor = System.Drawing.Color.LightGray;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(312, 681);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "button2";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panel1.Controls.Add(this.panelWatermark);
            this.panel1.Controls.Add(this.panelResize);
            this.panel1.Controls.Add(this.panelClip);
            this.panel1.Controls.Add(this.panelQuality);
            this.panel1.Location = new System.Drawing.Point(12, 190);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.panel1.Size = new System.Drawing.Size(404, 472);
            this.panel1.TabIndex = 54;
            // 
            // panelWatermark
            // 
            this.panelWatermark.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panelWatermark.Controls.Add(this.groupBoxWatermark);
            this.panelWatermark.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelWatermark.Location = new System.Drawing.Point(0, 328);
            this.panelWatermark.Margin = new System.Windows.Forms.Padding(0);
            this.panelWatermark.Name = "panelWatermark";
            this.panelWatermark.Size = new System.Drawing.Size(404, 144);
            this.panelWatermark.TabIndex = 58;
            this.panelWatermark.Visible = false;
            // 
            // groupBoxWatermark
            // 
            this.groupBoxWatermark.Controls.Add(this.btnPreview);
            this.groupBoxWatermark.Controls.Add(this.lblOpacity);
            this.groupBoxWatermark.Controls.Add(this.label5);
            this.groupBoxWatermark.Controls.Add(this.txtOpacity);
            this.groupBoxWatermark.Controls.Add(this.chk_R_Center);
            this.groupBoxWatermark.Controls.Add(this.lblLRMargins);
            this.groupBoxWatermark.Controls.Add(this.lblTBMargins);
            this.groupBoxWatermark.Controls.Add(this.num_TBMargins);
            this.groupBoxWatermark.Controls.Add(this.num_LRMargins);
            this.groupBoxWatermark.Controls.Add(this.btnBrowse);
            this.groupBoxWatermark.Controls.Add(this.chk_R_BottomRight);
            this.groupBoxWatermark.Controls.Add(this.txtImagePath);
            this.groupBoxWatermark.Controls.Add(this.chk_R_BottomLeft);
            this.groupBoxWatermark.Controls.Add(this.chk_R_TopRight);
            this.groupBoxWatermark.Controls.Add(this.chk_R_TopLeft);
            this.groupBoxWatermark.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxWatermark.Location = new System.Drawing.Point(0, 4);
            this.groupBoxWatermark.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxWatermark.Name = "groupBoxWatermark";
            this.groupBoxWatermark.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxWatermark.Size = new System.Drawing.Size(404, 140);
            this.groupBoxWatermark.TabIndex = 67;
            this.groupBoxWatermark.TabStop = false;
            this.groupBoxWatermark.Text = "图片水印";
            this.groupBoxWatermark.Paint += new System.Windows.Forms.PaintEventHandler(this.Draw_Paint);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Location = new System.Drawing.Point(366, 14);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(28, 28);
            this.btnPreview.TabIndex = 26;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.MouseLeave += new System.EventHandler(this.hideToolTip_MouseLeave);
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.MouseEnter += new System.EventHandler(this.showToolTip_MouseEnter);
            // 
            // lblOpacity
            // 
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.Location = new System.Drawing.Point(153, 24);
            this.lblOpacity.Margin = new System.Windows.Forms.Padding(0);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(56, 17);
            this.lblOpacity.TabIndex = 68;
            this.lblOpacity.Text = "透明度：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(249, 22);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 20);
            this.label5.TabIndex = 69;
            this.label5.Text = "%";
            // 
            // txtOpacity
            // 
            this.txtOpacity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtOpacity.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtOpacity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpacity.HotTrack = false;
            this.txtOpacity.Location = new System.Drawing.Point(210, 21);
            this.txtOpacity.Margin = new System.Windows.Forms.Padding(0);
            this.txtOpacity.Name = "txtOpacity";
            this.txtOpacity.Size = new System.Drawing.Size(35, 23);
            this.txtOpacity.TabIndex = 31;
            this.txtOpacity.Text = "50";
            // 
            // chk_R_Center
            // 
            this.chk_R_Center.AutoSize = true;
            this.chk_R_Center.BorderColor = System.Drawing.Color.Black;
            this.chk_R_Center.BorderSize = 0;
            this.chk_R_Center.Box_Y = 0;
            this.chk_R_Center.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.chk_R_Center.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_R_Center.CheckBoxToText = 1;
            this.chk_R_Center.Checked = false;
            this.chk_R_Center.CText = "中心";
            this.chk_R_Center.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_R_Center.LeftToRight = false;
            this.chk_R_Center.Location = new System.Drawing.Point(73, 24);
            this.chk_R_Center.Margin = new System.Windows.Forms.Padding(0);
            this.chk_R_Center.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chk_R_Center.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chk_R_Center.Name = "chk_R_Center";
            this.chk_R_Center.Size = new System.Drawing.Size(49, 18);
            this.chk_R_Center.TabIndex = 30;
            this.chk_R_Center.Tag = "0";
            this.chk_R_Center.Text_Y = 1;
            this.chk_R_Center.ToolTipString = "";
            this.chk_R_Center.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // lblLRMargins
            // 
            this.lblLRMargins.AutoSize = true;
            this.lblLRMargins.Location = new System.Drawing.Point(229, 80);
            this.lblLRMargins.Margin = new System.Windows.Forms.Padding(0);
            this.lblLRMargins.Name = "lblLRMargins";
            this.lblLRMargins.Size = new System.Drawing.Size(60, 17);
            this.lblLRMargins.TabIndex = 71;
            this.lblLRMargins.Text = "右 边距：";
            this.lblLRMargins.MouseLeave += new System.EventHandler(this.hideToolTip_MouseLeave);
            this.lblLRMargins.MouseEnter += new System.EventHandler(this.showToolTip_MouseEnter);
            // 
            // lblTBMargins
            // 
            this.lblTBMargins.AutoSize = true;
            this.lblTBMargins.Location = new System.Drawing.Point(229, 51);
            this.lblTBMargins.Margin = new System.Windows.Forms.Padding(0);
            this.lblTBMargins.Name = "lblTBMargins";
            this.lblTBMargins.Size = new System.Drawing.Size(60, 17);
            this.lblTBMargins.TabIndex = 70;
            this.lblTBMargins.Text = "下 边距：";
            this.lblTBMargins.MouseLeave += new System.EventHandler(this.hideToolTip_MouseLeave);
            this.lblTBMargins.MouseEnter += new System.EventHandler(this.showToolTip_MouseEnter);
            // 
            // num_TBMargins
            // 
            this.num_TBMargins.Location = new System.Drawing.Point(304, 47);
            this.num_TBMargins.Margin = new System.Windows.Forms.Padding(0);
            this.num_TBMargins.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_TBMargins.Name = "num_TBMargins";
            this.num_TBMargins.Size = new System.Drawing.Size(56, 23);
            this.num_TBMargins.TabIndex = 36;
            // 
            // num_LRMargins
            // 
            this.num_LRMargins.Location = new System.Drawing.Point(304, 77);
            this.num_LRMargins.Margin = new System.Windows.Forms.Padding(0);
            this.num_LRMargins.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_LRMargins.Name = "num_LRMargins";
            this.num_LRMargins.Size = new System.Drawing.Size(56, 23);
            this.num_LRMargins.TabIndex = 37;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnBrowse.BackColor = System.Drawing.Color.Gainsboro;
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBrowse.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBrowse.Location = new System.Drawing.Point(351, 107);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(0);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(40, 23);
            this.btnBrowse.TabIndex = 39;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // chk_R_BottomRight
            // 
            this.chk_R_BottomRight.AutoSize = true;
            this.chk_R_BottomRight.BorderColor = System.Drawing.Color.Black;
            this.chk_R_BottomRight.BorderSize = 0;
            this.chk_R_BottomRight.Box_Y = 0;
            this.chk_R_BottomRight.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.chk_R_BottomRight.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_R_BottomRight.CheckBoxToText = 1;
            this.chk_R_BottomRight.Checked = true;
            this.chk_R_BottomRight.CText = "右下角";
            this.chk_R_BottomRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_R_BottomRight.LeftToRight = false;
            this.chk_R_BottomRight.Location = new System.Drawing.Point(122, 79);
            this.chk_R_BottomRight.Margin = new System.Windows.Forms.Padding(0);
            this.chk_R_BottomRight.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chk_R_BottomRight.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chk_R_BottomRight.Name = "chk_R_BottomRight";
            this.chk_R_BottomRight.Size = new System.Drawing.Size(61, 18);
            this.chk_R_BottomRight.TabIndex = 35;
            this.chk_R_BottomRight.Tag = "0";
            this.chk_R_BottomRight.Text_Y = 1;
            this.chk_R_BottomRight.ToolTipString = "";
            this.chk_R_BottomRight.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // txtImagePath
            // 
            this.txtImagePath.AllowDrop = true;
            this.txtImagePath.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtImagePath.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtImagePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImagePath.HotTrack = false;
            this.txtImagePath.Location = new System.Drawing.Point(18, 107);
            this.txtImagePath.Margin = new System.Windows.Forms.Padding(0);
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Size = new System.Drawing.Size(333, 23);
            this.txtImagePath.TabIndex = 38;
            this.txtImagePath.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtImagePath_DragDrop);
            this.txtImagePath.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtImagePath_DragEnter);
            // 
            // chk_R_BottomLeft
            // 
            this.chk_R_BottomLeft.AutoSize = true;
            this.chk_R_BottomLeft.BorderColor = System.Drawing.Color.Black;
            this.chk_R_BottomLeft.BorderSize = 0;
            this.chk_R_BottomLeft.Box_Y = 0;
            this.chk_R_BottomLeft.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.chk_R_BottomLeft.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_R_BottomLeft.CheckBoxToText = 1;
            this.chk_R_BottomLeft.Checked = false;
            this.chk_R_BottomLeft.CText = "左下角";
            this.chk_R_BottomLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_R_BottomLeft.LeftToRight = false;
            this.chk_R_BottomLeft.Location = new System.Drawing.Point(18, 79);
            this.chk_R_BottomLeft.Margin = new System.Windows.Forms.Padding(0);
            this.chk_R_BottomLeft.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chk_R_BottomLeft.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chk_R_BottomLeft.Name = "chk_R_BottomLeft";
            this.chk_R_BottomLeft.Size = new System.Drawing.Size(61, 18);
            this.chk_R_BottomLeft.TabIndex = 34;
            this.chk_R_BottomLeft.Tag = "0";
            this.chk_R_BottomLeft.Text_Y = 1;
            this.chk_R_BottomLeft.ToolTipString = "";
            this.chk_R_BottomLeft.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // chk_R_TopRight
            // 
            this.chk_R_TopRight.AutoSize = true;
            this.chk_R_TopRight.BorderColor = System.Drawing.Color.Black;
            this.chk_R_TopRight.BorderSize = 0;
            this.chk_R_TopRight.Box_Y = 0;
            this.chk_R_TopRight.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.chk_R_TopRight.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_R_TopRight.CheckBoxToText = 1;
            this.chk_R_TopRight.Checked = false;
            this.chk_R_TopRight.CText = "右上角";
            this.chk_R_TopRight.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_R_TopRight.LeftToRight = false;
            this.chk_R_TopRight.Location = new System.Drawing.Point(122, 50);
            this.chk_R_TopRight.Margin = new System.Windows.Forms.Padding(0);
            this.chk_R_TopRight.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chk_R_TopRight.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chk_R_TopRight.Name = "chk_R_TopRight";
            this.chk_R_TopRight.Size = new System.Drawing.Size(63, 18);
            this.chk_R_TopRight.TabIndex = 33;
            this.chk_R_TopRight.Tag = "0";
            this.chk_R_TopRight.Text_Y = 1;
            this.chk_R_TopRight.ToolTipString = "";
            this.chk_R_TopRight.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // chk_R_TopLeft
            // 
            this.chk_R_TopLeft.AutoSize = true;
            this.chk_R_TopLeft.BorderColor = System.Drawing.Color.Black;
            this.chk_R_TopLeft.BorderSize = 0;
            this.chk_R_TopLeft.Box_Y = 0;
            this.chk_R_TopLeft.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.chk_R_TopLeft.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chk_R_TopLeft.CheckBoxToText = 1;
            this.chk_R_TopLeft.Checked = false;
            this.chk_R_TopLeft.CText = "左上角";
            this.chk_R_TopLeft.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_R_TopLeft.LeftToRight = false;
            this.chk_R_TopLeft.Location = new System.Drawing.Point(18, 50);
            this.chk_R_TopLeft.Margin = new System.Windows.Forms.Padding(0);
            this.chk_R_TopLeft.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chk_R_TopLeft.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chk_R_TopLeft.Name = "chk_R_TopLeft";
            this.chk_R_TopLeft.Size = new System.Drawing.Size(61, 18);
            this.chk_R_TopLeft.TabIndex = 32;
            this.chk_R_TopLeft.Tag = "0";
            this.chk_R_TopLeft.Text_Y = 1;
            this.chk_R_TopLeft.ToolTipString = "";
            this.chk_R_TopLeft.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // panelResize
            // 
            this.panelResize.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panelResize.Controls.Add(this.groupBoxResize);
            this.panelResize.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelResize.Location = new System.Drawing.Point(0, 224);
            this.panelResize.Margin = new System.Windows.Forms.Padding(0);
            this.panelResize.Name = "panelResize";
            this.panelResize.Size = new System.Drawing.Size(404, 104);
            this.panelResize.TabIndex = 57;
            this.panelResize.Visible = false;
            // 
            // groupBoxResize
            // 
            this.groupBoxResize.Controls.Add(this.btnHelp);
            this.groupBoxResize.Controls.Add(this.lblPercentage);
            this.groupBoxResize.Controls.Add(this.txtPercentage);
            this.groupBoxResize.Controls.Add(this.rbPercentage);
            this.groupBoxResize.Controls.Add(this.rbCustom);
            this.groupBoxResize.Controls.Add(this.lblWidth);
            this.groupBoxResize.Controls.Add(this.resizeWidthSet);
            this.groupBoxResize.Controls.Add(this.lblHeight);
            this.groupBoxResize.Controls.Add(this.resizeHeightSet);
            this.groupBoxResize.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxResize.Location = new System.Drawing.Point(0, 4);
            this.groupBoxResize.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxResize.Name = "groupBoxResize";
            this.groupBoxResize.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxResize.Size = new System.Drawing.Size(404, 100);
            this.groupBoxResize.TabIndex = 57;
            this.groupBoxResize.TabStop = false;
            this.groupBoxResize.Text = "图片调整大小";
            this.groupBoxResize.Paint += new System.Windows.Forms.PaintEventHandler(this.Draw_Paint);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Location = new System.Drawing.Point(315, 63);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(60, 25);
            this.btnHelp.TabIndex = 25;
            this.btnHelp.Text = "说明";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPercentage.Location = new System.Drawing.Point(152, 65);
            this.lblPercentage.Margin = new System.Windows.Forms.Padding(0);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(21, 20);
            this.lblPercentage.TabIndex = 60;
            this.lblPercentage.Text = "%";
            this.lblPercentage.Visible = false;
            // 
            // txtPercentage
            // 
            this.txtPercentage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPercentage.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtPercentage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercentage.HotTrack = false;
            this.txtPercentage.Location = new System.Drawing.Point(110, 63);
            this.txtPercentage.Margin = new System.Windows.Forms.Padding(0);
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.Size = new System.Drawing.Size(40, 23);
            this.txtPercentage.TabIndex = 24;
            this.txtPercentage.Visible = false;
            // 
            // rbPercentage
            // 
            this.rbPercentage.AutoSize = true;
            this.rbPercentage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbPercentage.Location = new System.Drawing.Point(19, 64);
            this.rbPercentage.Margin = new System.Windows.Forms.Padding(0);
            this.rbPercentage.Name = "rbPercentage";
            this.rbPercentage.Size = new System.Drawing.Size(61, 21);
            this.rbPercentage.TabIndex = 23;
            this.rbPercentage.Tag = "1";
            this.rbPercentage.Text = "百分比";
            this.rbPercentage.UseVisualStyleBackColor = true;
            this.rbPercentage.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // rbCustom
            // 
            this.rbCustom.AutoSize = true;
            this.rbCustom.Checked = true;
            this.rbCustom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCustom.Location = new System.Drawing.Point(19, 30);
            this.rbCustom.Margin = new System.Windows.Forms.Padding(0);
            this.rbCustom.Name = "rbCustom";
            this.rbCustom.Size = new System.Drawing.Size(61, 21);
            this.rbCustom.TabIndex = 20;
            this.rbCustom.TabStop = true;
            this.rbCustom.Tag = "1";
            this.rbCustom.Text = "自定义";
            this.rbCustom.UseVisualStyleBackColor = true;
            this.rbCustom.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(99, 32);
            this.lblWidth.Margin = new System.Windows.Forms.Padding(0);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(44, 17);
            this.lblWidth.TabIndex = 58;
            this.lblWidth.Text = "宽度：";
            // 
            // resizeWidthSet
            // 
            this.resizeWidthSet.Location = new System.Drawing.Point(157, 29);
            this.resizeWidthSet.Margin = new System.Windows.Forms.Padding(0);
            this.resizeWidthSet.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.resizeWidthSet.Name = "resizeWidthSet";
            this.resizeWidthSet.Size = new System.Drawing.Size(69, 23);
            this.resizeWidthSet.TabIndex = 21;
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(248, 32);
            this.lblHeight.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(44, 17);
            this.lblHeight.TabIndex = 59;
            this.lblHeight.Text = "高度：";
            // 
            // resizeHeightSet
            // 
            this.resizeHeightSet.Location = new System.Drawing.Point(306, 29);
            this.resizeHeightSet.Margin = new System.Windows.Forms.Padding(0);
            this.resizeHeightSet.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.resizeHeightSet.Name = "resizeHeightSet";
            this.resizeHeightSet.Size = new System.Drawing.Size(69, 23);
            this.resizeHeightSet.TabIndex = 22;
            // 
            // panelClip
            // 
            this.panelClip.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panelClip.Controls.Add(this.groupBoxClip);
            this.panelClip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelClip.Location = new System.Drawing.Point(0, 120);
            this.panelClip.Margin = new System.Windows.Forms.Padding(0);
            this.panelClip.Name = "panelClip";
            this.panelClip.Size = new System.Drawing.Size(404, 104);
            this.panelClip.TabIndex = 56;
            // 
            // groupBoxClip
            // 
            this.groupBoxClip.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.groupBoxClip.Controls.Add(this.lblUnit);
            this.groupBoxClip.Controls.Add(this.lbl_left);
            this.groupBoxClip.Controls.Add(this.lbl_top);
            this.groupBoxClip.Controls.Add(this.lbl_right);
            this.groupBoxClip.Controls.Add(this.lbl_bottom);
            this.groupBoxClip.Controls.Add(this.num_left);
            this.groupBoxClip.Controls.Add(this.num_top);
            this.groupBoxClip.Controls.Add(this.num_right);
            this.groupBoxClip.Controls.Add(this.num_bottom);
            this.groupBoxClip.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxClip.Location = new System.Drawing.Point(0, 4);
            this.groupBoxClip.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxClip.Name = "groupBoxClip";
            this.groupBoxClip.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxClip.Size = new System.Drawing.Size(404, 100);
            this.groupBoxClip.TabIndex = 61;
            this.groupBoxClip.TabStop = false;
            this.groupBoxClip.Text = "图片剪裁";
            this.groupBoxClip.Paint += new System.Windows.Forms.PaintEventHandler(this.Draw_Paint);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.ForeColor = System.Drawing.Color.LightCyan;
            this.lblUnit.Location = new System.Drawing.Point(329, 67);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(63, 17);
            this.lblUnit.TabIndex = 66;
            this.lblUnit.Text = "单位: 像素";
            // 
            // lbl_left
            // 
            this.lbl_left.AutoSize = true;
            this.lbl_left.Location = new System.Drawing.Point(34, 64);
            this.lbl_left.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_left.Name = "lbl_left";
            this.lbl_left.Size = new System.Drawing.Size(60, 17);
            this.lbl_left.TabIndex = 64;
            this.lbl_left.Text = "左 剪切：";
            // 
            // lbl_top
            // 
            this.lbl_top.AutoSize = true;
            this.lbl_top.Location = new System.Drawing.Point(34, 27);
            this.lbl_top.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_top.Name = "lbl_top";
            this.lbl_top.Size = new System.Drawing.Size(60, 17);
            this.lbl_top.TabIndex = 62;
            this.lbl_top.Text = "上 剪切：";
            // 
            // lbl_right
            // 
            this.lbl_right.AutoSize = true;
            this.lbl_right.Location = new System.Drawing.Point(180, 64);
            this.lbl_right.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_right.Name = "lbl_right";
            this.lbl_right.Size = new System.Drawing.Size(60, 17);
            this.lbl_right.TabIndex = 65;
            this.lbl_right.Text = "右 剪切：";
            // 
            // lbl_bottom
            // 
            this.lbl_bottom.AutoSize = true;
            this.lbl_bottom.Location = new System.Drawing.Point(180, 27);
            this.lbl_bottom.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_bottom.Name = "lbl_bottom";
            this.lbl_bottom.Size = new System.Drawing.Size(60, 17);
            this.lbl_bottom.TabIndex = 63;
            this.lbl_bottom.Text = "下 剪切：";
            // 
            // num_left
            // 
            this.num_left.Location = new System.Drawing.Point(99, 61);
            this.num_left.Margin = new System.Windows.Forms.Padding(0);
            this.num_left.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_left.Name = "num_left";
            this.num_left.Size = new System.Drawing.Size(56, 23);
            this.num_left.TabIndex = 28;
            // 
            // num_top
            // 
            this.num_top.Location = new System.Drawing.Point(99, 24);
            this.num_top.Margin = new System.Windows.Forms.Padding(0);
            this.num_top.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_top.Name = "num_top";
            this.num_top.Size = new System.Drawing.Size(56, 23);
            this.num_top.TabIndex = 26;
            // 
            // num_right
            // 
            this.num_right.Location = new System.Drawing.Point(244, 61);
            this.num_right.Margin = new System.Windows.Forms.Padding(0);
            this.num_right.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_right.Name = "num_right";
            this.num_right.Size = new System.Drawing.Size(56, 23);
            this.num_right.TabIndex = 29;
            // 
            // num_bottom
            // 
            this.num_bottom.Location = new System.Drawing.Point(244, 24);
            this.num_bottom.Margin = new System.Windows.Forms.Padding(0);
            this.num_bottom.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_bottom.Name = "num_bottom";
            this.num_bottom.Size = new System.Drawing.Size(56, 23);
            this.num_bottom.TabIndex = 27;
            // 
            // panelQuality
            // 
            this.panelQuality.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.panelQuality.Controls.Add(this.groupBoxQuality);
            this.panelQuality.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQuality.Location = new System.Drawing.Point(0, 0);
            this.panelQuality.Margin = new System.Windows.Forms.Padding(0);
            this.panelQuality.Name = "panelQuality";
            this.panelQuality.Size = new System.Drawing.Size(404, 120);
            this.panelQuality.TabIndex = 53;
            // 
            // groupBoxQuality
            // 
            this.groupBoxQuality.Controls.Add(this.label6);
            this.groupBoxQuality.Controls.Add(this.checkBox1);
            this.groupBoxQuality.Controls.Add(this.label4);
            this.groupBoxQuality.Controls.Add(this.label3);
            this.groupBoxQuality.Controls.Add(this.label2);
            this.groupBoxQuality.Controls.Add(this.label1);
            this.groupBoxQuality.Controls.Add(this.trackBar1);
            this.groupBoxQuality.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxQuality.Location = new System.Drawing.Point(0, 0);
            this.groupBoxQuality.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxQuality.Name = "groupBoxQuality";
            this.groupBoxQuality.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxQuality.Size = new System.Drawing.Size(404, 120);
            this.groupBoxQuality.TabIndex = 54;
            this.groupBoxQuality.TabStop = false;
            this.groupBoxQuality.Text = "图片质量";
            this.groupBoxQuality.Paint += new System.Windows.Forms.PaintEventHandler(this.Draw_Paint);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label6.Location = new System.Drawing.Point(315, 51);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 17);
            this.label6.TabIndex = 55;
            this.label6.Text = "60%";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BorderColor = System.Drawing.Color.Black;
            this.checkBox1.BorderSize = 0;
            this.checkBox1.Box_Y = 0;
            this.checkBox1.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.checkBox1.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.checkBox1.CheckBoxToText = 3;
            this.checkBox1.Checked = false;
            this.checkBox1.CText = "不压缩(适合 bmp 转 jpg)";
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.LeftToRight = false;
            this.checkBox1.Location = new System.Drawing.Point(230, 84);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox1.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.checkBox1.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(165, 18);
            this.checkBox1.TabIndex = 19;
            this.checkBox1.Text_Y = 1;
            this.checkBox1.ToolTipString = "";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(37, 84);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(178, 17);
            this.label4.TabIndex = 56;
            this.label4.Text = "说明: 质量越高, 生成的大小越大";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(285, 23);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 17);
            this.label3.TabIndex = 74;
            this.label3.Text = "高";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(171, 23);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 17);
            this.label2.TabIndex = 73;
            this.label2.Text = "中";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(59, 23);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 17);
            this.label1.TabIndex = 72;
            this.label1.Text = "低";
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(55, 40);
            this.trackBar1.Margin = new System.Windows.Forms.Padding(0);
            this.trackBar1.Maximum = 8;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(250, 45);
            this.trackBar1.TabIndex = 18;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBar1.Value = 4;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_ValueChanged);
            this.trackBar1.MouseEnter += new System.EventHandler(this.trackBar1_MouseEnter);
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelTitle.BackColor = System.Drawing.Color.Transparent;
            this.panelTitle.Controls.Add(this.picClose);
            this.panelTitle.Controls.Add(this.labTitle);
            this.panelTitle.Location = new System.Drawing.Point(1, 1);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(426, 30);
            this.panelTitle.TabIndex = 51;
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // picClose
            // 
            this.picClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.picClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picClose.Location = new System.Drawing.Point(390, 0);
            this.picClose.Margin = new System.Windows.Forms.Padding(0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(36, 24);
            this.picClose.TabIndex = 2;
            this.picClose.TabStop = false;
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseEnter += new System.EventHandler(this.picClose_MouseEnter);
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.ForeColor = System.Drawing.Color.Gainsboro;
            this.labTitle.Location = new System.Drawing.Point(7, 6);
            this.labTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(56, 17);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "操作选项";
            this.labTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.labTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.labTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // keepExifCbox
            // 
            this.keepExifCbox.AutoSize = true;
            this.keepExifCbox.BorderColor = System.Drawing.Color.Black;
            this.keepExifCbox.BorderSize = 0;
            this.keepExifCbox.Box_Y = 0;
            this.keepExifCbox.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.keepExifCbox.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.keepExifCbox.CheckBoxToText = 1;
            this.keepExifCbox.Checked = true;
            this.keepExifCbox.CText = "保留Exif";
            this.keepExifCbox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.keepExifCbox.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.keepExifCbox.LeftToRight = false;
            this.keepExifCbox.Location = new System.Drawing.Point(330, 133);
            this.keepExifCbox.Margin = new System.Windows.Forms.Padding(0);
            this.keepExifCbox.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keepExifCbox.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keepExifCbox.Name = "chkExif";
            this.keepExifCbox.Size = new System.Drawing.Size(69, 18);
            this.keepExifCbox.TabIndex = 67;
            this.keepExifCbox.Tag = "0";
            this.keepExifCbox.Text_Y = 1;
            this.keepExifCbox.ToolTipString = "";
            // 
            // chkMultithread
            // 
            this.chkMultithread.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkMultithread.AutoSize = true;
            this.chkMultithread.BorderColor = System.Drawing.Color.Black;
            this.chkMultithread.BorderSize = 0;
            this.chkMultithread.Box_Y = 0;
            this.chkMultithread.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.chkMultithread.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chkMultithread.CheckBoxToText = 5;
            this.chkMultithread.Checked = false;
            this.chkMultithread.CText = "多线程执行";
            this.chkMultithread.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkMultithread.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkMultithread.LeftToRight = false;
            this.chkMultithread.Location = new System.Drawing.Point(12, 689);
            this.chkMultithread.Margin = new System.Windows.Forms.Padding(0);
            this.chkMultithread.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkMultithread.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkMultithread.Name = "chkMultithread";
            this.chkMultithread.Size = new System.Drawing.Size(123, 19);
            this.chkMultithread.TabIndex = 40;
            this.chkMultithread.Text_Y = 2;
            this.chkMultithread.ToolTipString = "";
            this.chkMultithread.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // chkWatermark
            // 
            this.chkWatermark.AutoSize = true;
            this.chkWatermark.BorderColor = System.Drawing.Color.Black;
            this.chkWatermark.BorderSize = 0;
            this.chkWatermark.Box_Y = 0;
            this.chkWatermark.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.chkWatermark.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chkWatermark.CheckBoxToText = 5;
            this.chkWatermark.Checked = false;
            this.chkWatermark.CText = "水印";
            this.chkWatermark.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkWatermark.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkWatermark.LeftToRight = false;
            this.chkWatermark.Location = new System.Drawing.Point(194, 161);
            this.chkWatermark.Margin = new System.Windows.Forms.Padding(0);
            this.chkWatermark.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkWatermark.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkWatermark.Name = "chkWatermark";
            this.chkWatermark.Size = new System.Drawing.Size(106, 19);
            this.chkWatermark.TabIndex = 17;
            this.chkWatermark.Text_Y = 2;
            this.chkWatermark.ToolTipString = "";
            this.chkWatermark.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // chkResize
            // 
            this.chkResize.AutoSize = true;
            this.chkResize.BorderColor = System.Drawing.Color.Black;
            this.chkResize.BorderSize = 1;
            this.chkResize.Box_Y = 0;
            this.chkResize.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.chkResize.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chkResize.CheckBoxToText = 5;
            this.chkResize.Checked = false;
            this.chkResize.CText = "调整图片大小";
            this.chkResize.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkResize.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkResize.LeftToRight = false;
            this.chkResize.Location = new System.Drawing.Point(39, 161);
            this.chkResize.Margin = new System.Windows.Forms.Padding(0);
            this.chkResize.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkResize.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkResize.Name = "chkResize";
            this.chkResize.Size = new System.Drawing.Size(135, 19);
            this.chkResize.TabIndex = 16;
            this.chkResize.Text_Y = 2;
            this.chkResize.ToolTipString = "";
            this.chkResize.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // chkClip
            // 
            this.chkClip.AutoSize = true;
            this.chkClip.BorderColor = System.Drawing.Color.Black;
            this.chkClip.BorderSize = 0;
            this.chkClip.Box_Y = 0;
            this.chkClip.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.chkClip.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chkClip.CheckBoxToText = 5;
            this.chkClip.Checked = false;
            this.chkClip.CText = "剪裁图片";
            this.chkClip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkClip.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkClip.LeftToRight = false;
            this.chkClip.Location = new System.Drawing.Point(194, 131);
            this.chkClip.Margin = new System.Windows.Forms.Padding(0);
            this.chkClip.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkClip.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkClip.Name = "chkClip";
            this.chkClip.Size = new System.Drawing.Size(111, 19);
            this.chkClip.TabIndex = 15;
            this.chkClip.Text_Y = 2;
            this.chkClip.ToolTipString = "";
            this.chkClip.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // chkCompress
            // 
            this.chkCompress.AutoSize = true;
            this.chkCompress.BorderColor = System.Drawing.Color.Black;
            this.chkCompress.BorderSize = 0;
            this.chkCompress.Box_Y = 0;
            this.chkCompress.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.chkCompress.CFont = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCompress.CheckBoxToText = 5;
            this.chkCompress.Checked = true;
            this.chkCompress.CText = "设置图片压缩";
            this.chkCompress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkCompress.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkCompress.LeftToRight = false;
            this.chkCompress.Location = new System.Drawing.Point(39, 131);
            this.chkCompress.Margin = new System.Windows.Forms.Padding(0);
            this.chkCompress.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkCompress.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkCompress.Name = "chkCompress";
            this.chkCompress.Size = new System.Drawing.Size(135, 19);
            this.chkCompress.TabIndex = 14;
            this.chkCompress.Text_Y = 2;
            this.chkCompress.ToolTipString = "";
            this.chkCompress.CheckedChanged += new System.EventHandler(this.chkCheckBox_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.FlatAppearance.BorderSize = 0;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton1.Location = new System.Drawing.Point(19, 25);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 21);
            this.radioButton1.TabIndex = 10;
            this.radioButton1.Tag = "1";
            this.radioButton1.Text = "覆盖原图片";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton2.Location = new System.Drawing.Point(111, 25);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(97, 21);
            this.radioButton2.TabIndex = 11;
            this.radioButton2.Tag = "2";
            this.radioButton2.Text = "原路径重命名";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton3.Location = new System.Drawing.Point(215, 25);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(109, 21);
            this.radioButton3.TabIndex = 12;
            this.radioButton3.Tag = "3";
            this.radioButton3.Text = "保存到指定路径";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox1.BorderColor = System.Drawing.Color.Gainsboro;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.HotColor = System.Drawing.Color.Empty;
            this.textBox1.HotTrack = false;
            this.textBox1.Location = new System.Drawing.Point(18, 56);
            this.textBox1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(333, 23);
            this.textBox1.TabIndex = 13;
            this.textBox1.Visible = false;
            // 
            // lblRename
            // 
            this.lblRename.AutoSize = true;
            this.lblRename.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblRename.Location = new System.Drawing.Point(24, 56);
            this.lblRename.Margin = new System.Windows.Forms.Padding(0);
            this.lblRename.Name = "lblRename";
            this.lblRename.Size = new System.Drawing.Size(221, 17);
            this.lblRename.TabIndex = 14;
            this.lblRename.Text = "说明: 不覆盖, 在原文件名后加 _Jc 保存. ";
            this.lblRename.Visible = false;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSaveAs.FlatAppearance.BorderSize = 0;
            this.btnSaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveAs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSaveAs.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSaveAs.Location = new System.Drawing.Point(351, 56);
            this.btnSaveAs.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(40, 23);
            this.btnSaveAs.TabIndex = 40;
            this.btnSaveAs.Text = "...";
            this.btnSaveAs.UseVisualStyleBackColor = false;
            this.btnSaveAs.Visible = false;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // groupBoxSavePath
            // 
            this.groupBoxSavePath.Controls.Add(this.btnSaveAs);
            this.groupBoxSavePath.Controls.Add(this.lblRename);
            this.groupBoxSavePath.Controls.Add(this.textBox1);
            this.groupBoxSavePath.Controls.Add(this.radioButton3);
            this.groupBoxSavePath.Controls.Add(this.radioButton2);
            this.groupBoxSavePath.Controls.Add(this.radioButton1);
            this.groupBoxSavePath.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBoxSavePath.Location = new System.Drawing.Point(12, 31);
            this.groupBoxSavePath.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxSavePath.Name = "groupBoxSavePath";
            this.groupBoxSavePath.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxSavePath.Size = new System.Drawing.Size(404, 90);
            this.groupBoxSavePath.TabIndex = 52;
            this.groupBoxSavePath.TabStop = false;
            this.groupBoxSavePath.Text = "保存路径";
            this.groupBoxSavePath.Paint += new System.Windows.Forms.PaintEventHandler(this.Draw_Paint);
            // 
            // Set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.ClientSize = new System.Drawing.Size(428, 720);
            this.Controls.Add(this.keepExifCbox);
            this.Controls.Add(this.chkMultithread);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.chkWatermark);
            this.Controls.Add(this.chkResize);
            this.Controls.Add(this.chkClip);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkCompress);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBoxSavePath);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Set";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "操作选项";
            this.Load += new System.EventHandler(this.frmSet_Load);
            this.panel1.ResumeLayout(false);
            this.panelWatermark.ResumeLayout(false);
            this.groupBoxWatermark.ResumeLayout(false);
            this.groupBoxWatermark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TBMargins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_LRMargins)).EndInit();
            this.panelResize.ResumeLayout(false);
            this.groupBoxResize.ResumeLayout(false);
            this.groupBoxResize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resizeWidthSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resizeHeightSet)).EndInit();
            this.panelClip.ResumeLayout(false);
            this.groupBoxClip.ResumeLayout(false);
            this.groupBoxClip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_bottom)).EndInit();
            this.panelQuality.ResumeLayout(false);
            this.groupBoxQuality.ResumeLayout(false);
            this.groupBoxQuality.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.groupBoxSavePath.ResumeLayout(false);
            this.groupBoxSavePath.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private dalmelinCheckBox chkCompress;
        private dalmelinCheckBox chkResize;
        private dalmelinCheckBox chkClip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelQuality;
        private System.Windows.Forms.Panel panelClip;
        private System.Windows.Forms.Panel panelResize;
        private dalmelinCheckBox chkWatermark;
        private System.Windows.Forms.Panel panelWatermark;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Label labTitle;
        private dalmelinCheckBox chkMultithread;
        private System.Windows.Forms.GroupBox groupBoxWatermark;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.Label label5;
        private DALMELINTextBox txtOpacity;
        /// <summary>
        /// Tag is the "just clicked" mark used by chkCheckBox_CheckedChanged; it is "0" outside
        /// that handler.
        /// </summary>
        private dalmelinCheckBox chk_R_Center;
        private System.Windows.Forms.Label lblLRMargins;
        private System.Windows.Forms.Label lblTBMargins;
        private System.Windows.Forms.NumericUpDown num_TBMargins;
        private System.Windows.Forms.NumericUpDown num_LRMargins;
        private System.Windows.Forms.Button btnBrowse;
        private dalmelinCheckBox chk_R_BottomRight;
        private DALMELINTextBox txtImagePath;
        private dalmelinCheckBox chk_R_BottomLeft;
        private dalmelinCheckBox chk_R_TopRight;
        private dalmelinCheckBox chk_R_TopLeft;
        private System.Windows.Forms.GroupBox groupBoxResize;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label lblPercentage;
        private DALMELINTextBox txtPercentage;
        private System.Windows.Forms.RadioButton rbPercentage;
        private System.Windows.Forms.RadioButton rbCustom;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.NumericUpDown resizeWidthSet;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown resizeHeightSet;
        private System.Windows.Forms.GroupBox groupBoxClip;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lbl_left;
        private System.Windows.Forms.Label lbl_top;
        private System.Windows.Forms.Label lbl_right;
        private System.Windows.Forms.Label lbl_bottom;
        private System.Windows.Forms.NumericUpDown num_left;
        private System.Windows.Forms.NumericUpDown num_top;
        private System.Windows.Forms.NumericUpDown num_right;
        private System.Windows.Forms.NumericUpDown num_bottom;
        private System.Windows.Forms.GroupBox groupBoxQuality;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// When ticked, this stores quality 100 and overrides the slider.
        /// </summary>
        private dalmelinCheckBox checkBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Range 0 to 8 with LargeChange 1. Each step is 8 quality points, starting at 28.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar1;
        /// <summary>
        /// radioButton1 to radioButton3 correspond to JpgMain.saveMode 1, 2 and 3, and their Tags
        /// hold the same numbers.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        /// <summary>
        /// Holds the mode-3 target folder. btnOK_Click reads it, trims it, and stores it in
        /// SaveAsPath and JpgMain.savePath.
        /// </summary>
        private DALMELINTextBox textBox1;
        private System.Windows.Forms.Label lblRename;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.GroupBox groupBoxSavePath;
        /// <summary>
        /// Its designer Name is "chkExif", so it does not match the "chk_R" prefix test. It is not
        /// connected to chkCheckBox_CheckedChanged, and its value is read only on OK.
        /// </summary>
        private dalmelinCheckBox keepExifCbox;

    }
}
