/*
 * JpgMain is the main window of a batch image tool: its static fields hold the job settings (save
 * mode, JPEG quality, resize, clip, watermark, EXIF, threading), LoadSettings fills them from
 * config.ini, and StartCompression hands them to compressWorker together with a snapshot of the
 * list items. The constructor checks for an update and builds the UI. OnStartUpdateCheck later
 * starts a background thread that marshals CheckRegistration onto the UI thread, which runs the
 * registration and use-count check in SetTime and then LoadSettings. The caption picture boxes act
 * as custom minimize, maximize and close buttons, swapping hover images and changing the window
 * state on a left click.
 */
namespace JPGCompress
{
    using ListViewControls;
    using FSLib.App.SimpleUpdater;
    using Microsoft.Win32;
    using Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using System.Windows.Forms;
    using ToolStripRendering;
    using System.Runtime.CompilerServices;

    public partial class JpgMain : Form
    {
        private int slideDistanceLeft;
        public string firstImagePath = "";
        /// <summary>
        /// Settings file next to the executable; every value LoadSettings reads comes from it
        /// through IniReadValue.
        /// </summary>
        private INIHelper configIni = new INIHelper(System.Windows.Forms.Application.StartupPath + @"\config.ini");
        private RegistrationClient registration = new RegistrationClient();
        /// <summary>
        /// Static snapshot of the list items, refilled by StartCompression on each run; CopyTo
        /// copies item references into it, so items added to the list later are not part of the
        /// current run.
        /// </summary>
        public static ListViewItem[] items;
        /// <summary>
        /// Save mode 1, 2 or 3, matching saveMode1Radio to saveMode3Radio; only mode 3 shows the
        /// save path box and button in LoadSettings.
        /// </summary>
        public static int saveMode = 0;
        public static int findMode = 0;
        /// <summary>
        /// Counts runs started by StartCompression; above zero, a new run first looks for items
        /// whose status text matches the "_A017" resource string.
        /// </summary>
        public static int iExecuted = 0;
        public static string savePath = "";
        public static bool keepExif = true;
        public static string findDir;
        public static string findfile;
        public static BackgroundWorker activeListWorker;
        public static int iMultithread;
        private static int pendingTasks;
        public static bool isCompression = false;
        /// <summary>
        /// Quality percent; LoadSettings maps 28 to 92 in steps of 8 onto the trackbar and treats
        /// 100 as lossless.
        /// </summary>
        public static long lQuality = 10L;
        /// <summary>
        /// Reset to zero at the start of every run in StartCompression.
        /// </summary>
        private static int errorCount;
        public static bool isResize = false;
        /// <summary>
        /// "cus" selects width and height from resizeWidth and resizeHeight; any other text selects
        /// the percentage in resizePercentage.
        /// </summary>
        public static string modelResize = "rate";
        public static int resizePercentage = 10;
        public static int resizeWidth = 200;
        public static int resizeHeight = 200;
        public static bool isClip = false;
        public static int clipTop = 0;
        public static int clipBottom = 0;
        public static int clipLeft = 0;
        public static int clipRight = 0;
        public static bool isWatermark = false;
        public static int watermarkLocation = 2;
        public static int watermark_TB_Margins = 10;
        public static int watermark_LR_Margins = 10;
        /// <summary>
        /// Holds the watermark after opacity is applied; LoadSettings and WaterSet both replace it
        /// with a fresh copy.
        /// </summary>
        public static System.Drawing.Bitmap watermarkImage;
        public const int SW_SHOW = 5;
        public const uint SEE_MASK_INVOKEIDLIST = 12;
        /// <summary>
        /// dragOffset and isDragging hold the mouse drag state of the borderless window.
        /// </summary>
        private Point dragOffset = new Point(0, 0);
        private bool isDragging = false;
        public static string strADUrl;
        public static string dialogTitle;
        public static string dialogMessage;
        public static bool IsHaveUpdate;
        public static string log;
        private int searchProgressCount = 0;
        /// <summary>
        /// These scroll-info flags and LVM values are static fields with no initializer, so
        /// ShowScrollDebug passes whatever value they hold at that point.
        /// </summary>
        public static uint SIF_RANGE;
        public static uint SIF_PAGE;
        public static uint SIF_POS;
        public static uint SIF_TRACKPOS;
        public static uint SIF_ALL;
        /// <summary>
        /// SB_THUMBPOSITION, SB_VERT and WM_VSCROLL carry the standard Win32 values for vertical
        /// scroll messages.
        /// </summary>
        public int SB_THUMBPOSITION = 4;
        public int SB_VERT = 1;
        public int WM_VSCROLL = 0x115;
        public static int LVM_FIRST;
        public static int LVM_SCROLL;
        private IContainer components = null;
        private ImageList imageList;
        private System.Windows.Forms.ContextMenuStrip listContextMenu;
        private ToolStripMenuItem previewMenuItem;
        private ToolStripSeparator contextSeparator1;
        private ToolStripMenuItem removeMenuItem;
        private ToolStripSeparator contextSeparator2;
        private ToolStripMenuItem renameMenuItem;
        private ToolStripMenuItem propertiesMenuItem;
        private ToolStripMenuItem selectAllMenuItem;
        private System.ComponentModel.BackgroundWorker addFilesWorker;
        private ToolStripMenuItem addImagesMenuItem;
        private ToolStripSeparator contextSeparator3;
        private System.Windows.Forms.OpenFileDialog fileDialog;
        private PictureBox startBox;
        private System.ComponentModel.BackgroundWorker compressWorker;
        private ToolStripMenuItem addFolderMenuItem;
        private ToolStripSeparator contextSeparator4;
        private PictureBox bottomLogoBox;
        private System.ComponentModel.BackgroundWorker scanWorker;
        private Panel toolbarPanel;
        private PictureBox minimizeBox;
        private PictureBox maximizeBox;
        private PictureBox closeBox;
        private PictureBox logoBox;
        public System.Windows.Forms.Label labTitle;
        private Panel titlePanel;
        private System.Windows.Forms.Label dropHintLabel;
        private FileListView fileList;
        private ColumnHeader nameColumn;
        private ColumnHeader pathColumn;
        private ColumnHeader sizeColumn;
        private ColumnHeader statusColumn;
        private Panel bottomPanel;
        private System.Windows.Forms.Button watermarkApplyButton;
        private System.Windows.Forms.Timer refreshTimer;
        private ZZYvScrollbar listScrollbar;
        private Panel optionsPanel;
        private Panel watermarkPanel;
        private GroupBox sourceGroup;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.Label opacityLabel;
        private System.Windows.Forms.Label opacityPercentLabel;
        private DALMELINTextBox opacityTextBox;
        private dalmelinCheckBox locationCenterCheck;
        private System.Windows.Forms.Label lrMarginsLabel;
        private System.Windows.Forms.Label tbMarginsLabel;
        private NumericUpDown tbMarginsNumeric;
        private NumericUpDown lrMarginsNumeric;
        private System.Windows.Forms.Button watermarkButton;
        private dalmelinCheckBox locationBottomRightCheck;
        private DALMELINTextBox watermarkImageBox;
        private dalmelinCheckBox locationBottomLeftCheck;
        private dalmelinCheckBox locationTopRightCheck;
        private dalmelinCheckBox locationTopLeftCheck;
        private Panel resizePanel;
        private Panel clipPanel;
        private GroupBox resizeGroup;
        private System.Windows.Forms.Label clipUnitLabel;
        private System.Windows.Forms.Label clipLeftLabel;
        private System.Windows.Forms.Label clipTopLabel;
        private System.Windows.Forms.Label clipRightLabel;
        private System.Windows.Forms.Label clipBottomLabel;
        private NumericUpDown clipLeftBox;
        private NumericUpDown clipTopBox;
        private NumericUpDown clipRightBox;
        private NumericUpDown clipBottomBox;
        private Panel compressPanel;
        private GroupBox qualityGroup;
        private System.Windows.Forms.Label qualityLabel;
        private dalmelinCheckBox losslessCheck;
        private System.Windows.Forms.Label qualityHintLabel;
        private System.Windows.Forms.Label highQualityLabel;
        private System.Windows.Forms.Label mediumQualityLabel;
        private System.Windows.Forms.Label lowQualityLabel;
        private TrackBar qualityTrackBar;
        private GroupBox clipGroup;
        private dalmelinCheckBox keepExifCheck;
        private dalmelinCheckBox watermarkCheck;
        private dalmelinCheckBox resizeCheck;
        private dalmelinCheckBox clipCheck;
        private dalmelinCheckBox compressCheck;
        private GroupBox savePathGroup;
        private System.Windows.Forms.Button savePathButton;
        private System.Windows.Forms.Label saveModeHintLabel;
        private DALMELINTextBox savePathBox;
        private System.Windows.Forms.RadioButton saveMode3Radio;
        private System.Windows.Forms.RadioButton saveMode2Radio;
        private System.Windows.Forms.RadioButton saveMode1Radio;
        private dalmelinCheckBox multithreadCheck;
        private System.Windows.Forms.Button resizeHelpButton;
        private System.Windows.Forms.Button addImagesButton;
        private GroupBox watermarkGroup;
        private System.Windows.Forms.Button addFolderButton;
        private System.Windows.Forms.Label percentSignLabel;
        private DALMELINTextBox resizePercentBox;
        private System.Windows.Forms.RadioButton percentSizeRadio;
        private System.Windows.Forms.RadioButton customSizeRadio;
        private System.Windows.Forms.Label widthLabel;
        private NumericUpDown resizeWidthBox;
        private System.Windows.Forms.Label ratioHintLabel;
        private NumericUpDown resizeHeightBox;
        private ToolTip toolTip;
        private Panel statusPanel;
        private StatusStrip statusStrip;
        private ToolStripProgressBar progressBar;
        private ToolStripSplitButton outputSplitButton;
        private ToolStripStatusLabel statusLabel;
        private ToolStripStatusLabel timeLabel;
        private Panel previewPanel;
        private Panel settingsPanel;
        private GroupBox toolbarGroup;
        private System.Windows.Forms.Button findButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button clearListButton;
        private System.Windows.Forms.Button registerButton;
        private System.Windows.Forms.Button contactButton;
        private ToolStripStatusLabel infoLabel;
        private System.Windows.Forms.Button exitButton;
        private Panel footerPanel;
        private FolderBrowserDialog folderDialog;

