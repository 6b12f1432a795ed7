/*
 * Handles the option side of the main form. Each checkbox, radio button, numeric box and dialog
 * handler copies the user's choice into a static settings field and writes the same value through
 * configIni.IniWriteValue, so the field and the stored setting stay in step. The static
 * constructor gives those fields their start values before any handler runs. ValidateSettings
 * checks the chosen options together and reports the first problem it meets in an error box.
 * StartPanelSlide and AnimatePanelHeight share slideDistanceLeft to grow or shrink the form in
 * steps, and ControlEnabled locks the option checkboxes while that happens. The watermark handlers
 * gather a file path, opacity, location and margins and pass them to WatermarkImage for a preview.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace JPGCompress
{
    public partial class JpgMain : Form
    {
        /// <summary>
        /// Runs once, before the class is first used, and gives every static setting its start
        /// value. The handlers below overwrite these values as the user changes options.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static JpgMain()
        {
			// saveMode 2 matches the value SaveModeChanged stores when saveMode2Radio is checked.
			saveMode = 2;
			findMode = 2;
			iExecuted = 0;
			savePath = "";
			findDir = "";
			findfile = "";
			activeListWorker = null;
			iMultithread = 0;
			pendingTasks = 0;
			isCompression = true;
			// A quality of 60 is what UpdateQualityFromSlider gives for slider value 4, since 20 +
			// (4 + 1) * 8 = 60.
			lQuality = 60;
			errorCount = 0;
			isResize = false;
			resizePercentage = 0;
			resizeWidth = 0;
			resizeHeight = 0;
			isClip = false;
			clipTop = 0;
			clipBottom = 0;
			clipLeft = 0;
			clipRight = 0;
			isWatermark = false;
			watermarkLocation = 0;
			watermark_TB_Margins = 0;
			watermark_LR_Margins = 0;
			watermarkImage = null;
			strADUrl = "";
			dialogTitle = "";
			dialogMessage = "";
			IsHaveUpdate = false;
			log = "";
            // The SIF values are separate bits, so they can be combined: SIF_ALL is 1 | 2 | 4 | 16
            // = 23.
            SIF_RANGE = 1U;
            SIF_PAGE = 2U;
            SIF_POS = 4U;
            SIF_TRACKPOS = 16U;
            SIF_ALL = SIF_RANGE | SIF_PAGE | SIF_POS | SIF_TRACKPOS;
			// LVM_SCROLL is an offset from LVM_FIRST: 0x1000 + 20 = 0x1014.
			LVM_FIRST = 0x1000;
			LVM_SCROLL = LVM_FIRST + 20;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawFormBorder(object sender, PaintEventArgs e)
        {
            // Repaints a one-pixel solid border round the whole client area on each paint, in a
            // fixed colour parsed from an HTML hex string.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ColorTranslator.FromHtml("#858585"),ButtonBorderStyle.Solid);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CloseOnLeftClick(object sender, MouseEventArgs e)
        {
            // Only the left button closes the form. Right and middle clicks do nothing.
            if (e.Button == MouseButtons.Left)
            {
                Close();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void jpgmain_Click(object sender, EventArgs e)
        {
            // Parks focus on the title label so no input control stays focused after a click on
            // the form. Many handlers below move focus the same way.
            labTitle.Focus();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void label1_Paint(object sender, PaintEventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyLocalizedTexts()
        {
            // Each caption is fetched from ResStr when this method runs, so the checkboxes show
            // whatever text the resource lookup returns at that moment.
            compressCheck.CText = LanguageOperation.ResStr("_A026");
            resizeCheck.CText = LanguageOperation.ResStr("_A027");
            multithreadCheck.CText = LanguageOperation.ResStr("_A071");
            clipCheck.CText = LanguageOperation.ResStr("_A028");
            losslessCheck.CText = LanguageOperation.ResStr("_A029");
            locationCenterCheck.CText = LanguageOperation.ResStr("_A040");
            locationTopLeftCheck.CText = LanguageOperation.ResStr("_A041");
            locationTopRightCheck.CText = LanguageOperation.ResStr("_A042");
            locationBottomLeftCheck.CText = LanguageOperation.ResStr("_A043");
            locationBottomRightCheck.CText = LanguageOperation.ResStr("_A044");
            watermarkCheck.CText = LanguageOperation.ResStr("_A054");
            keepExifCheck.CText = LanguageOperation.ResStr("_A077");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowMarginTooltip(object sender, EventArgs e)
        {
            Control c = sender as Control;
            // The tip appears after a 200 ms hover and stays for 3000 ms.
            toolTip.AutoPopDelay = 3000;
            toolTip.InitialDelay = 200;
            // The tip shown depends on the text the location logic last put on tbMarginsLabel or
            // lrMarginsLabel. With any other text no tip appears.
            if (c.Name == "lblTBMargins" && tbMarginsLabel.Text == LanguageOperation.ResStr("_A045"))
                toolTip.Show(LanguageOperation.ResStr("_A049"), c);
            if (c.Name == "lblTBMargins" && tbMarginsLabel.Text == LanguageOperation.ResStr("_A046"))
                toolTip.Show(LanguageOperation.ResStr("_A050"), c);
            if (c.Name == "lblLRMargins" && lrMarginsLabel.Text == LanguageOperation.ResStr("_A047"))
                toolTip.Show(LanguageOperation.ResStr("_A051"), c);
            if (c.Name == "lblLRMargins" && lrMarginsLabel.Text == LanguageOperation.ResStr("_A048"))
                toolTip.Show(LanguageOperation.ResStr("_A052"), c);
            // The preview button also gets a 1-pixel border while hovered. HideTooltip sets it
            // back to 0.
            if (c.Name == "btnPreview")
            {
                toolTip.Show(LanguageOperation.ResStr("_A055"), c);
                previewButton.FlatAppearance.BorderSize = 1;
            }
            labTitle.Focus();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HideTooltip(object sender, EventArgs e)
        {
            // Resets the preview button border whichever control the pointer left, so leaving a
            // margin label also clears it.
            toolTip.Hide(sender as Control);
            previewButton.FlatAppearance.BorderSize = 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnImageDragDrop(object sender, DragEventArgs e)
        {
            // 复制拖拽文件路径文本框中
            string[] filePath = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only the first dropped path is used, and it only fills the text box. Unlike
            // BrowseWatermarkImage, nothing is written to the INI file and WaterSet is not called.
            // OnImageDragEnter sets the effect to None for drops of several files or of other
            // extensions.
            watermarkImageBox.Text = filePath[0];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnImageDragEnter(object sender, DragEventArgs e)
        {
            string[] filePath = (string[])e.Data.GetData(DataFormats.FileDrop);
            // The dragged data may carry no file list, for example when text is dragged, so a null
            // or empty array refuses the drop.
            if (filePath == null || filePath.Length == 0)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Lower-casing lets names such as photo.PNG or a.Jpg match the list below.
            string extension = System.IO.Path.GetExtension(filePath[0]).ToLower();

            // Accepts exactly one file with one of five image extensions and signals Link. A
            // multi-file drag is refused even if its first file qualifies.
            if (filePath.Length == 1 && (extension == ".png" || extension == ".jpg" || extension == ".jpeg" || extension == ".gif" || extension == ".bmp"))
                e.Effect = DragDropEffects.Link;
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BrowseSaveFolder(object sender, EventArgs e)
        {
            // 选择保存路径
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = LanguageOperation.ResStr("_A011");
            // On cancel nothing changes: the text box, savePath and the stored SaveAsPath all keep
            // their old values.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.savePathBox.Text = dialog.SelectedPath;
                savePath = dialog.SelectedPath;
                // This is the same key that SaveModeChanged writes when mode 3 picks a folder.
                configIni.IniWriteValue("Save", "SaveAsPath", savePath, "utf-8");
            }
            dialog.Dispose();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BrowseWatermarkImage(object sender, EventArgs e)
        {
            // 选择要嵌入的图片
            labTitle.Focus();
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Title = LanguageOperation.ResStr("_A053");
            dialog.FileName = "";
            // A single filter entry covers bmp, jpg and png together, with the label text taken
            // from resources.
            dialog.Filter = LanguageOperation.ResStr("_A015") + "|*.bmp;*.jpg;*.png";
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.watermarkImageBox.Text = dialog.FileName;
                configIni.IniWriteValue("chkWatermark", "txtImagePath", this.watermarkImageBox.Text, "utf-8");
                // WaterSet receives the chosen path and the opacity text exactly as typed, after
                // the path has been stored.
                WaterSet(watermarkImageBox.Text, opacityTextBox.Text);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PreviewWatermark(object sender, EventArgs e)
        {
            labTitle.Focus();
            // The path is trimmed, so stray spaces around a typed or pasted path do not fail the
            // File.Exists test.
            string path = watermarkImageBox.Text.Trim();
            if (!File.Exists(path))
            {
                // 文件不存在
                DALMELINMessageBox.Show(LanguageOperation.ResStr("_A056"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                try
                {
                    Bitmap bmp = new Bitmap(path);
                    // The opacity text is a percentage: "50" gives 0.5. Text that is not a number
                    // throws here and lands in the catch below.
                    float opacity = float.Parse(opacityTextBox.Text.Trim()) / 100;
                    // At exactly 100 percent the bitmap is used as loaded, with no opacity pass.
                    if (opacity != 1)
                    {
                        bmp = Set.OpacityImage(opacity, bmp);
                    }
                    // The tests run in order, so if several boxes are checked the last one wins.
                    // If none is checked, the previous watermarkLocation stays. Centre is 0 and
                    // bottom right is 4.
                    if (locationCenterCheck.Checked)
                        watermarkLocation = 0;
                    if (locationTopLeftCheck.Checked)
                        watermarkLocation = 1;
                    if (locationTopRightCheck.Checked)
                        watermarkLocation = 2;
                    if (locationBottomLeftCheck.Checked)
                        watermarkLocation = 3;
                    if (locationBottomRightCheck.Checked)
                        watermarkLocation = 4;
                    // The margins are copied from the numeric boxes into the static fields, where
                    // WatermarkImage can read them.
                    watermark_TB_Margins = (int)tbMarginsNumeric.Value;
                    watermark_LR_Margins = (int)lrMarginsNumeric.Value;
                    // firstImagePath supplies the base picture. The composed result is handed to
                    // the preview window through its static img field, which must be set before
                    // the window opens.
                    WatermarkPreview.img = WatermarkImage(new Bitmap(firstImagePath), bmp);
                    bmp.Dispose();
                    // The using block disposes the preview form once its modal dialog closes.
                    using (WatermarkPreview wp = new WatermarkPreview())
                    {
                        wp.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading, parsing or composing shows the exception message,
                    // and the preview window does not open.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ControlEnabled(bool value)
        {
            //设置相关操作区是否可用
            this.watermarkCheck.Enabled = value;
            this.resizeCheck.Enabled = value;
            this.clipCheck.Enabled = value;
            this.compressCheck.Enabled = value;
            this.resizeHelpButton.Enabled = value;
            this.watermarkApplyButton.Enabled = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateQualityFromSlider(object sender, EventArgs e)
        {
            // 计算压缩率
            labTitle.Focus();
            int iQuality;
            // Lossless forces 100 whatever the slider shows.
            if (losslessCheck.Checked)
                iQuality = 100;
            else
                iQuality = 20 + (qualityTrackBar.Value + 1) * 8;
            qualityLabel.Text = iQuality + "%";
            // The result is shown, stored in the INI file and copied to lQuality, so all three
            // agree.
            configIni.IniWriteValue("compress", "lQuality", iQuality.ToString(), "utf-8");
            lQuality = iQuality;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveModeChanged(object sender, EventArgs e)
        {
            // 选择操作方式

            labTitle.Focus();
            RadioButton source = sender as RadioButton;
            // This one handler serves the three save-mode radios and the two resize radios. Each
            // branch tests which radio fired and, for save modes, whether it is now checked. A
            // save-mode radio that has just become unchecked falls through every test and changes
            // nothing.
            if (source == saveMode1Radio && source.Checked)
            {
                // Modes 1 and 2 hide the path box and browse button and show a hint in their
                // place, each with its own resource text.
                savePathGroup.Height = 86;
                savePathBox.Visible = false;
                savePathButton.Visible = false;
                saveModeHintLabel.Visible = true;
                saveModeHintLabel.Text = LanguageOperation.ResStr("_A075");
                configIni.IniWriteValue("Save", "saveMode", "1", "utf-8");
                saveMode = 1;
            }
            else
            {
                if (source == saveMode2Radio && source.Checked)
                {
                    configIni.IniWriteValue("Save", "saveMode", "2", "utf-8");
                    saveMode = 2;
                    savePathGroup.Height = 86;
                    savePathBox.Visible = false;
                    savePathButton.Visible = false;
                    saveModeHintLabel.Visible = true;
                    saveModeHintLabel.Text = LanguageOperation.ResStr("_A074");
                }
                else
                {
                    if (source == saveMode3Radio && source.Checked)
                    {
                        configIni.IniWriteValue("Save", "saveMode", "3", "utf-8");
                        saveMode = 3;
                        // Mode 3 is the only mode that shows the path box and browse button, and
                        // its group is 4 pixels taller (90 against 86).
                        savePathGroup.Height = 90;
                        savePathBox.Visible = true;
                        savePathButton.Visible = true;
                        saveModeHintLabel.Visible = false;
                        // 选择保存路径
                        FolderBrowserDialog dialog = new FolderBrowserDialog();
                        dialog.Description = LanguageOperation.ResStr("_A011");
                        // The folder dialog opens only when no path is stored yet. The && skips
                        // ShowDialog when savePath already has a value, so an existing folder is
                        // kept.
                        if (savePath == "" && dialog.ShowDialog() == DialogResult.OK)
                        {
                            this.savePathBox.Text = dialog.SelectedPath;
                            configIni.IniWriteValue("Save", "SaveAsPath", dialog.SelectedPath, "utf-8");
                            savePath = dialog.SelectedPath;
                        }
                        dialog.Dispose();
                    }
                    else
                    {
                        if (source == customSizeRadio)
                        {
                            // This branch runs whether the custom radio was just checked or
                            // unchecked, so isSelect shows or hides the width and height inputs
                            // either way.
                            bool isSelect = source.Checked;

                            widthLabel.Visible = isSelect;
                            resizeWidthBox.Visible = isSelect;
                            heightLabel.Visible = isSelect;
                            resizeHeightBox.Visible = isSelect;
                            // The percentage is kept only if the percent radio is checked and its
                            // box parses as an integer. Otherwise it is 0; text such as "abc"
                            // gives 0.
                            resizePercentage = percentSizeRadio.Checked && int.TryParse(resizePercentBox.Text.Trim(), out int percent) ? percent : 0;
                            // Width and height become 0 unless custom size is the checked radio.
                            resizeWidth = customSizeRadio.Checked ? (int)resizeWidthBox.Value : 0;
                            resizeHeight = customSizeRadio.Checked ? (int)resizeHeightBox.Value : 0;
                            // Writes "cus" whenever this branch runs, even when the custom radio
                            // has just been unchecked.
                            configIni.IniWriteValue("chkResize", "chkResize", "cus", "utf-8");
                            configIni.IniWriteValue("chkResize", "resizeWidth", resizeWidthBox.Value.ToString(), "utf-8");
                            configIni.IniWriteValue("chkResize", "resizeHeight", resizeHeightBox.Value.ToString(), "utf-8");
                            configIni.IniWriteValue("chkResize", "resizePercentage", resizePercentage.ToString(), "utf-8");
                        }
                        if (source == percentSizeRadio)
                        {
                            // 百分比

                            bool isSelect = source.Checked;

                            resizePercentBox.Visible = isSelect;
                            percentSignLabel.Visible = isSelect;
                            // Uses the same rule as the custom branch: the percentage counts only
                            // when the percent radio is checked and the box parses, otherwise it
                            // is 0.
                            resizePercentage = percentSizeRadio.Checked && int.TryParse(resizePercentBox.Text.Trim(), out int percent) ? percent : 0;
                            // Writes "per" whenever this branch runs, including when the percent
                            // radio has just been unchecked.
                            configIni.IniWriteValue("chkResize", "chkResize", "per", "utf-8");
                            configIni.IniWriteValue("chkResize", "resizePercentage", resizePercentage.ToString(), "utf-8");
                        }
                    }
                }
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowResizeHelp(object sender, EventArgs e)
        {
            labTitle.Focus();
            DALMELINMessageBox.Show(LanguageOperation.ResStr("_A039"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OptionCheckedChanged(object sender, EventArgs e)
        {
            // 启用相关操作

            Control source = (sender as Control);
            // sender as Control gives null for a sender that is not a control, and then only the
            // focus move at the end runs.
            if (source != null)
            {
                // Each operation section below does three things: it writes its checkbox state to
                // the INI file, copies it to a static flag, and enables or disables its panel to
                // match.
                if (source == compressCheck)
                {
                    if (compressCheck.Checked)
                    {
                        configIni.IniWriteValue("compress", "chkCompress", "true", "utf-8");
                        isCompression = true;
                    }
                    else
                    {
                        configIni.IniWriteValue("compress", "chkCompress", "false", "utf-8");
                        isCompression = false;
                    }
                    compressPanel.Enabled = compressCheck.Checked;
                }

                if (source == clipCheck)
                {
                    if (clipCheck.Checked)
                    {
                        configIni.IniWriteValue("Clip", "chkClip", "true", "utf-8");
                        isClip = true;
                    }
                    else
                    {
                        configIni.IniWriteValue("Clip", "chkClip", "false", "utf-8");
                        isClip = false;
                    }
                    clipPanel.Enabled = clipCheck.Checked;
                }

                if (source == resizeCheck)
                {
                    if (resizeCheck.Checked)
                    {
                        configIni.IniWriteValue("chkResize", "isResize", "true", "utf-8");
                        isResize = true;
                    }
                    else
                    {
                        configIni.IniWriteValue("chkResize", "isResize", "false", "utf-8");
                        isResize = false;
                    }
                    resizePanel.Enabled = resizeCheck.Checked;
                }

                if (source == watermarkCheck)
                {
                    if (watermarkCheck.Checked)
                    {
                        configIni.IniWriteValue("chkWatermark", "isWatermark", "true", "utf-8");
                        isWatermark = true;
                    }
                    else
                    {
                        configIni.IniWriteValue("chkWatermark", "isWatermark", "false", "utf-8");
                        isWatermark = false;
                    }
                    watermarkPanel.Enabled = watermarkCheck.Checked;
                }

                // Unlike the other options, the multithread choice is kept only in iMultithread as
                // 1 or 0 and is not written to the INI file here.
                if (source == multithreadCheck)
                {
                    if (multithreadCheck.Checked)
                        iMultithread = 1;
                    else
                        iMultithread = 0;
                }

                // The five location checkboxes are recognised by the chk_R name prefix and act as
                // a group that keeps one box checked. Tag "1" marks the box that started the
                // current pass, and every Tag goes back to "0" at the end of the pass.
                if (source.Name.StartsWith("chk_R"))
                {
                    // If no box is marked yet, this pass's sender becomes the marked one. The
                    // tests below use that mark to tell the clicked box from the others.
                    if (locationTopLeftCheck.Tag.ToString() == "0" && locationTopRightCheck.Tag.ToString() == "0" &&
                        locationBottomLeftCheck.Tag.ToString() == "0" && locationBottomRightCheck.Tag.ToString() == "0" && locationCenterCheck.Tag.ToString() == "0")
                        (source as dalmelinCheckBox).Tag = "1";
                    // If the click left no location checked, the sender is checked again and the
                    // pass stops early, before the Tags are reset. This keeps the group from being
                    // emptied by unchecking the current box.
                    if (!locationTopLeftCheck.Checked && !locationTopRightCheck.Checked &&
                        !locationBottomLeftCheck.Checked && !locationBottomRightCheck.Checked && !locationCenterCheck.Checked)
                    {
                        (source as dalmelinCheckBox).Checked = true;
                        return;
                    }


                    //当点击中间选择时
                    if (source.Name == "chk_R_Center" && locationCenterCheck.Tag.ToString() == "1")
                    {

                        // Centre placement uses no margins, so both margin labels and both numeric
                        // boxes are hidden and location 0 is saved.
                        this.tbMarginsLabel.Visible = lrMarginsLabel.Visible = tbMarginsNumeric.Visible = lrMarginsNumeric.Visible = false;
                        configIni.IniWriteValue("chkWatermark", "watermarkLocation", "0", "utf-8");
                        watermarkLocation = 0;
                    }

                    // Choosing any corner while centre is not the marked box brings the margin
                    // inputs back.
                    if (source.Name != "chk_R_Center" && locationCenterCheck.Tag.ToString() != "1")
                    {
                        tbMarginsLabel.Visible = lrMarginsLabel.Visible = tbMarginsNumeric.Visible = lrMarginsNumeric.Visible = true;
                    }

                    // tbMarginsLabel and lrMarginsLabel switch between resource texts for top/bottom and
                    // left/right. ShowMarginTooltip picks its tip by comparing against these same
                    // texts.
                    if (source.Name.Contains("Top") && (locationTopLeftCheck.Tag.ToString() == "1" || locationTopRightCheck.Tag.ToString() == "1"))
                        tbMarginsLabel.Text = LanguageOperation.ResStr("_A045");

                    if (source.Name.Contains("Bot") && (locationBottomLeftCheck.Tag.ToString() == "1" || locationBottomRightCheck.Tag.ToString() == "1"))
                        tbMarginsLabel.Text = LanguageOperation.ResStr("_A046");

                    // Every corner name holds a vertical part and a horizontal part, so one click
                    // can set both labels. For example, chk_R_TopRight contains both "Top" and
                    // "Rig".
                    if (source.Name.Contains("Left") && (locationTopLeftCheck.Tag.ToString() == "1" || locationBottomLeftCheck.Tag.ToString() == "1"))
                        lrMarginsLabel.Text = LanguageOperation.ResStr("_A047");

                    if (source.Name.Contains("Rig") && (locationTopRightCheck.Tag.ToString() == "1" || locationBottomRightCheck.Tag.ToString() == "1"))
                        lrMarginsLabel.Text = LanguageOperation.ResStr("_A048");

                    // Each other box that is still checked and unmarked is cleared, leaving only
                    // the sender checked. Clicking top-left while centre is checked clears centre.
                    if (source.Name != "chk_R_Center" && locationCenterCheck.Checked && locationCenterCheck.Tag.ToString() == "0")
                        locationCenterCheck.Checked = false;
                    if (source.Name != "chk_R_TopLeft" && locationTopLeftCheck.Checked && locationTopLeftCheck.Tag.ToString() == "0")
                        locationTopLeftCheck.Checked = false;
                    if (source.Name != "chk_R_TopRight" && locationTopRightCheck.Checked && locationTopRightCheck.Tag.ToString() == "0")
                        locationTopRightCheck.Checked = false;
                    if (source.Name != "chk_R_BottomLeft" && locationBottomLeftCheck.Checked && locationBottomLeftCheck.Tag.ToString() == "0")
                        locationBottomLeftCheck.Checked = false;
                    if (source.Name != "chk_R_BottomRight" && locationBottomRightCheck.Checked && locationBottomRightCheck.Tag.ToString() == "0")
                        locationBottomRightCheck.Checked = false;

                    // Resetting every Tag to "0" readies the group for the marking step of the
                    // next click.
                    locationCenterCheck.Tag = locationTopLeftCheck.Tag = locationTopRightCheck.Tag = locationBottomLeftCheck.Tag = locationBottomRightCheck.Tag = "0";
                    // Saves the sender's position. For centre this repeats the 0 already written
                    // above.
                    SaveWatermarkLocation(source.Name);
                }
            }
            labTitle.Focus();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveWatermarkLocation(string checkBoxName)
        {
            // Any name not listed, including chk_R_Center, falls to the default and saves 0. This
            // is the same centre value that PreviewWatermark uses.
            string loc = "0";
            switch (checkBoxName)
            {
                case "chk_R_TopLeft":
                    loc = "1";
                    break;
                case "chk_R_TopRight":
                    loc = "2";
                    break;
                case "chk_R_BottomLeft":
                    loc = "3";
                    break;
                case "chk_R_BottomRight":
                    loc = "4";
                    break;
                default:
                    break;
            }
            // The same string goes to the INI file and, parsed, to watermarkLocation:
            // chk_R_BottomLeft gives "3" and 3.
            configIni.IniWriteValue("chkWatermark", "watermarkLocation", loc, "utf-8");
            watermarkLocation = int.Parse(loc);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartPanelSlide(int delta)
        {
            // The option checkboxes stay disabled until AnimatePanelHeight reaches zero and
            // enables them again.
            ControlEnabled(false);
            // slideDistanceLeft holds the signed distance still to travel. A positive value grows the
            // form and a negative one shrinks it.
            slideDistanceLeft = delta;
            Timer frame_timer = new Timer();
            // A Windows Forms timer raises Tick on the UI thread, so AnimatePanelHeight can set
            // Height directly on each tick.
            frame_timer.Interval = 1;
            frame_timer.Tick += new EventHandler(AnimatePanelHeight);
            frame_timer.Start();
            // These three controls stay hidden for the whole slide and reappear in the final tick.
            watermarkApplyButton.Visible = resizeHelpButton.Visible = multithreadCheck.Visible = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AnimatePanelHeight(object sender, EventArgs e)
        {
            // Each tick moves the height at most 10 pixels and takes that much off slideDistanceLeft. A
            // delta of 25 resizes by 10, 10 and then 5.
            if (slideDistanceLeft > 0)
            {
                if (slideDistanceLeft > 10)
                {
                    this.Height = this.Height + 10;
                    slideDistanceLeft = slideDistanceLeft - 10;
                }
                else
                {
                    this.Height = this.Height + slideDistanceLeft;
                    slideDistanceLeft = 0;
                }
            }
            else if (slideDistanceLeft < 0)
            {
                // Shrinking mirrors growing: a delta of -25 changes the height by -10, -10 and
                // then -5.
                if (slideDistanceLeft < -10)
                {
                    this.Height = this.Height - 10;
                    slideDistanceLeft = slideDistanceLeft + 10;
                }
                else
                {
                    // slideDistanceLeft is negative here, so adding it shrinks the form by the last few
                    // pixels.
                    this.Height = this.Height + slideDistanceLeft;
                    slideDistanceLeft = 0;
                }
            }
            else
            {
                (sender as Timer).Enabled = false;
                (sender as Timer).Dispose();
                // Reached one tick after slideDistanceLeft hits zero, once the timer above has
                // been stopped and disposed. The options are unlocked and the controls hidden by
                // StartPanelSlide are shown again.
                ControlEnabled(true);
                watermarkApplyButton.Visible = resizeHelpButton.Visible = multithreadCheck.Visible = true;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ValidateSettings()
        {
            // 检查提交的数据是否正确

            if (!compressCheck.Checked && !resizeCheck.Checked && !clipCheck.Checked && !watermarkCheck.Checked)
            {
                // At least one of the four operations must be checked, otherwise there is nothing
                // to run.
                DALMELINMessageBox.Show(LanguageOperation.ResStr("_A030"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (resizeCheck.Checked)
            {
                // 检查是否填入了压缩数值

                if (percentSizeRadio.Checked)
                {
                    try
                    {
                        // A percentage that is not an integer, such as "abc", throws and gets the
                        // same message as bad opacity text. An integer must lie from 1 to 200, so
                        // 0 and 201 both fail.
                        int value = int.Parse(resizePercentBox.Text.Trim());
                        if (value < 1 || value > 200)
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
                if (customSizeRadio.Checked)
                {
                    int width = (int)resizeWidthBox.Value;
                    int height = (int)resizeHeightBox.Value;
                    // Fails only when both sizes are below 1. Either one alone may be 0, so width
                    // 800 with height 0 passes.
                    if (width < 1 && height < 1)
                    {
                        DALMELINMessageBox.Show(LanguageOperation.ResStr("_A033"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // 裁切
            if (clipCheck.Checked)
            {
                int iTop = (int)clipTopBox.Value;
                int iRight = (int)clipRightBox.Value;
                int iLeft = (int)clipLeftBox.Value;
                int iBottom = (int)clipBottomBox.Value;
                // Clipping needs at least one edge that is not zero. With all four at zero the
                // clip would change nothing.
                if (iTop == 0 && iRight == 0 && iLeft == 0 && iBottom == 0)
                {
                    DALMELINMessageBox.Show(LanguageOperation.ResStr("_A034"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (watermarkCheck.Checked)
            {
                // 检查是否选择了嵌入图片
                string path = this.watermarkImageBox.Text.Trim();
                // The file must exist before opacity is checked. A missing path and an unreadable
                // image get different messages.
                if (!File.Exists(path))
                {
                    // 文件不存在
                    DALMELINMessageBox.Show(LanguageOperation.ResStr("_A056"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                try
                {
                    int value = int.Parse(opacityTextBox.Text.Trim());
                    // Opacity is a whole percentage from 1 to 100, so 0 and 101 are rejected.
                    if (value < 1 || value > 100)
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
                    // Loading the file proves it decodes as an image. The bitmap is disposed at
                    // once because only the success matters here.
                    Bitmap bitmap = new Bitmap(path);
                    bitmap.Dispose();
                }
                catch
                {
                    DALMELINMessageBox.Show(LanguageOperation.ResStr("_A057"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // Every checked operation has passed its own tests. Operations that are unchecked are
            // not examined.
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap OpacityImage(float opacity, Bitmap bmp)
        {
            // Works on a copy, so the caller's bitmap is only read. The method draws into a new
            // bitmap of the same size, which the caller then owns.
            var source = new Bitmap(bmp);
            // The matrix leaves red, green and blue unchanged and multiplies alpha by opacity: a
            // pixel with alpha 200 drawn at 0.5 ends with alpha 100.
            ColorMatrix cmPicture = new ColorMatrix(new float[][]
            {
                new float[]{ 1, 0, 0, 0, 0 }, 
                new float[]{ 0, 1, 0, 0, 0 }, 
                new float[]{ 0, 0, 1, 0, 0 }, 
                new float[]{ 0, 0, 0, opacity, 0 }, //透明度:0为全透明,1为不透明
                new float[]{ 0, 0, 0, 0, 1 } 
            });
            ImageAttributes imageAttr = new ImageAttributes();
            imageAttr.SetColorMatrix(cmPicture, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            // A Bitmap built from width and height alone uses 32-bit ARGB, so the scaled alpha is
            // kept in the result.
            Bitmap bitmap = new Bitmap(source.Width, source.Height);
            Graphics g = Graphics.FromImage(bitmap);
            // Drawing through imageAttr applies the matrix to every pixel at the original size,
            // with no scaling.
            g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height),
                       0, 0, source.Width, source.Height, GraphicsUnit.Pixel, imageAttr);
            source.Dispose();
            g.Dispose();
            return bitmap;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveClipTop(object sender, EventArgs e)
        {
            configIni.IniWriteValue("Clip", "clipTop", clipTopBox.Value.ToString(), "utf-8");
            // The value goes both to the INI file and to clipTop. Parsing the decimal's text gives
            // the whole pixel count, so 15 gives 15.
            clipTop = int.Parse(clipTopBox.Value.ToString());
        }
    }
}
