/*
 * Event handlers for the main form's option controls and its file list. Most option handlers first
 * write the new control value to configIni under a section and key, then copy it into a matching
 * form field. The folder paths take a snapshot of the listed items into items, mark the form busy
 * and pass an array of paths to addFilesWorker. The open-files path adds each chosen file directly
 * through AddImageFile. The removal handlers keep the list header style and the status label in
 * step with the item count.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Management;
using System.ComponentModel;
namespace JPGCompress
{
    public partial class JpgMain : Form
    {
        #region 自定义滚动条
        /// <summary>
        /// Sequential layout keeps the fields in the order the native scroll-info structure
        /// expects, so they must not be reordered.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SCROLLINFO
        {
            public uint cbSize;
            public uint fMask;
            public int nMin;
            public int nMax;
            public uint nPage;
            public int nPos;
            public int nTrackPos;
        }
        public delegate void ShowDatatableDelegate(int s);

        #endregion
        private void OnClipBottomChanged(object sender, EventArgs e)
        {
            configIni.IniWriteValue("Clip", "clipBottom", clipBottomBox.Value.ToString(), "utf-8");
            // The INI entry is written before the field changes, and the value goes through its
            // string form to become an int; the left and right handlers follow the same pattern.
            clipBottom = int.Parse(clipBottomBox.Value.ToString());
        }
        private void OnClipLeftChanged(object sender, EventArgs e)
        {
            configIni.IniWriteValue("Clip", "clipLeft", clipLeftBox.Value.ToString(), "utf-8");
            clipLeft = int.Parse(clipLeftBox.Value.ToString());
        }

        private void OnClipRightChanged(object sender, EventArgs e)
        {
            configIni.IniWriteValue("Clip", "clipRight", clipRightBox.Value.ToString(), "utf-8");
            clipRight = int.Parse(clipRightBox.Value.ToString());
        }


        private void OnOpacityChanged(object sender, EventArgs e)
        {
            // Only saves the setting; no field changes, because the apply handlers read
            // opacityTextBox.Text directly when they call WaterSet.
            configIni.IniWriteValue("chkWatermark", "txtOpacity", opacityTextBox.Text, "utf-8");
        }

        private void OnMarginsTbChanged(object sender, EventArgs e)
        {
            configIni.IniWriteValue("chkWatermark", "TB_Margins", tbMarginsNumeric.Value.ToString(), "utf-8");
            // The cast truncates the decimal control value toward zero.
            watermark_TB_Margins = (int)tbMarginsNumeric.Value;
        }

        private void OnMarginsLrChanged(object sender, EventArgs e)
        {
            configIni.IniWriteValue("chkWatermark", "LR_Margins", lrMarginsNumeric.Value.ToString(), "utf-8");
            watermark_LR_Margins = (int)lrMarginsNumeric.Value;
        }

        private void OnBrowseFolderClick(object sender, EventArgs e)
        {
            // The worker gets a one-element array holding only the chosen folder path, unlike
            // LoadFolder, which passes individual file paths.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = LanguageOperation.ResStr("_A014");
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // The current list items are copied into items before the busy state starts,
                // keeping a snapshot of what was listed before the background add.
                items = new ListViewItem[fileList.Items.Count];
                fileList.Items.CopyTo(items, 0);
                SetBusyState(true);
                string[] path = { fbd.SelectedPath };
                Array array = path;
                addFilesWorker.RunWorkerAsync(array); //开始执行后台操作
            }
        }

        private void LoadFolder(string FindPath)
        {
            DirectoryInfo theFolder = new DirectoryInfo(FindPath);

            bool IsBigOne = true;
            //遍历文件夹
            FileInfo[] fileInfo = theFolder.GetFiles();
            // The array has one slot per file in the folder, and a file whose extension does not
            // match leaves a null at its own index; files a.jpg, b.txt and c.png give [a path,
            // null, c path].
            Array array = Array.CreateInstance(typeof(string), fileInfo.Length);
            for (int i = 0; i < fileInfo.Length; i++)//遍历文件
            {
                FileInfo NextFolder = fileInfo[i];
                //获取文件名称和扩张名  
                string suffix = NextFolder.Extension.ToUpper();  //这里进行了大小写统一
                string strPath = string.Empty;
                //判断是否我们支持的图形文件并且能加载
                bool matched = IsMatched(suffix);
                if (matched)
                {
                    strPath = NextFolder.FullName;
                    array.SetValue(strPath, i);
                }

            }
            items = new ListViewItem[fileList.Items.Count];
            fileList.Items.CopyTo(items, 0);
            SetBusyState(true);
            addFilesWorker.RunWorkerAsync(array);//开始执行后台操作
        }
        //判断是否我们支持的图形文件
        public static bool IsMatched(string suffix)
        {
            bool Matched = false;
            // Expects the upper-cased extension with its leading dot, as LoadFolder supplies it;
            // any other extension returns false.
            if (suffix == ".JPG" || suffix == ".PNG" || suffix == ".GIF")
            {//可增加其他文件类型
                Matched = true;
            }
            return Matched;
        }

        private void OnOpenFilesClick(object sender, EventArgs e)
        {
            fileDialog.FileName = "";
            // The filter offers bmp, jpg and png as one entry; files picked here go straight to
            // AddImageFile without the IsMatched check.
            fileDialog.Filter = LanguageOperation.ResStr("_A015") + "|*.bmp;*.jpg;*.png";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                //保存原先的数据集 
                items = new ListViewItem[fileList.Items.Count];
                fileList.Items.CopyTo(items, 0);
                string[] paths = fileDialog.FileNames;
                foreach (var path in paths)
                {
                    AddImageFile(path);
                }
            }
            //假如添加了项目，则从加载框中删除字符提示
            if (fileList.Items.Count > 0)
            {
                // Once the list has items the header is shown as a non-clickable row; the removal
                // handlers set it back to None when the list empties.
                fileList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            }
            statusLabel.Text = fileList.Items.Count.ToString();
        }


        private void OnKeepExifChanged(object sender, EventArgs e)
        {
            // Stored as the bool's text form, True or False.
            configIni.IniWriteValue("keepExif", "keepExif", keepExifCheck.Checked.ToString(), "utf-8");
            keepExif = keepExifCheck.Checked;
        }

        private void OnResizeWidthChanged(object sender, EventArgs e)
        {
            configIni.IniWriteValue("chkResize", "resizeWidth", resizeWidthBox.Value.ToString(), "utf-8");
            resizeWidth = int.Parse(resizeWidthBox.Value.ToString());
        }

        private void OnResizeHeightChanged(object sender, EventArgs e)
        {
            configIni.IniWriteValue("chkResize", "resizeHeight", resizeHeightBox.Value.ToString(), "utf-8");
            resizeHeight = int.Parse(resizeHeightBox.Value.ToString());
        }

        private void OnResizePercentageChanged(object sender, EventArgs e)
        {
            configIni.IniWriteValue("chkResize", "resizePercentage", resizePercentBox.Text.ToString(), "utf-8");
            // Text that does not parse, such as 12%, sets resizePercentage to 0 because TryParse
            // zeroes its output on failure, while the raw text is still saved to the INI.
            int.TryParse(resizePercentBox.Text.Trim(), out resizePercentage);
        }

        private void OnRemoveSelectedClick(object sender, EventArgs e)
        {
            // When every item is selected, the list is cleared in one call and the items snapshot
            // is dropped; otherwise the selected items are removed one by one between BeginUpdate
            // and EndUpdate, so the list repaints once.
            if (fileList.Items.Count == fileList.SelectedItems.Count)
            {
                fileList.Items.Clear();
                items = null;
            }
            else
            {
                fileList.BeginUpdate();
                foreach (ListViewItem lvi in fileList.SelectedItems)
                {
                    if (lvi.Selected)
                        lvi.Remove();
                }
                fileList.EndUpdate();
            }

            RefreshListStatus();
            //假如清除完后fileList.Items.Count等于0，则显示找不到文件的提示
            if (fileList.Items.Count == 0)
            {
                fileList.HeaderStyle = ColumnHeaderStyle.None;
            }
            statusLabel.Text = fileList.Items.Count.ToString();
        }

        private void OnClearAllClick(object sender, EventArgs e)
        {
            // Selecting every item first makes the selected count equal the total, so the whole
            // list is cleared in one call; an empty list takes the same branch because both counts
            // are zero.
            for (int n = 0; n < fileList.Items.Count; n++)
            {
                fileList.Items[n].Selected = true;
            }
            if (fileList.Items.Count == fileList.SelectedItems.Count)
            {
                fileList.Items.Clear();
                items = null;
            }
            else
            {
                fileList.BeginUpdate();
                foreach (ListViewItem lvi in fileList.SelectedItems)
                {
                    if (lvi.Selected)
                        lvi.Remove();
                }
                fileList.EndUpdate();
            }

            RefreshListStatus();
            //假如清除完后fileList.Items.Count等于0，则显示找不到文件的提示
            if (fileList.Items.Count == 0)
            {
                fileList.HeaderStyle = ColumnHeaderStyle.None;
            }
            statusLabel.Text = fileList.Items.Count.ToString();
        }

        private void OnQualityChanged(object sender, EventArgs e)
        {
            int percentage;
            // Lossless forces 100; otherwise each trackbar step adds 8 points to a base of 28, so
            // Value 0 gives 28%, Value 4 gives 60% and Value 9 gives 100%.
            if (losslessCheck.Checked == true)
            {
                percentage = 100;
            }
            else
            {
                percentage = 20 + (qualityTrackBar.Value + 1) * 8;
            }
            qualityLabel.Text = percentage + "%";
            configIni.IniWriteValue("compress", "lQuality", percentage.ToString(), "utf-8");
            lQuality = percentage;
        }








        /// <summary>
        /// Field order follows the native shell-execute structure, and the string fields are
        /// marshalled as ANSI strings.
        /// </summary>
        public struct ShellExecuteInfo
        {
            public int cbSize;
            public uint fMask;
            public IntPtr hwnd;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpVerb;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpFile;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpParameters;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpDirectory;
            public int nShow;
            public IntPtr hInstApp;
            public IntPtr lpIDList;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpClass;
            public IntPtr hkeyClass;
            public uint dwHotKey;
            public IntPtr hIcon;
            public IntPtr hProcess;
        }




        /// <summary>
        /// The mouse-up and click handlers both pass the same watermark image text and opacity text
        /// to WaterSet.
        /// </summary>
        private void OnWatermarkApplyMouseUp(object sender, MouseEventArgs e)
        {
            WaterSet(watermarkImageBox.Text, opacityTextBox.Text);
        }

        private void OnWatermarkApplyClick(object sender, EventArgs e)
        {
            WaterSet(watermarkImageBox.Text, opacityTextBox.Text);
        }




        private void OnRegisterClick(object sender, EventArgs e)
        {
            frmReg fe = new frmReg();
            fe.Owner = this.FindForm();
            // The main form stays disabled while the registration dialog is open and is enabled
            // again once ShowDialog returns.
            this.Enabled = false;
            fe.ShowDialog();
            this.Enabled = true;
        }
        private void OnContactQqClick(object sender, EventArgs e)
        {
            // Builds a chat link from the fixed contact number and opens it with the browser
            // executable named in Process.Start.
            string qq = "12345678";
            string url = "http://wpa.qq.com/msgrd?v=3&uin=" + qq + "&site=qq&menu=yes";
            Process.Start("iexplore", url);
        }
    }
}