        /// <summary>
        /// Win32 imports used for caption dragging, shell execution and reading or setting list
        /// scroll positions.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        [DllImport("shell32.dll")]
        public static extern bool ShellExecuteEx(ref ShellExecuteInfo lpExecInfo);
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetScrollInfo(IntPtr hwnd, int bar, ref SCROLLINFO si);
        [DllImport("user32.dll")]
        private static extern int GetScrollPos(IntPtr hWnd, int nBar);
        [DllImport("user32.dll")]
        public static extern int SetScrollPos(IntPtr hWnd, int nBar, int nPos, bool Rush);

        /// <summary>
        /// Builds the form: first a blocking update check, then the designer controls, painting
        /// styles, the shared toolstrip renderer and localization.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JpgMain()
        {
            // The update check runs synchronously on the UI thread before InitializeComponent, so
            // a slow reply delays the window; its result is only stored in the static
            // IsHaveUpdate.
            string AppId = "APP_ID";
            string appUrl = "http://updates.example/soft/" + AppId + "/{0}";
            IsHaveUpdate = Updater.CheckUpdateSimple(appUrl, "update_c.xml");
            // Repeats the field initializers; the values are the same as the declarations.
            this.dragOffset = new Point(0, 0);
            this.isDragging = false;
            this.searchProgressCount = 0;
            this.SB_THUMBPOSITION = 4;
            this.SB_VERT = 1;
            this.WM_VSCROLL = 0x115;
            this.components = null;
            this.firstImagePath = "";
            this.slideDistanceLeft = 0;
            keepExif = true;
            savePath = "";
            // InitializeComponent must run before anything below, since SetStyle, the language
            // change and the context-menu lookup all need the created controls.
            this.InitializeComponent();
            // Double buffering together with AllPaintingInWmPaint makes the form paint in one pass
            // from WM_PAINT instead of clearing first.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            ToolStripManager.Renderer = new MenuToolStripRenderer();
            // The designer texts are taken as the zh-Hans texts, so the control tree is
            // relocalized only for other language codes.
            if (LanguageOperation.LanguageCode != "zh-Hans")
            {
                LanguageOperation.ChangeLanguage(this, this.Controls);
            }
            // The context menu is localized only when a resource manager has been loaded.
            if (LanguageOperation.nowRM != null)
            {
                LanguageOperation.GetContextMenuStrip("JpgMain", this.listContextMenu, LanguageOperation.nowRM);
            }
        }

        /// <summary>
        /// Loads the about info on the UI thread, then hands the registration check to a background
        /// thread; any failure to start that thread is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnStartUpdateCheck(object sender, EventArgs e)
        {
            this.LoadAboutInfo();
            try
            {
                // IsBackground lets the process end even if this thread is still running.
                new Thread(new ThreadStart(this.RunDelayedCheck))
                {
                    IsBackground = true
                }.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread and only marshals CheckRegistration onto the UI thread; Invoke
        /// blocks until it returns, and exceptions from it, or from a disposed form, are swallowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunDelayedCheck()
        {
            try
            {
                int num = 0;
                // The argument 0 is passed as the state parameter, which CheckRegistration does
                // not read.
                base.Invoke(new ShowDatatableDelegate(this.CheckRegistration), new object[] { num });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread. If PubUtil.isreg is still false after the registration client
        /// call, SetTime counts down the free uses; when SetTime returns true and the registration
        /// dialog did not set isreg, the application exits. LoadSettings runs either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckRegistration(int state)
        {
            this.registration.lNhD8wteXh();
            if (!PubUtil.isreg)
            {
                // SetTime returns true only after it has shown the registration dialog.
                bool flag = this.SetTime();
                if (flag && !PubUtil.isreg)
                {
                    System.Windows.Forms.Application.Exit();
                }
            }
            // Settings load after the check, so until this runs the controls show designer
            // defaults.
            this.LoadSettings();
        }

        /// <summary>
        /// Keeps a free-use counter in the UseTime value under HKCU\Software\MyRegDataApp. Each
        /// call shows the count, then stores it minus one. Example: stored 2 shows 2, stores 1 and
        /// returns false. When the stored count is 0 the result is -1, so nothing is stored, the
        /// purchase prompt and the modal registration form appear, and true is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetTime()
        {
            RegistryHelper helper = new RegistryHelper();
            bool flag = false;
            // OpenSubKey with writable true is needed because SetValue follows on both keys.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey key2 = key.OpenSubKey("MyRegDataApp", true);
            // First run: the subkey is created and seeded, then the try block below still reads
            // and decrements the new value in the same call.
            if (key2 == null)
            {
                key.CreateSubKey("MyRegDataApp");
                key2 = key.OpenSubKey("MyRegDataApp", true);
                key2.SetValue("UseTime", 3);
                MessageBox.Show("您可以免费使用本软件4次！", "感谢您首次使用");
                flag = false;
            }
            // Any failure while reading, parsing or writing lands in the catch, which resets the
            // counter to 4 and returns false.
            try
            {
                object obj2 = key2.GetValue("UseTime");
                MessageBox.Show("你还可以使用本软件 :" + obj2.ToString() + "次！", "确认", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // int.Parse of obj2.ToString() works for the REG_DWORD values that SetValue writes
                // from an int.
                int num = int.Parse(obj2.ToString()) - 1;
                // Only a stored count of 0 reaches this branch; a count of 1 is decremented to 0
                // and stored.
                if (num < 0)
                {
                    if (MessageBox.Show("继续使用，请购买本软件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The owner is set so the registration form stays above the main window;
                        // ShowDialog blocks until it closes.
                        frmReg reg = new frmReg();
                        reg.Owner = base.FindForm();
                        PubUtil.ismax = true;
                        reg.ShowDialog();
                        flag = true;
                    }
                }
                else
                {
                    key2.SetValue("UseTime", num);
                }
                return flag;
            }
            catch (Exception)
            {
                // The reset count in the catch is 4, one more than the 3 seeded on first run.
                key2.SetValue("UseTime", 4);
                MessageBox.Show("您可以免费使用本软件4次！", "感谢您首次使用");
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Resets the caption images, applies localized texts and, when ValidateSettings returns
        /// true, copies each config.ini value into its static field and matching control. The last
        /// block runs in every case and syncs the radios, checkboxes and path box with the current
        /// static values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadSettings()
        {
            this.maximizeBox.Image = Resources.GetOffMaximizeImage();
            this.minimizeBox.Image = Resources.GetOffMinimizeImage();
            this.closeBox.Image = Resources.GetOffCloseImage();
            this.ApplyLocalizedTexts();
            // int.Parse, long.Parse and bool.Parse throw on text they can't read, and nothing in
            // this method catches that, so the read is gated on ValidateSettings.
            if (this.ValidateSettings())
            {
                // The last argument of IniReadValue differs per call (2, 10, 20, 30, 100, 300,
                // 0x3e8) and is passed as it stands.
                saveMode = int.Parse(this.configIni.IniReadValue("Save", "saveMode", "", "utf-8", 2));
                savePath = this.configIni.IniReadValue("Save", "SaveAsPath", "", "utf-8", 0x3e8);
                if (saveMode == 1)
                {
                    this.saveMode1Radio.Checked = true;
                }
                if (saveMode == 2)
                {
                    this.saveMode2Radio.Checked = true;
                }
                if (saveMode == 3)
                {
                    this.saveMode3Radio.Checked = true;
                    // Mode 3 alone enlarges the group and shows the path controls; modes 1 and 2
                    // leave them as the designer set them.
                    this.savePathGroup.Height = 90;
                    this.savePathBox.Visible = true;
                    this.savePathButton.Visible = true;
                }
                // The section and key names differ between settings ("compress" vs "chkResize",
                // "Clip", "chkWatermark"); they must match what the save code writes.
                isCompression = bool.Parse(this.configIni.IniReadValue("compress", "chkCompress", "", "utf-8", 20));
                this.compressCheck.Checked = isCompression;
                this.compressPanel.Enabled = isCompression;
                // Example: lQuality 60 satisfies (60 - 28) / 8 = 4, so the trackbar goes to 4; a
                // value off that grid, such as 50, leaves the trackbar where it was but the label
                // still shows 50%.
                lQuality = long.Parse(this.configIni.IniReadValue("compress", "lQuality", "", "utf-8", 10));
                if (lQuality == 28L)
                {
                    this.qualityTrackBar.Value = 0;
                }
                if (lQuality == 36L)
                {
                    this.qualityTrackBar.Value = 1;
                }
                if (lQuality == 44L)
                {
                    this.qualityTrackBar.Value = 2;
                }
                if (lQuality == 52L)
                {
                    this.qualityTrackBar.Value = 3;
                }
                if (lQuality == 60L)
                {
                    this.qualityTrackBar.Value = 4;
                }
                if (lQuality == 68L)
                {
                    this.qualityTrackBar.Value = 5;
                }
                if (lQuality == 76L)
                {
                    this.qualityTrackBar.Value = 6;
                }
                if (lQuality == 84L)
                {
                    this.qualityTrackBar.Value = 7;
                }
                if (lQuality == 92L)
                {
                    this.qualityTrackBar.Value = 8;
                }
                // 100 checks the lossless box and does not move the trackbar.
                if (lQuality == 100L)
                {
                    this.losslessCheck.Checked = true;
                }
                // The label always shows the stored percent, whether or not a trackbar step
                // matched.
                this.qualityLabel.Text = lQuality + @"%";
                isResize = bool.Parse(this.configIni.IniReadValue("chkResize", "isResize", "", "utf-8", 10));
                this.resizeCheck.Checked = isResize;
                this.resizePanel.Enabled = isResize;
                // modelResize decides which of the two resize radios is checked further down.
                modelResize = this.configIni.IniReadValue("chkResize", "chkResize", "", "utf-8", 10);
                keepExif = bool.Parse(this.configIni.IniReadValue("keepExif", "keepExif", "", "utf-8", 10));
                resizePercentage = int.Parse(this.configIni.IniReadValue("chkResize", "resizePercentage", "", "utf-8", 10));
                resizeWidth = int.Parse(this.configIni.IniReadValue("chkResize", "resizeWidth", "", "utf-8", 10));
                resizeHeight = int.Parse(this.configIni.IniReadValue("chkResize", "resizeHeight", "", "utf-8", 10));
                this.resizePercentBox.Text = resizePercentage.ToString();
                // NumericUpDown throws ArgumentOutOfRangeException when Value is set outside its
                // Minimum and Maximum, so stored sizes must fit the designer ranges.
                if (modelResize == "cus")
                {
                    this.resizeHeightBox.Value = resizeHeight;
                    this.resizeWidthBox.Value = resizeWidth;
                    this.customSizeRadio.Checked = true;
                }
                else
                {
                    this.percentSizeRadio.Checked = true;
                }
                isClip = bool.Parse(this.configIni.IniReadValue("Clip", "chkClip", "", "utf-8", 10));
                this.clipCheck.Checked = isClip;
                this.clipPanel.Enabled = isClip;
                clipTop = int.Parse(this.configIni.IniReadValue("Clip", "clipTop", "", "utf-8", 10));
                clipBottom = int.Parse(this.configIni.IniReadValue("Clip", "clipBottom", "", "utf-8", 10));
                clipLeft = int.Parse(this.configIni.IniReadValue("Clip", "clipLeft", "", "utf-8", 10));
                clipRight = int.Parse(this.configIni.IniReadValue("Clip", "clipRight", "", "utf-8", 10));
                this.clipTopBox.Value = clipTop;
                this.clipBottomBox.Value = clipBottom;
                this.clipLeftBox.Value = clipLeft;
                this.clipRightBox.Value = clipRight;
                isWatermark = bool.Parse(this.configIni.IniReadValue("chkWatermark", "isWatermark", "", "utf-8", 30));
                this.watermarkCheck.Checked = isWatermark;
                this.watermarkPanel.Enabled = isWatermark;
                watermarkLocation = int.Parse(this.configIni.IniReadValue("chkWatermark", "watermarkLocation", "", "utf-8", 30));
                // Locations 0 to 4 are centre, top-left, top-right, bottom-left and bottom-right.
                // Any other value checks no location box.
                if (watermarkLocation == 0)
                {
                    this.locationCenterCheck.Checked = true;
                }
                else if (watermarkLocation == 1)
                {
                    this.locationTopLeftCheck.Checked = true;
                }
                else if (watermarkLocation == 2)
                {
                    this.locationTopRightCheck.Checked = true;
                }
                else if (watermarkLocation == 3)
                {
                    this.locationBottomLeftCheck.Checked = true;
                }
                else if (watermarkLocation == 4)
                {
                    this.locationBottomRightCheck.Checked = true;
                }
                // Margins are read before the numerics are set, so the same range rule holds for
                // them.
                watermark_TB_Margins = int.Parse(this.configIni.IniReadValue("chkWatermark", "TB_Margins", "", "utf-8", 100));
                watermark_LR_Margins = int.Parse(this.configIni.IniReadValue("chkWatermark", "LR_Margins", "", "utf-8", 100));
                string tempOpacity = this.configIni.IniReadValue("chkWatermark", "txtOpacity", "", "utf-8", 300);
                this.opacityTextBox.Text = tempOpacity;
                this.tbMarginsNumeric.Value = watermark_TB_Margins;
                this.lrMarginsNumeric.Value = watermark_LR_Margins;
                string tempImagePath = this.configIni.IniReadValue("chkWatermark", "txtImagePath", "", "utf-8", 0x3e8);
                this.watermarkImageBox.Text = tempImagePath;
                // new Bitmap(path) keeps the file locked while the bitmap lives. The copy into
                // watermarkImage plus disposing the original releases the lock, so the watermark
                // file can be replaced while the app runs. With no watermark file yet, none is
                // loaded and the load goes on.
                if (System.IO.File.Exists(tempImagePath))
                {
                    Bitmap bitmap = new Bitmap(tempImagePath);
                    // The box stores opacity as a percent: "50" gives 0.5 and is passed to
                    // Set.OpacityImage; "100" gives exactly 1 and the bitmap is used unchanged.
                    float opacity = float.Parse(tempOpacity) / 100f;
                    if (opacity != 1f)
                    {
                        bitmap = Set.OpacityImage(opacity, bitmap);
                    }
                    watermarkImage = new Bitmap(bitmap);
                    bitmap.Dispose();
                }
            }
            // Runs even when ValidateSettings failed, so the controls then show the field
            // defaults, such as saveMode 0 with no radio checked and keepExif true.
            this.multithreadCheck.Checked = iMultithread > 0;
            this.saveMode1Radio.Checked = saveMode == 1;
            this.saveMode2Radio.Checked = saveMode == 2;
            this.saveMode3Radio.Checked = saveMode == 3;
            this.keepExifCheck.Checked = keepExif;
            this.savePathBox.Text = savePath;
        }

        /// <summary>
        /// Rebuilds watermarkImage from a file path and opacity percent in the same way as
        /// LoadSettings, but with no File.Exists check, so a missing file throws from the Bitmap
        /// constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WaterSet(string tempImagePath, string tempOpacity)
        {
            Bitmap bitmap = new Bitmap(tempImagePath);
            float opacity = float.Parse(tempOpacity) / 100f;
            if (opacity != 1f)
            {
                bitmap = Set.OpacityImage(opacity, bitmap);
            }
            watermarkImage = new Bitmap(bitmap);
            bitmap.Dispose();
        }

        /// <summary>
        /// Starts a run: warns on an empty list, asks before a repeat run, resets the error count,
        /// snapshots the items, switches the start icon to pause, marks the form busy and starts
        /// compressWorker.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StartCompression(object sender, EventArgs e)
        {
            if (this.fileList.Items.Count == 0)
            {
                DALMELINMessageBox.Show(LanguageOperation.ResStr("_A060"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Only repeat runs are checked; the first run starts without a prompt.
                if (iExecuted > 0)
                {
                    for (int i = 0; i < this.fileList.Items.Count; i++)
                    {
                        if (this.fileList.Items[i].SubItems[3].Text != LanguageOperation.ResStr("_A017"))
                        {
                            continue;
                        }
                        else
                        {
                            // Only the first matching item prompts: any answer other than No
                            // breaks out and starts the run, No returns without starting. With no
                            // matching item the run starts silently.
                            if (DALMELINMessageBox.Show(LanguageOperation.ResStr("_A073"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
                            {    break;}
                            else{ return;}
                        }
                    }
                }
                // errorCount is reset before the worker starts, so it counts errors of this run
                // only.
                errorCount = 0;
                // The array is sized from the current count and filled in list order.
                items = new ListViewItem[this.fileList.Items.Count];
                this.fileList.Items.CopyTo(items, 0);
                // startBox shows the pause icon while the run is active.
                this.startBox.BackgroundImage = Properties.Resources.PauseIcon();

                this.SetBusyState(true);
                // The progress bar is only prepared when iMultithread is 0; its Maximum is the
                // item count, so each processed file can step it by one.
                if (iMultithread == 0)
                {
                    this.progressBar.Visible = true;
                    this.progressBar.Maximum = this.fileList.Items.Count;
                    this.progressBar.Value = 0;
                }
                // RunWorkerAsync throws InvalidOperationException if compressWorker is still busy.
                iExecuted++;
                this.compressWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Shows the native vertical scroll info of the list next to the LargeChange, Maximum and
        /// Value of listScrollbar, for comparing the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowScrollDebug(object sender, EventArgs e)
        {
            SCROLLINFO lpsi = new SCROLLINFO();
            // cbSize must hold the marshalled struct size before GetScrollInfo reads into it.
            lpsi.cbSize = (uint)Marshal.SizeOf(lpsi);
            lpsi.fMask = SIF_ALL;
            GetScrollInfo(this.fileList.Handle, this.SB_VERT, ref lpsi);
            MessageBox.Show("List:\r\nnPage: " + lpsi.nPage.ToString() + "\r\nMax: " + lpsi.nMax.ToString() + "\r\nValue: " + lpsi.nPos);
            MessageBox.Show("DALMELIN:\r\nnPage: " + this.listScrollbar.LargeChange.ToString() + "\r\nMax: " + this.listScrollbar.Maximum.ToString() + "\r\nValue: " + this.listScrollbar.Value);
        }

        /// <summary>
        /// Draws a one-pixel solid border in #007acc around the client area; paint errors are
        /// ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawFormBorder2(object sender, PaintEventArgs e)
        {
            try
            {
                ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, ColorTranslator.FromHtml("#007acc"), ButtonBorderStyle.Solid);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hover handler for the caption boxes: startBox changes its BackgroundImage, the others
        /// change Image. The maximize box shows the revert image while the window is maximized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTitleBoxEnter(object sender, EventArgs e)
        {
            PictureBox box = sender as PictureBox;
            if (box == this.startBox)
            {
                
                box.BackgroundImage = Properties.Resources.StartHoverIcon();
            }
            else
            {
                if (box == this.minimizeBox)
                {
                    box.Image = Resources.GetOnMinimizeImage();
                }
                if (box == this.maximizeBox)
                {
                    // The state is read at hover time, so the icon matches the action the click
                    // will take.
                    box.Image = (this.WindowState == FormWindowState.Maximized) ? Resources.GetOnRevertImage() : Resources.GetOnMaximizeImage();
                }
                if (box == this.closeBox)
                {
                    box.Image = Resources.GetOnCloseImage();
                }
            }
        }

        /// <summary>
        /// Restores the non-hover images, using the same maximized check as OnTitleBoxEnter so the
        /// maximize box keeps the right icon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTitleBoxLeave(object sender, EventArgs e)
        {
            PictureBox box = sender as PictureBox;
            if (box == this.startBox)
            {
                
                box.BackgroundImage = Properties.Resources.StartIcon();
            }
            else
            {
                if (box == this.minimizeBox)
                {
                    box.Image = Resources.GetOffMinimizeImage();
                }
                if (box == this.maximizeBox)
                {
                    box.Image = (this.WindowState == FormWindowState.Maximized) ? Resources.GetOffRevertImage() : Resources.GetOffMaximizeImage();
                }
                if (box == this.closeBox)
                {
                    box.Image = Resources.GetOffCloseImage();
                }
            }
        }

        /// <summary>
        /// Handles left clicks on the caption boxes by minimizing, toggling maximized state, or
        /// closing; other mouse buttons are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTitleBoxMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                PictureBox box = sender as PictureBox;
                if (box == this.minimizeBox)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
                if (box == this.maximizeBox)
                {
                    try
                    {
                        // Capping MaximumSize at the working area of the current screen makes a
                        // maximized window stop at the taskbar; failures are ignored and the
                        // toggle still runs.
                        this.MaximumSize = new Size(Screen.FromControl(this).WorkingArea.Width, Screen.FromControl(this).WorkingArea.Height);
                    }
                    catch (Exception)
                    {
                    }
                    this.WindowState = (this.WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
                    // Columns are resized after the state change so they match the new list width.
                    this.ResizeColumns();
                }
                if (box == this.closeBox)
                {
                    // Environment.Exit ends the whole process at once instead of closing the form
                    // through the normal close sequence.
                    Environment.Exit(0);
                }
            }
        }
    }
}
