namespace JPGCompress
{
    using System;
    using System.Windows.Forms;

    public partial class JpgMain
    {
        private System.Windows.Forms.Label sizeSeparatorLabel;
        private System.Windows.Forms.Button aboutButton;
        private System.Windows.Forms.Button setButton;
        private ToolStrip languageStrip;
        private ToolStripDropDownButton languageButton;
        private ToolStripMenuItem MenuLanguage_chs;
        private ToolStripMenuItem MenuLanguage_cht;
        private ToolStripMenuItem MenuLanguage_eng;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.listContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.addFilesWorker = new System.ComponentModel.BackgroundWorker();
            this.compressWorker = new System.ComponentModel.BackgroundWorker();
            this.scanWorker = new System.ComponentModel.BackgroundWorker();
            this.fileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolbarPanel = new System.Windows.Forms.Panel();
            this.logoBox = new System.Windows.Forms.PictureBox();
            this.labTitle = new System.Windows.Forms.Label();
            this.minimizeBox = new System.Windows.Forms.PictureBox();
            this.maximizeBox = new System.Windows.Forms.PictureBox();
            this.closeBox = new System.Windows.Forms.PictureBox();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.toolbarGroup = new System.Windows.Forms.GroupBox();
            this.actionButton2 = new System.Windows.Forms.Button();
            this.actionButton3 = new System.Windows.Forms.Button();
            this.actionButton4 = new System.Windows.Forms.Button();
            this.actionButton5 = new System.Windows.Forms.Button();
            this.actionButton6 = new System.Windows.Forms.Button();
            this.actionButton7 = new System.Windows.Forms.Button();
            this.actionButton8 = new System.Windows.Forms.Button();
            this.aboutButton = new System.Windows.Forms.Button();
            this.setButton = new System.Windows.Forms.Button();
            this.actionButton9 = new System.Windows.Forms.Button();
            this.languageStrip = new System.Windows.Forms.ToolStrip();
            this.languageButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.MenuLanguage_chs = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLanguage_cht = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLanguage_eng = new System.Windows.Forms.ToolStripMenuItem();
            this.statusPanel = new System.Windows.Forms.Panel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.outputSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.timeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.infoLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.previewPanel = new System.Windows.Forms.Panel();
            this.sourceGroup = new System.Windows.Forms.GroupBox();
            this.fileList = new ListViewControls.FileListView();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.pathColumn = new System.Windows.Forms.ColumnHeader();
            this.sizeColumn = new System.Windows.Forms.ColumnHeader();
            this.statusColumn = new System.Windows.Forms.ColumnHeader();
            this.listScrollbar = new JPGCompress.ZZYvScrollbar();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.spareBox = new System.Windows.Forms.PictureBox();
            this.statusLabel2 = new System.Windows.Forms.Label();
            this.imageBox = new System.Windows.Forms.PictureBox();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.savePathGroup = new System.Windows.Forms.GroupBox();
            this.saveMode1Radio = new System.Windows.Forms.RadioButton();
            this.saveMode2Radio = new System.Windows.Forms.RadioButton();
            this.saveMode3Radio = new System.Windows.Forms.RadioButton();
            this.hintLabel14 = new System.Windows.Forms.Label();
            this.savePathBox = new JPGCompress.DALMELINTextBox();
            this.savePathButton = new System.Windows.Forms.Button();
            this.compressCheck = new JPGCompress.dalmelinCheckBox();
            this.clipCheck = new JPGCompress.dalmelinCheckBox();
            this.keepExifCheck = new JPGCompress.dalmelinCheckBox();
            this.resizeCheck = new JPGCompress.dalmelinCheckBox();
            this.watermarkCheck = new JPGCompress.dalmelinCheckBox();
            this.optionsPanel = new System.Windows.Forms.Panel();
            this.compressPanel = new System.Windows.Forms.Panel();
            this.qualityGroup = new System.Windows.Forms.GroupBox();
            this.hintLabel13 = new System.Windows.Forms.Label();
            this.hintLabel12 = new System.Windows.Forms.Label();
            this.hintLabel11 = new System.Windows.Forms.Label();
            this.qualityTrackBar = new System.Windows.Forms.TrackBar();
            this.qualityLabel = new System.Windows.Forms.Label();
            this.hintLabel10 = new System.Windows.Forms.Label();
            this.losslessCheck = new JPGCompress.dalmelinCheckBox();
            this.clipPanel = new System.Windows.Forms.Panel();
            this.clipGroup = new System.Windows.Forms.GroupBox();
            this.hintLabel7 = new System.Windows.Forms.Label();
            this.clipTopBox = new System.Windows.Forms.NumericUpDown();
            this.hintLabel9 = new System.Windows.Forms.Label();
            this.clipBottomBox = new System.Windows.Forms.NumericUpDown();
            this.hintLabel6 = new System.Windows.Forms.Label();
            this.clipLeftBox = new System.Windows.Forms.NumericUpDown();
            this.hintLabel8 = new System.Windows.Forms.Label();
            this.clipRightBox = new System.Windows.Forms.NumericUpDown();
            this.hintLabel5 = new System.Windows.Forms.Label();
            this.resizePanel = new System.Windows.Forms.Panel();
            this.resizeGroup = new System.Windows.Forms.GroupBox();
            this.customSizeRadio = new System.Windows.Forms.RadioButton();
            this.hintLabel16 = new System.Windows.Forms.Label();
            this.resizeWidthBox = new System.Windows.Forms.NumericUpDown();
            this.sizeSeparatorLabel = new System.Windows.Forms.Label();
            this.resizeHeightBox = new System.Windows.Forms.NumericUpDown();
            this.percentSizeRadio = new System.Windows.Forms.RadioButton();
            this.resizePercentBox = new JPGCompress.DALMELINTextBox();
            this.hintLabel15 = new System.Windows.Forms.Label();
            this.hintLabel17 = new System.Windows.Forms.Label();
            this.actionButton1 = new System.Windows.Forms.Button();
            this.watermarkPanel = new System.Windows.Forms.Panel();
            this.watermarkGroup = new System.Windows.Forms.GroupBox();
            this.locationTopLeftCheck = new JPGCompress.dalmelinCheckBox();
            this.hintLabel1 = new System.Windows.Forms.Label();
            this.opacityTextBox = new JPGCompress.DALMELINTextBox();
            this.hintLabel2 = new System.Windows.Forms.Label();
            this.startButton = new System.Windows.Forms.Button();
            this.browseButton = new System.Windows.Forms.Button();
            this.locationTopRightCheck = new JPGCompress.dalmelinCheckBox();
            this.locationBottomLeftCheck = new JPGCompress.dalmelinCheckBox();
            this.hintLabel4 = new System.Windows.Forms.Label();
            this.tbMarginsNumeric = new System.Windows.Forms.NumericUpDown();
            this.locationBottomRightCheck = new JPGCompress.dalmelinCheckBox();
            this.locationCenterCheck = new JPGCompress.dalmelinCheckBox();
            this.hintLabel3 = new System.Windows.Forms.Label();
            this.lrMarginsNumeric = new System.Windows.Forms.NumericUpDown();
            this.watermarkImageBox = new JPGCompress.DALMELINTextBox();
            this.watermarkButton = new System.Windows.Forms.Button();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.multithreadCheck = new JPGCompress.dalmelinCheckBox();
            this.listContextMenu.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minimizeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maximizeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBox)).BeginInit();
            this.titlePanel.SuspendLayout();
            this.toolbarGroup.SuspendLayout();
            this.languageStrip.SuspendLayout();
            this.statusPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.sourceGroup.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spareBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBox)).BeginInit();
            this.settingsPanel.SuspendLayout();
            this.savePathGroup.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.compressPanel.SuspendLayout();
            this.qualityGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qualityTrackBar)).BeginInit();
            this.clipPanel.SuspendLayout();
            this.clipGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clipTopBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clipBottomBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clipLeftBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clipRightBox)).BeginInit();
            this.resizePanel.SuspendLayout();
            this.resizeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resizeWidthBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resizeHeightBox)).BeginInit();
            this.watermarkPanel.SuspendLayout();
            this.watermarkGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarginsNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrMarginsNumeric)).BeginInit();
            this.footerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList: row icons by ImageIndex, 0 BMP, 1 JPG, 2 PNG
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.Images.Add(Properties.Resources.GetConvertImage());
            this.imageList.Images.Add(Properties.Resources.GetJcPngImage());
            this.imageList.Images.Add(Properties.Resources.GetPreview16Image());
            // 
            // listContextMenu: ordered so that each selection case of HandleContextMenuOpening
            // shows its separators only between visible groups
            // 
            this.listContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuItem1,
            this.contextSeparator1,
            this.contextMenuItem6,
            this.contextMenuItem7,
            this.contextSeparator4,
            this.contextMenuItem3,
            this.contextMenuItem4,
            this.contextSeparator3,
            this.contextMenuItem2,
            this.contextSeparator2,
            this.contextMenuItem5});
            this.listContextMenu.Name = "listContextMenu";
            this.listContextMenu.Size = new System.Drawing.Size(161, 188);
            this.listContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.HandleContextMenuOpening);
            // 
            // contextMenuItem1
            // 
            this.contextMenuItem1.Image = Properties.Resources.GetPreview16Image();
            this.contextMenuItem1.Name = "cMenuPreview";
            this.contextMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.contextMenuItem1.Text = "预览图片";
            this.contextMenuItem1.Click += new System.EventHandler(this.HandleViewImageClick);
            // 
            // contextSeparator1
            // 
            this.contextSeparator1.Name = "contextSeparator1";
            this.contextSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // contextMenuItem6
            // 
            this.contextMenuItem6.Image = Properties.Resources.GetAddImage();
            this.contextMenuItem6.Name = "cMenuAdd";
            this.contextMenuItem6.Size = new System.Drawing.Size(160, 22);
            this.contextMenuItem6.Text = "添加图片";
            this.contextMenuItem6.Click += new System.EventHandler(this.HandleAddFilesClick);
            // 
            // contextMenuItem7
            // 
            this.contextMenuItem7.Image = Properties.Resources.GetFolderOpenImage();
            this.contextMenuItem7.Name = "cMenuAddF";
            this.contextMenuItem7.Size = new System.Drawing.Size(160, 22);
            this.contextMenuItem7.Text = "添加文件夹";
            this.contextMenuItem7.Click += new System.EventHandler(this.HandleOpenFolderClick);
            // 
            // contextSeparator4
            // 
            this.contextSeparator4.Name = "contextSeparator4";
            this.contextSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // contextMenuItem3
            // 
            this.contextMenuItem3.Image = Properties.Resources.GetMenuRenameImage();
            this.contextMenuItem3.Name = "cMenuRename";
            this.contextMenuItem3.Size = new System.Drawing.Size(160, 22);
            this.contextMenuItem3.Text = "重命名";
            this.contextMenuItem3.Click += new System.EventHandler(this.HandleRenameClick);
            // 
            // contextMenuItem4
            // 
            this.contextMenuItem4.Name = "cMenuProperty";
            this.contextMenuItem4.Size = new System.Drawing.Size(160, 22);
            this.contextMenuItem4.Text = "属性";
            this.contextMenuItem4.Click += new System.EventHandler(this.HandleShowPropertiesClick);
            // 
            // contextSeparator3
            // 
            this.contextSeparator3.Name = "contextSeparator3";
            this.contextSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // contextMenuItem2
            // 
            this.contextMenuItem2.Image = Properties.Resources.GetMenuRemoveImage();
            this.contextMenuItem2.Name = "cMenuRemove";
            this.contextMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.contextMenuItem2.Text = "移除";
            this.contextMenuItem2.Click += new System.EventHandler(this.RemoveSelectedItems);
            // 
            // contextSeparator2
            // 
            this.contextSeparator2.Name = "contextSeparator2";
            this.contextSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // contextMenuItem5
            // 
            this.contextMenuItem5.Name = "cMenuAll";
            this.contextMenuItem5.Size = new System.Drawing.Size(160, 22);
            this.contextMenuItem5.Text = "全选";
            this.contextMenuItem5.Click += new System.EventHandler(this.SelectAllItems);
            // 
            // addFilesWorker
            // 
            this.addFilesWorker.WorkerReportsProgress = true;
            this.addFilesWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.HandleAddFilesDoWork);
            this.addFilesWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.HandleAddFilesProgressChanged);
            this.addFilesWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.HandleAddFilesCompleted);
            // 
            // compressWorker
            // 
            this.compressWorker.WorkerReportsProgress = true;
            this.compressWorker.WorkerSupportsCancellation = true;
            this.compressWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.HandleCompressDoWork);
            this.compressWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.HandleCompressProgressChanged);
            this.compressWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnWorkerCompleted);
            // 
            // scanWorker
            // 
            this.scanWorker.WorkerReportsProgress = true;
            this.scanWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.HandleSearchDoWork);
            this.scanWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.HandleSearchProgressChanged);
            this.scanWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.HandleSearchCompleted);
            // 
            // fileDialog
            // 
            this.fileDialog.Multiselect = true;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Enabled = true;
            this.refreshTimer.Interval = 200;
            this.refreshTimer.Tick += new System.EventHandler(this.HandleRefreshStatus);
            // 
            // toolbarPanel: the title bar
            // 
            this.toolbarPanel.Controls.Add(this.logoBox);
            this.toolbarPanel.Controls.Add(this.labTitle);
            this.toolbarPanel.Controls.Add(this.minimizeBox);
            this.toolbarPanel.Controls.Add(this.maximizeBox);
            this.toolbarPanel.Controls.Add(this.closeBox);
            this.toolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarPanel.Location = new System.Drawing.Point(1, 1);
            this.toolbarPanel.Name = "toolbarPanel";
            this.toolbarPanel.Size = new System.Drawing.Size(998, 30);
            this.toolbarPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleTitleBarMouseDown);
            this.toolbarPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFormDragMouseMove);
            this.toolbarPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HandleTitleBarMouseUp);
            // 
            // logoBox
            // 
            this.logoBox.Image = Properties.Resources.GetJcPng22Image();
            this.logoBox.Location = new System.Drawing.Point(6, 4);
            this.logoBox.Name = "logoBox";
            this.logoBox.Size = new System.Drawing.Size(22, 22);
            this.logoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoBox.TabStop = false;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.ForeColor = System.Drawing.Color.Gainsboro;
            this.labTitle.Location = new System.Drawing.Point(32, 6);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(80, 17);
            this.labTitle.Text = "图片批量处理";
            this.labTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleTitleBarMouseDown);
            this.labTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFormDragMouseMove);
            this.labTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HandleTitleBarMouseUp);
            // 
            // minimizeBox
            // 
            this.minimizeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.minimizeBox.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.minimizeBox.Image = Properties.Resources.GetOffMinimizeImage();
            this.minimizeBox.Location = new System.Drawing.Point(888, 0);
            this.minimizeBox.Name = "minimizeBox";
            this.minimizeBox.Size = new System.Drawing.Size(36, 24);
            this.minimizeBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.minimizeBox.TabStop = false;
            this.minimizeBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTitleBoxMouseDown);
            this.minimizeBox.MouseEnter += new System.EventHandler(this.OnTitleBoxEnter);
            this.minimizeBox.MouseLeave += new System.EventHandler(this.OnTitleBoxLeave);
            // 
            // maximizeBox
            // 
            this.maximizeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.maximizeBox.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.maximizeBox.Image = Properties.Resources.GetOffMaximizeImage();
            this.maximizeBox.Location = new System.Drawing.Point(925, 0);
            this.maximizeBox.Name = "maximizeBox";
            this.maximizeBox.Size = new System.Drawing.Size(36, 24);
            this.maximizeBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.maximizeBox.TabStop = false;
            this.maximizeBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTitleBoxMouseDown);
            this.maximizeBox.MouseEnter += new System.EventHandler(this.OnTitleBoxEnter);
            this.maximizeBox.MouseLeave += new System.EventHandler(this.OnTitleBoxLeave);
            // 
            // closeBox
            // 
            this.closeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.closeBox.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.closeBox.Image = Properties.Resources.GetOffCloseImage();
            this.closeBox.Location = new System.Drawing.Point(962, 0);
            this.closeBox.Name = "closeBox";
            this.closeBox.Size = new System.Drawing.Size(36, 24);
            this.closeBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.closeBox.TabStop = false;
            this.closeBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTitleBoxMouseDown);
            this.closeBox.MouseEnter += new System.EventHandler(this.OnTitleBoxEnter);
            this.closeBox.MouseLeave += new System.EventHandler(this.OnTitleBoxLeave);
            // 
            // titlePanel: holds the toolbar
            // 
            this.titlePanel.Controls.Add(this.toolbarGroup);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(1, 31);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Padding = new System.Windows.Forms.Padding(8, 0, 8, 2);
            this.titlePanel.Size = new System.Drawing.Size(998, 48);
            // 
            // toolbarGroup
            // 
            this.toolbarGroup.Controls.Add(this.actionButton2);
            this.toolbarGroup.Controls.Add(this.actionButton3);
            this.toolbarGroup.Controls.Add(this.actionButton4);
            this.toolbarGroup.Controls.Add(this.actionButton5);
            this.toolbarGroup.Controls.Add(this.actionButton6);
            this.toolbarGroup.Controls.Add(this.actionButton7);
            this.toolbarGroup.Controls.Add(this.actionButton8);
            this.toolbarGroup.Controls.Add(this.aboutButton);
            this.toolbarGroup.Controls.Add(this.setButton);
            this.toolbarGroup.Controls.Add(this.actionButton9);
            this.toolbarGroup.Controls.Add(this.languageStrip);
            this.toolbarGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolbarGroup.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolbarGroup.Location = new System.Drawing.Point(8, 0);
            this.toolbarGroup.Name = "toolbarGroup";
            this.toolbarGroup.Size = new System.Drawing.Size(982, 46);
            this.toolbarGroup.TabStop = false;
            // 
            // actionButton2: add files
            // 
            this.actionButton2.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.actionButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.actionButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actionButton2.Location = new System.Drawing.Point(8, 14);
            this.actionButton2.Name = "actionButton2";
            this.actionButton2.Size = new System.Drawing.Size(80, 27);
            this.actionButton2.Text = "添加图片";
            this.actionButton2.UseVisualStyleBackColor = false;
            this.actionButton2.Click += new System.EventHandler(this.OnOpenFilesClick);
            // 
            // actionButton3: add folder
            // 
            this.actionButton3.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.actionButton3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.actionButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actionButton3.Location = new System.Drawing.Point(92, 14);
            this.actionButton3.Name = "actionButton3";
            this.actionButton3.Size = new System.Drawing.Size(80, 27);
            this.actionButton3.Text = "添加文件夹";
            this.actionButton3.UseVisualStyleBackColor = false;
            this.actionButton3.Click += new System.EventHandler(this.OnBrowseFolderClick);
            // 
            // actionButton4: find
            // 
            this.actionButton4.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.actionButton4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.actionButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actionButton4.Location = new System.Drawing.Point(176, 14);
            this.actionButton4.Name = "actionButton4";
            this.actionButton4.Size = new System.Drawing.Size(80, 27);
            this.actionButton4.Text = "查找图片";
            this.actionButton4.UseVisualStyleBackColor = false;
            this.actionButton4.Click += new System.EventHandler(this.HandleFindClick);
            // 
            // actionButton5: remove selected
            // 
            this.actionButton5.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.actionButton5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.actionButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actionButton5.Location = new System.Drawing.Point(260, 14);
            this.actionButton5.Name = "actionButton5";
            this.actionButton5.Size = new System.Drawing.Size(80, 27);
            this.actionButton5.Text = "移除选中";
            this.actionButton5.UseVisualStyleBackColor = false;
            this.actionButton5.Click += new System.EventHandler(this.OnRemoveSelectedClick);
            // 
            // actionButton6: clear list
            // 
            this.actionButton6.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.actionButton6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.actionButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actionButton6.Location = new System.Drawing.Point(344, 14);
            this.actionButton6.Name = "actionButton6";
            this.actionButton6.Size = new System.Drawing.Size(80, 27);
            this.actionButton6.Text = "清空列表";
            this.actionButton6.UseVisualStyleBackColor = false;
            this.actionButton6.Click += new System.EventHandler(this.OnClearAllClick);
            // 
            // actionButton7: register
            // 
            this.actionButton7.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.actionButton7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.actionButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actionButton7.Location = new System.Drawing.Point(428, 14);
            this.actionButton7.Name = "actionButton7";
            this.actionButton7.Size = new System.Drawing.Size(80, 27);
            this.actionButton7.Text = "注册";
            this.actionButton7.UseVisualStyleBackColor = false;
            this.actionButton7.Click += new System.EventHandler(this.OnRegisterClick);
            // 
            // actionButton8: contact
            // 
            this.actionButton8.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.actionButton8.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.actionButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actionButton8.Location = new System.Drawing.Point(512, 14);
            this.actionButton8.Name = "actionButton8";
            this.actionButton8.Size = new System.Drawing.Size(80, 27);
            this.actionButton8.Text = "联系我们";
            this.actionButton8.UseVisualStyleBackColor = false;
            this.actionButton8.Click += new System.EventHandler(this.OnContactQqClick);
            // 
            // aboutButton
            // 
            this.aboutButton.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.aboutButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.aboutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.aboutButton.Location = new System.Drawing.Point(596, 14);
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new System.Drawing.Size(80, 27);
            this.aboutButton.Text = "关于";
            this.aboutButton.UseVisualStyleBackColor = false;
            this.aboutButton.Click += new System.EventHandler(this.OnAboutButtonClick);
            // 
            // setButton
            // 
            this.setButton.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.setButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.setButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setButton.Location = new System.Drawing.Point(680, 14);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(80, 27);
            this.setButton.Text = "操作选项";
            this.setButton.UseVisualStyleBackColor = false;
            this.setButton.Click += new System.EventHandler(this.OnSetButtonClick);
            // 
            // actionButton9: exit
            // 
            this.actionButton9.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.actionButton9.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.actionButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actionButton9.Location = new System.Drawing.Point(764, 14);
            this.actionButton9.Name = "actionButton9";
            this.actionButton9.Size = new System.Drawing.Size(80, 27);
            this.actionButton9.Text = "退出";
            this.actionButton9.UseVisualStyleBackColor = false;
            this.actionButton9.Click += new System.EventHandler(this.HandleExitClick);
            // 
            // languageStrip
            // 
            this.languageStrip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.languageStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.languageStrip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.languageStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.languageStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageButton});
            this.languageStrip.Location = new System.Drawing.Point(852, 14);
            this.languageStrip.Name = "languageStrip";
            this.languageStrip.Size = new System.Drawing.Size(110, 27);
            // 
            // languageButton
            // 
            this.languageButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuLanguage_chs,
            this.MenuLanguage_cht,
            this.MenuLanguage_eng});
            this.languageButton.Image = Properties.Resources.GetMenuLanguageImage();
            this.languageButton.Name = "languageButton";
            this.languageButton.Size = new System.Drawing.Size(80, 24);
            this.languageButton.Text = "Language";
            // 
            // MenuLanguage_chs
            // 
            this.MenuLanguage_chs.Name = "MenuLanguage_chs";
            this.MenuLanguage_chs.Size = new System.Drawing.Size(124, 22);
            this.MenuLanguage_chs.Text = "简体中文";
            this.MenuLanguage_chs.Click += new System.EventHandler(this.HandleLanguageMenuClick);
            // 
            // MenuLanguage_cht
            // 
            this.MenuLanguage_cht.Name = "MenuLanguage_cht";
            this.MenuLanguage_cht.Size = new System.Drawing.Size(124, 22);
            this.MenuLanguage_cht.Text = "繁體中文";
            this.MenuLanguage_cht.Click += new System.EventHandler(this.HandleLanguageMenuClick);
            // 
            // MenuLanguage_eng
            // 
            this.MenuLanguage_eng.Name = "MenuLanguage_eng";
            this.MenuLanguage_eng.Size = new System.Drawing.Size(124, 22);
            this.MenuLanguage_eng.Text = "English";
            this.MenuLanguage_eng.Click += new System.EventHandler(this.HandleLanguageMenuClick);
            // 
            // statusPanel
            // 
            this.statusPanel.Controls.Add(this.statusStrip);
            this.statusPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusPanel.Location = new System.Drawing.Point(1, 695);
            this.statusPanel.Name = "statusPanel";
            this.statusPanel.Size = new System.Drawing.Size(998, 24);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.statusStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip.ForeColor = System.Drawing.Color.White;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.progressBar,
            this.outputSplitButton,
            this.timeLabel,
            this.infoLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 0);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(998, 24);
            this.statusStrip.SizingGrip = false;
            // 
            // statusLabel: the row count, or the progress while working
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(15, 19);
            this.statusLabel.Text = "0";
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 18);
            this.progressBar.Visible = false;
            // 
            // outputSplitButton: shown while the find runs
            // 
            this.outputSplitButton.Image = Properties.Resources.GetQuickSearchImage();
            this.outputSplitButton.Name = "outputSplitButton";
            this.outputSplitButton.Size = new System.Drawing.Size(32, 22);
            this.outputSplitButton.Visible = false;
            // 
            // timeLabel
            // 
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(900, 19);
            this.timeLabel.Spring = true;
            // 
            // infoLabel
            // 
            this.infoLabel.IsLink = true;
            this.infoLabel.LinkColor = System.Drawing.Color.White;
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(32, 19);
            this.infoLabel.Text = "公告";
            this.infoLabel.Click += new System.EventHandler(this.OnAboutLinkClicked);
            // 
            // previewPanel: the list column
            // 
            this.previewPanel.Controls.Add(this.sourceGroup);
            this.previewPanel.Controls.Add(this.bottomPanel);
            this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPanel.Location = new System.Drawing.Point(1, 79);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Padding = new System.Windows.Forms.Padding(8, 4, 0, 0);
            this.previewPanel.Size = new System.Drawing.Size(568, 616);
            // 
            // sourceGroup
            // 
            this.sourceGroup.Controls.Add(this.listScrollbar);
            this.sourceGroup.Controls.Add(this.fileList);
            this.sourceGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourceGroup.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.sourceGroup.Location = new System.Drawing.Point(8, 4);
            this.sourceGroup.Name = "sourceGroup";
            this.sourceGroup.Size = new System.Drawing.Size(560, 540);
            this.sourceGroup.TabStop = false;
            this.sourceGroup.Text = "图片列表";
            // 
            // fileList
            // 
            this.fileList.AllowDrop = true;
            this.fileList.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.fileList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.pathColumn,
            this.sizeColumn,
            this.statusColumn});
            this.fileList.ContextMenuStrip = this.listContextMenu;
            this.fileList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fileList.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.fileList.FullRowSelect = true;
            this.fileList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.fileList.HideSelection = false;
            this.fileList.LabelEdit = true;
            this.fileList.Location = new System.Drawing.Point(4, 22);
            this.fileList.Name = "fileList";
            this.fileList.Size = new System.Drawing.Size(552, 514);
            this.fileList.SmallImageList = this.imageList;
            this.fileList.UseCompatibleStateImageBehavior = false;
            this.fileList.View = System.Windows.Forms.View.Details;
            this.fileList.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.HandleAfterLabelEdit);
            this.fileList.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.HandleListViewDrawItem);
            this.fileList.DragDrop += new System.Windows.Forms.DragEventHandler(this.HandleDragDrop);
            this.fileList.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragEnter);
            this.fileList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleListViewKeyDown);
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "名称";
            this.nameColumn.Width = 140;
            // 
            // pathColumn
            // 
            this.pathColumn.Text = "路径";
            this.pathColumn.Width = 210;
            // 
            // sizeColumn
            // 
            this.sizeColumn.Text = "大小";
            this.sizeColumn.Width = 90;
            // 
            // statusColumn
            // 
            this.statusColumn.Text = "状态";
            this.statusColumn.Width = 80;
            // 
            // listScrollbar: lies over the list's own scrollbar, shown while the rows overflow
            // 
            this.listScrollbar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.listScrollbar.Location = new System.Drawing.Point(539, 22);
            this.listScrollbar.Name = "listScrollbar";
            this.listScrollbar.Size = new System.Drawing.Size(17, 514);
            this.listScrollbar.Visible = false;
            this.listScrollbar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HandleListViewScroll);
            // 
            // bottomPanel: hint and the start box under the list
            // 
            this.bottomPanel.Controls.Add(this.spareBox);
            this.bottomPanel.Controls.Add(this.statusLabel2);
            this.bottomPanel.Controls.Add(this.imageBox);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(8, 544);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(560, 72);
            // 
            // spareBox
            // 
            this.spareBox.Image = Properties.Resources.GetJcPngImage();
            this.spareBox.Location = new System.Drawing.Point(4, 12);
            this.spareBox.Name = "spareBox";
            this.spareBox.Size = new System.Drawing.Size(48, 48);
            this.spareBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.spareBox.TabStop = false;
            // 
            // statusLabel2
            // 
            this.statusLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.statusLabel2.ForeColor = System.Drawing.Color.Gainsboro;
            this.statusLabel2.Location = new System.Drawing.Point(60, 12);
            this.statusLabel2.Name = "statusLabel2";
            this.statusLabel2.Size = new System.Drawing.Size(330, 48);
            this.statusLabel2.Text = "拖入图片或文件夹，选好选项后点击右边的开始";
            this.statusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageBox: the start box
            // 
            this.imageBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.imageBox.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.imageBox.BackgroundImage = Properties.Resources.StartIcon();
            this.imageBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imageBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageBox.Location = new System.Drawing.Point(400, 8);
            this.imageBox.Name = "imageBox";
            this.imageBox.Size = new System.Drawing.Size(156, 56);
            this.imageBox.TabStop = false;
            this.imageBox.Click += new System.EventHandler(this.StartCompression);
            this.imageBox.MouseEnter += new System.EventHandler(this.OnTitleBoxEnter);
            this.imageBox.MouseLeave += new System.EventHandler(this.OnTitleBoxLeave);
            // 
            // settingsPanel: the option column, laid out as the Set dialog
            // 
            this.settingsPanel.Controls.Add(this.savePathGroup);
            this.settingsPanel.Controls.Add(this.compressCheck);
            this.settingsPanel.Controls.Add(this.clipCheck);
            this.settingsPanel.Controls.Add(this.keepExifCheck);
            this.settingsPanel.Controls.Add(this.resizeCheck);
            this.settingsPanel.Controls.Add(this.watermarkCheck);
            this.settingsPanel.Controls.Add(this.optionsPanel);
            this.settingsPanel.Controls.Add(this.footerPanel);
            this.settingsPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.settingsPanel.Location = new System.Drawing.Point(569, 79);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(430, 616);
            // 
            // savePathGroup: 86 high, 90 with the folder box of mode 3
            // 
            this.savePathGroup.Controls.Add(this.saveMode1Radio);
            this.savePathGroup.Controls.Add(this.saveMode2Radio);
            this.savePathGroup.Controls.Add(this.saveMode3Radio);
            this.savePathGroup.Controls.Add(this.hintLabel14);
            this.savePathGroup.Controls.Add(this.savePathBox);
            this.savePathGroup.Controls.Add(this.savePathButton);
            this.savePathGroup.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.savePathGroup.Location = new System.Drawing.Point(12, 4);
            this.savePathGroup.Name = "savePathGroup";
            this.savePathGroup.Padding = new System.Windows.Forms.Padding(0);
            this.savePathGroup.Size = new System.Drawing.Size(404, 86);
            this.savePathGroup.TabStop = false;
            this.savePathGroup.Text = "保存路径";
            // 
            // saveMode1Radio
            // 
            this.saveMode1Radio.AutoSize = true;
            this.saveMode1Radio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveMode1Radio.Location = new System.Drawing.Point(19, 24);
            this.saveMode1Radio.Name = "saveMode1Radio";
            this.saveMode1Radio.Size = new System.Drawing.Size(85, 21);
            this.saveMode1Radio.Text = "覆盖原图片";
            this.saveMode1Radio.UseVisualStyleBackColor = true;
            this.saveMode1Radio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // 
            // saveMode2Radio
            // 
            this.saveMode2Radio.AutoSize = true;
            this.saveMode2Radio.Checked = true;
            this.saveMode2Radio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveMode2Radio.Location = new System.Drawing.Point(111, 24);
            this.saveMode2Radio.Name = "saveMode2Radio";
            this.saveMode2Radio.Size = new System.Drawing.Size(97, 21);
            this.saveMode2Radio.TabStop = true;
            this.saveMode2Radio.Text = "原路径重命名";
            this.saveMode2Radio.UseVisualStyleBackColor = true;
            this.saveMode2Radio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // 
            // saveMode3Radio
            // 
            this.saveMode3Radio.AutoSize = true;
            this.saveMode3Radio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveMode3Radio.Location = new System.Drawing.Point(215, 24);
            this.saveMode3Radio.Name = "saveMode3Radio";
            this.saveMode3Radio.Size = new System.Drawing.Size(109, 21);
            this.saveMode3Radio.Text = "保存到指定路径";
            this.saveMode3Radio.UseVisualStyleBackColor = true;
            this.saveMode3Radio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // 
            // hintLabel14: what modes 1 and 2 do; SaveModeChanged sets the text
            // 
            this.hintLabel14.AutoSize = true;
            this.hintLabel14.Location = new System.Drawing.Point(24, 56);
            this.hintLabel14.Name = "hintLabel14";
            this.hintLabel14.Size = new System.Drawing.Size(221, 17);
            this.hintLabel14.Text = "说明: 不覆盖, 在原文件名后加 _Jc 保存. ";
            // 
            // savePathBox
            // 
            this.savePathBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.savePathBox.BorderColor = System.Drawing.Color.Gainsboro;
            this.savePathBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.savePathBox.ForeColor = System.Drawing.Color.Black;
            this.savePathBox.HotTrack = false;
            this.savePathBox.Location = new System.Drawing.Point(18, 56);
            this.savePathBox.Name = "savePathBox";
            this.savePathBox.Size = new System.Drawing.Size(333, 23);
            this.savePathBox.Visible = false;
            // 
            // savePathButton
            // 
            this.savePathButton.BackColor = System.Drawing.Color.Gainsboro;
            this.savePathButton.FlatAppearance.BorderSize = 0;
            this.savePathButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.savePathButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.savePathButton.Location = new System.Drawing.Point(351, 56);
            this.savePathButton.Name = "savePathButton";
            this.savePathButton.Size = new System.Drawing.Size(40, 23);
            this.savePathButton.Text = "...";
            this.savePathButton.UseVisualStyleBackColor = false;
            this.savePathButton.Visible = false;
            this.savePathButton.Click += new System.EventHandler(this.BrowseSaveFolder);
            // 
            // compressCheck
            // 
            this.compressCheck.AutoSize = true;
            this.compressCheck.BorderColor = System.Drawing.Color.Gray;
            this.compressCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.compressCheck.CheckBoxToText = 5;
            this.compressCheck.Checked = true;
            this.compressCheck.CText = "设置图片压缩";
            this.compressCheck.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.compressCheck.Location = new System.Drawing.Point(39, 98);
            this.compressCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.compressCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.compressCheck.Name = "compressCheck";
            this.compressCheck.Size = new System.Drawing.Size(135, 19);
            this.compressCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // clipCheck
            // 
            this.clipCheck.AutoSize = true;
            this.clipCheck.BorderColor = System.Drawing.Color.Gray;
            this.clipCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.clipCheck.CheckBoxToText = 5;
            this.clipCheck.CText = "剪裁图片";
            this.clipCheck.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.clipCheck.Location = new System.Drawing.Point(194, 98);
            this.clipCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.clipCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.clipCheck.Name = "clipCheck";
            this.clipCheck.Size = new System.Drawing.Size(111, 19);
            this.clipCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // keepExifCheck
            // 
            this.keepExifCheck.AutoSize = true;
            this.keepExifCheck.BorderColor = System.Drawing.Color.Gray;
            this.keepExifCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.keepExifCheck.CheckBoxToText = 1;
            this.keepExifCheck.Checked = true;
            this.keepExifCheck.CText = "保留Exif";
            this.keepExifCheck.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.keepExifCheck.Location = new System.Drawing.Point(330, 100);
            this.keepExifCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keepExifCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keepExifCheck.Name = "keepExifCheck";
            this.keepExifCheck.Size = new System.Drawing.Size(69, 18);
            this.keepExifCheck.CheckedChanged += new System.EventHandler(this.OnKeepExifChanged);
            // 
            // resizeCheck
            // 
            this.resizeCheck.AutoSize = true;
            this.resizeCheck.BorderColor = System.Drawing.Color.Gray;
            this.resizeCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.resizeCheck.CheckBoxToText = 5;
            this.resizeCheck.CText = "调整图片大小";
            this.resizeCheck.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.resizeCheck.Location = new System.Drawing.Point(39, 124);
            this.resizeCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.resizeCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.resizeCheck.Name = "resizeCheck";
            this.resizeCheck.Size = new System.Drawing.Size(135, 19);
            this.resizeCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // watermarkCheck
            // 
            this.watermarkCheck.AutoSize = true;
            this.watermarkCheck.BorderColor = System.Drawing.Color.Gray;
            this.watermarkCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.watermarkCheck.CheckBoxToText = 5;
            this.watermarkCheck.CText = "水印";
            this.watermarkCheck.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.watermarkCheck.Location = new System.Drawing.Point(194, 124);
            this.watermarkCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.watermarkCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.watermarkCheck.Name = "watermarkCheck";
            this.watermarkCheck.Size = new System.Drawing.Size(106, 19);
            this.watermarkCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // optionsPanel: the four option panels, stacked
            // 
            this.optionsPanel.Controls.Add(this.watermarkPanel);
            this.optionsPanel.Controls.Add(this.resizePanel);
            this.optionsPanel.Controls.Add(this.clipPanel);
            this.optionsPanel.Controls.Add(this.compressPanel);
            this.optionsPanel.Location = new System.Drawing.Point(12, 148);
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new System.Drawing.Size(404, 426);
            // 
            // compressPanel
            // 
            this.compressPanel.Controls.Add(this.qualityGroup);
            this.compressPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.compressPanel.Location = new System.Drawing.Point(0, 0);
            this.compressPanel.Name = "compressPanel";
            this.compressPanel.Size = new System.Drawing.Size(404, 110);
            // 
            // qualityGroup
            // 
            this.qualityGroup.Controls.Add(this.hintLabel13);
            this.qualityGroup.Controls.Add(this.hintLabel12);
            this.qualityGroup.Controls.Add(this.hintLabel11);
            this.qualityGroup.Controls.Add(this.qualityTrackBar);
            this.qualityGroup.Controls.Add(this.qualityLabel);
            this.qualityGroup.Controls.Add(this.hintLabel10);
            this.qualityGroup.Controls.Add(this.losslessCheck);
            this.qualityGroup.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.qualityGroup.Location = new System.Drawing.Point(0, 0);
            this.qualityGroup.Name = "qualityGroup";
            this.qualityGroup.Padding = new System.Windows.Forms.Padding(0);
            this.qualityGroup.Size = new System.Drawing.Size(404, 106);
            this.qualityGroup.TabStop = false;
            this.qualityGroup.Text = "图片质量";
            // 
            // hintLabel13
            // 
            this.hintLabel13.AutoSize = true;
            this.hintLabel13.Location = new System.Drawing.Point(59, 20);
            this.hintLabel13.Name = "hintLabel13";
            this.hintLabel13.Size = new System.Drawing.Size(20, 17);
            this.hintLabel13.Text = "低";
            // 
            // hintLabel12
            // 
            this.hintLabel12.AutoSize = true;
            this.hintLabel12.Location = new System.Drawing.Point(171, 20);
            this.hintLabel12.Name = "hintLabel12";
            this.hintLabel12.Size = new System.Drawing.Size(20, 17);
            this.hintLabel12.Text = "中";
            // 
            // hintLabel11
            // 
            this.hintLabel11.AutoSize = true;
            this.hintLabel11.Location = new System.Drawing.Point(285, 20);
            this.hintLabel11.Name = "hintLabel11";
            this.hintLabel11.Size = new System.Drawing.Size(20, 17);
            this.hintLabel11.Text = "高";
            // 
            // qualityTrackBar: positions 0 to 8 are qualities 28 to 92
            // 
            this.qualityTrackBar.LargeChange = 1;
            this.qualityTrackBar.Location = new System.Drawing.Point(55, 37);
            this.qualityTrackBar.Maximum = 8;
            this.qualityTrackBar.Name = "qualityTrackBar";
            this.qualityTrackBar.Size = new System.Drawing.Size(250, 45);
            this.qualityTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.qualityTrackBar.Value = 4;
            this.qualityTrackBar.ValueChanged += new System.EventHandler(this.UpdateQualityFromSlider);
            // 
            // qualityLabel
            // 
            this.qualityLabel.AutoSize = true;
            this.qualityLabel.Location = new System.Drawing.Point(315, 48);
            this.qualityLabel.Name = "qualityLabel";
            this.qualityLabel.Size = new System.Drawing.Size(33, 17);
            this.qualityLabel.Text = "60%";
            // 
            // hintLabel10
            // 
            this.hintLabel10.AutoSize = true;
            this.hintLabel10.Location = new System.Drawing.Point(37, 82);
            this.hintLabel10.Name = "hintLabel10";
            this.hintLabel10.Size = new System.Drawing.Size(178, 17);
            this.hintLabel10.Text = "说明: 质量越高, 生成的大小越大";
            // 
            // losslessCheck
            // 
            this.losslessCheck.AutoSize = true;
            this.losslessCheck.BorderColor = System.Drawing.Color.Gray;
            this.losslessCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.losslessCheck.CheckBoxToText = 3;
            this.losslessCheck.CText = "不压缩(适合 bmp 转 jpg)";
            this.losslessCheck.Location = new System.Drawing.Point(230, 82);
            this.losslessCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.losslessCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.losslessCheck.Name = "losslessCheck";
            this.losslessCheck.Size = new System.Drawing.Size(165, 18);
            this.losslessCheck.CheckedChanged += new System.EventHandler(this.UpdateQualityFromSlider);
            // 
            // clipPanel
            // 
            this.clipPanel.Controls.Add(this.clipGroup);
            this.clipPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.clipPanel.Enabled = false;
            this.clipPanel.Location = new System.Drawing.Point(0, 110);
            this.clipPanel.Name = "clipPanel";
            this.clipPanel.Size = new System.Drawing.Size(404, 92);
            // 
            // clipGroup
            // 
            this.clipGroup.Controls.Add(this.hintLabel7);
            this.clipGroup.Controls.Add(this.clipTopBox);
            this.clipGroup.Controls.Add(this.hintLabel9);
            this.clipGroup.Controls.Add(this.clipBottomBox);
            this.clipGroup.Controls.Add(this.hintLabel6);
            this.clipGroup.Controls.Add(this.clipLeftBox);
            this.clipGroup.Controls.Add(this.hintLabel8);
            this.clipGroup.Controls.Add(this.clipRightBox);
            this.clipGroup.Controls.Add(this.hintLabel5);
            this.clipGroup.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.clipGroup.Location = new System.Drawing.Point(0, 2);
            this.clipGroup.Name = "clipGroup";
            this.clipGroup.Padding = new System.Windows.Forms.Padding(0);
            this.clipGroup.Size = new System.Drawing.Size(404, 88);
            this.clipGroup.TabStop = false;
            this.clipGroup.Text = "图片剪裁";
            // 
            // hintLabel7
            // 
            this.hintLabel7.AutoSize = true;
            this.hintLabel7.Location = new System.Drawing.Point(34, 25);
            this.hintLabel7.Name = "hintLabel7";
            this.hintLabel7.Size = new System.Drawing.Size(60, 17);
            this.hintLabel7.Text = "上 剪切：";
            // 
            // clipTopBox
            // 
            this.clipTopBox.Location = new System.Drawing.Point(99, 22);
            this.clipTopBox.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.clipTopBox.Name = "clipTopBox";
            this.clipTopBox.Size = new System.Drawing.Size(56, 23);
            this.clipTopBox.ValueChanged += new System.EventHandler(this.SaveClipTop);
            // 
            // hintLabel9
            // 
            this.hintLabel9.AutoSize = true;
            this.hintLabel9.Location = new System.Drawing.Point(180, 25);
            this.hintLabel9.Name = "hintLabel9";
            this.hintLabel9.Size = new System.Drawing.Size(60, 17);
            this.hintLabel9.Text = "下 剪切：";
            // 
            // clipBottomBox
            // 
            this.clipBottomBox.Location = new System.Drawing.Point(244, 22);
            this.clipBottomBox.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.clipBottomBox.Name = "clipBottomBox";
            this.clipBottomBox.Size = new System.Drawing.Size(56, 23);
            this.clipBottomBox.ValueChanged += new System.EventHandler(this.OnClipBottomChanged);
            // 
            // hintLabel6
            // 
            this.hintLabel6.AutoSize = true;
            this.hintLabel6.Location = new System.Drawing.Point(34, 58);
            this.hintLabel6.Name = "hintLabel6";
            this.hintLabel6.Size = new System.Drawing.Size(60, 17);
            this.hintLabel6.Text = "左 剪切：";
            // 
            // clipLeftBox
            // 
            this.clipLeftBox.Location = new System.Drawing.Point(99, 55);
            this.clipLeftBox.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.clipLeftBox.Name = "clipLeftBox";
            this.clipLeftBox.Size = new System.Drawing.Size(56, 23);
            this.clipLeftBox.ValueChanged += new System.EventHandler(this.OnClipLeftChanged);
            // 
            // hintLabel8
            // 
            this.hintLabel8.AutoSize = true;
            this.hintLabel8.Location = new System.Drawing.Point(180, 58);
            this.hintLabel8.Name = "hintLabel8";
            this.hintLabel8.Size = new System.Drawing.Size(60, 17);
            this.hintLabel8.Text = "右 剪切：";
            // 
            // clipRightBox
            // 
            this.clipRightBox.Location = new System.Drawing.Point(244, 55);
            this.clipRightBox.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.clipRightBox.Name = "clipRightBox";
            this.clipRightBox.Size = new System.Drawing.Size(56, 23);
            this.clipRightBox.ValueChanged += new System.EventHandler(this.OnClipRightChanged);
            // 
            // hintLabel5
            // 
            this.hintLabel5.AutoSize = true;
            this.hintLabel5.ForeColor = System.Drawing.Color.LightCyan;
            this.hintLabel5.Location = new System.Drawing.Point(320, 58);
            this.hintLabel5.Name = "hintLabel5";
            this.hintLabel5.Size = new System.Drawing.Size(63, 17);
            this.hintLabel5.Text = "单位: 像素";
            // 
            // resizePanel
            // 
            this.resizePanel.Controls.Add(this.resizeGroup);
            this.resizePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.resizePanel.Enabled = false;
            this.resizePanel.Location = new System.Drawing.Point(0, 202);
            this.resizePanel.Name = "resizePanel";
            this.resizePanel.Size = new System.Drawing.Size(404, 92);
            // 
            // resizeGroup: percent, or width and height (a 0 side follows the other)
            // 
            this.resizeGroup.Controls.Add(this.customSizeRadio);
            this.resizeGroup.Controls.Add(this.hintLabel16);
            this.resizeGroup.Controls.Add(this.resizeWidthBox);
            this.resizeGroup.Controls.Add(this.sizeSeparatorLabel);
            this.resizeGroup.Controls.Add(this.resizeHeightBox);
            this.resizeGroup.Controls.Add(this.percentSizeRadio);
            this.resizeGroup.Controls.Add(this.resizePercentBox);
            this.resizeGroup.Controls.Add(this.hintLabel15);
            this.resizeGroup.Controls.Add(this.hintLabel17);
            this.resizeGroup.Controls.Add(this.actionButton1);
            this.resizeGroup.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.resizeGroup.Location = new System.Drawing.Point(0, 2);
            this.resizeGroup.Name = "resizeGroup";
            this.resizeGroup.Padding = new System.Windows.Forms.Padding(0);
            this.resizeGroup.Size = new System.Drawing.Size(404, 88);
            this.resizeGroup.TabStop = false;
            this.resizeGroup.Text = "图片调整大小";
            // 
            // customSizeRadio
            // 
            this.customSizeRadio.AutoSize = true;
            this.customSizeRadio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.customSizeRadio.Location = new System.Drawing.Point(19, 24);
            this.customSizeRadio.Name = "customSizeRadio";
            this.customSizeRadio.Size = new System.Drawing.Size(61, 21);
            this.customSizeRadio.Text = "自定义";
            this.customSizeRadio.UseVisualStyleBackColor = true;
            this.customSizeRadio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // 
            // hintLabel16
            // 
            this.hintLabel16.AutoSize = true;
            this.hintLabel16.Location = new System.Drawing.Point(99, 26);
            this.hintLabel16.Name = "hintLabel16";
            this.hintLabel16.Size = new System.Drawing.Size(44, 17);
            this.hintLabel16.Text = "宽度：";
            this.hintLabel16.Visible = false;
            // 
            // resizeWidthBox
            // 
            this.resizeWidthBox.Location = new System.Drawing.Point(157, 23);
            this.resizeWidthBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.resizeWidthBox.Name = "resizeWidthBox";
            this.resizeWidthBox.Size = new System.Drawing.Size(69, 23);
            this.resizeWidthBox.Visible = false;
            this.resizeWidthBox.ValueChanged += new System.EventHandler(this.OnResizeWidthChanged);
            // 
            // sizeSeparatorLabel
            // 
            this.sizeSeparatorLabel.AutoSize = true;
            this.sizeSeparatorLabel.Location = new System.Drawing.Point(248, 26);
            this.sizeSeparatorLabel.Name = "sizeSeparatorLabel";
            this.sizeSeparatorLabel.Size = new System.Drawing.Size(44, 17);
            this.sizeSeparatorLabel.Text = "高度：";
            this.sizeSeparatorLabel.Visible = false;
            // 
            // resizeHeightBox
            // 
            this.resizeHeightBox.Location = new System.Drawing.Point(306, 23);
            this.resizeHeightBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.resizeHeightBox.Name = "resizeHeightBox";
            this.resizeHeightBox.Size = new System.Drawing.Size(69, 23);
            this.resizeHeightBox.Visible = false;
            this.resizeHeightBox.ValueChanged += new System.EventHandler(this.OnResizeHeightChanged);
            // 
            // percentSizeRadio
            // 
            this.percentSizeRadio.AutoSize = true;
            this.percentSizeRadio.Checked = true;
            this.percentSizeRadio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.percentSizeRadio.Location = new System.Drawing.Point(19, 57);
            this.percentSizeRadio.Name = "percentSizeRadio";
            this.percentSizeRadio.Size = new System.Drawing.Size(61, 21);
            this.percentSizeRadio.TabStop = true;
            this.percentSizeRadio.Text = "百分比";
            this.percentSizeRadio.UseVisualStyleBackColor = true;
            this.percentSizeRadio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // 
            // resizePercentBox
            // 
            this.resizePercentBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.resizePercentBox.BorderColor = System.Drawing.Color.Gainsboro;
            this.resizePercentBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.resizePercentBox.HotTrack = false;
            this.resizePercentBox.Location = new System.Drawing.Point(110, 56);
            this.resizePercentBox.Name = "resizePercentBox";
            this.resizePercentBox.Size = new System.Drawing.Size(40, 23);
            this.resizePercentBox.Text = "0";
            this.resizePercentBox.TextChanged += new System.EventHandler(this.OnResizePercentageChanged);
            // 
            // hintLabel15
            // 
            this.hintLabel15.AutoSize = true;
            this.hintLabel15.Location = new System.Drawing.Point(152, 59);
            this.hintLabel15.Name = "hintLabel15";
            this.hintLabel15.Size = new System.Drawing.Size(19, 17);
            this.hintLabel15.Text = "%";
            // 
            // hintLabel17
            // 
            this.hintLabel17.AutoSize = true;
            this.hintLabel17.ForeColor = System.Drawing.Color.LightCyan;
            this.hintLabel17.Location = new System.Drawing.Point(180, 59);
            this.hintLabel17.Name = "hintLabel17";
            this.hintLabel17.Size = new System.Drawing.Size(120, 17);
            this.hintLabel17.Text = "宽或高为 0 时按比例";
            // 
            // actionButton1: the options help
            // 
            this.actionButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actionButton1.Location = new System.Drawing.Point(315, 55);
            this.actionButton1.Name = "actionButton1";
            this.actionButton1.Size = new System.Drawing.Size(60, 25);
            this.actionButton1.Text = "说明";
            this.actionButton1.UseVisualStyleBackColor = true;
            this.actionButton1.Click += new System.EventHandler(this.ShowAboutMessage);
            // 
            // watermarkPanel
            // 
            this.watermarkPanel.Controls.Add(this.watermarkGroup);
            this.watermarkPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.watermarkPanel.Enabled = false;
            this.watermarkPanel.Location = new System.Drawing.Point(0, 294);
            this.watermarkPanel.Name = "watermarkPanel";
            this.watermarkPanel.Size = new System.Drawing.Size(404, 132);
            // 
            // watermarkGroup
            // 
            this.watermarkGroup.Controls.Add(this.locationTopLeftCheck);
            this.watermarkGroup.Controls.Add(this.hintLabel1);
            this.watermarkGroup.Controls.Add(this.opacityTextBox);
            this.watermarkGroup.Controls.Add(this.hintLabel2);
            this.watermarkGroup.Controls.Add(this.startButton);
            this.watermarkGroup.Controls.Add(this.browseButton);
            this.watermarkGroup.Controls.Add(this.locationTopRightCheck);
            this.watermarkGroup.Controls.Add(this.locationBottomLeftCheck);
            this.watermarkGroup.Controls.Add(this.hintLabel4);
            this.watermarkGroup.Controls.Add(this.tbMarginsNumeric);
            this.watermarkGroup.Controls.Add(this.locationBottomRightCheck);
            this.watermarkGroup.Controls.Add(this.locationCenterCheck);
            this.watermarkGroup.Controls.Add(this.hintLabel3);
            this.watermarkGroup.Controls.Add(this.lrMarginsNumeric);
            this.watermarkGroup.Controls.Add(this.watermarkImageBox);
            this.watermarkGroup.Controls.Add(this.watermarkButton);
            this.watermarkGroup.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.watermarkGroup.Location = new System.Drawing.Point(0, 2);
            this.watermarkGroup.Name = "watermarkGroup";
            this.watermarkGroup.Padding = new System.Windows.Forms.Padding(0);
            this.watermarkGroup.Size = new System.Drawing.Size(404, 128);
            this.watermarkGroup.TabStop = false;
            this.watermarkGroup.Text = "图片水印";
            // 
            // locationTopLeftCheck: the centre place (the Name decides the place)
            // 
            this.locationTopLeftCheck.AutoSize = true;
            this.locationTopLeftCheck.BorderColor = System.Drawing.Color.Gray;
            this.locationTopLeftCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationTopLeftCheck.CheckBoxToText = 1;
            this.locationTopLeftCheck.Checked = true;
            this.locationTopLeftCheck.CText = "中心";
            this.locationTopLeftCheck.Location = new System.Drawing.Point(73, 21);
            this.locationTopLeftCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.locationTopLeftCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.locationTopLeftCheck.Name = "chk_R_Center";
            this.locationTopLeftCheck.Size = new System.Drawing.Size(49, 18);
            this.locationTopLeftCheck.Tag = "0";
            this.locationTopLeftCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // hintLabel1
            // 
            this.hintLabel1.AutoSize = true;
            this.hintLabel1.Location = new System.Drawing.Point(153, 21);
            this.hintLabel1.Name = "hintLabel1";
            this.hintLabel1.Size = new System.Drawing.Size(56, 17);
            this.hintLabel1.Text = "透明度：";
            // 
            // opacityTextBox
            // 
            this.opacityTextBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.opacityTextBox.BorderColor = System.Drawing.Color.Gainsboro;
            this.opacityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.opacityTextBox.HotTrack = false;
            this.opacityTextBox.Location = new System.Drawing.Point(210, 18);
            this.opacityTextBox.Name = "opacityTextBox";
            this.opacityTextBox.Size = new System.Drawing.Size(35, 23);
            this.opacityTextBox.Text = "50";
            this.opacityTextBox.TextChanged += new System.EventHandler(this.OnOpacityChanged);
            // 
            // hintLabel2
            // 
            this.hintLabel2.AutoSize = true;
            this.hintLabel2.Location = new System.Drawing.Point(247, 21);
            this.hintLabel2.Name = "hintLabel2";
            this.hintLabel2.Size = new System.Drawing.Size(19, 17);
            this.hintLabel2.Text = "%";
            // 
            // startButton: applies the opacity to the watermark image
            // 
            this.startButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.startButton.Location = new System.Drawing.Point(272, 17);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(50, 25);
            this.startButton.Text = "应用";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.OnWatermarkApplyClick);
            // 
            // browseButton: the preview button
            // 
            this.browseButton.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.browseButton.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.browseButton.FlatAppearance.BorderSize = 0;
            this.browseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browseButton.Location = new System.Drawing.Point(331, 17);
            this.browseButton.Name = "btnPreview";
            this.browseButton.Size = new System.Drawing.Size(60, 25);
            this.browseButton.Text = "预览";
            this.browseButton.UseVisualStyleBackColor = false;
            this.browseButton.Click += new System.EventHandler(this.PreviewWatermark);
            this.browseButton.MouseEnter += new System.EventHandler(this.ShowMarginTooltip);
            this.browseButton.MouseLeave += new System.EventHandler(this.HideTooltip);
            // 
            // locationTopRightCheck: top left
            // 
            this.locationTopRightCheck.AutoSize = true;
            this.locationTopRightCheck.BorderColor = System.Drawing.Color.Gray;
            this.locationTopRightCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationTopRightCheck.CheckBoxToText = 1;
            this.locationTopRightCheck.CText = "左上角";
            this.locationTopRightCheck.Location = new System.Drawing.Point(18, 47);
            this.locationTopRightCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.locationTopRightCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.locationTopRightCheck.Name = "chk_R_TopLeft";
            this.locationTopRightCheck.Size = new System.Drawing.Size(61, 18);
            this.locationTopRightCheck.Tag = "0";
            this.locationTopRightCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // locationBottomLeftCheck: top right
            // 
            this.locationBottomLeftCheck.AutoSize = true;
            this.locationBottomLeftCheck.BorderColor = System.Drawing.Color.Gray;
            this.locationBottomLeftCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationBottomLeftCheck.CheckBoxToText = 1;
            this.locationBottomLeftCheck.CText = "右上角";
            this.locationBottomLeftCheck.Location = new System.Drawing.Point(122, 47);
            this.locationBottomLeftCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.locationBottomLeftCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.locationBottomLeftCheck.Name = "chk_R_TopRight";
            this.locationBottomLeftCheck.Size = new System.Drawing.Size(63, 18);
            this.locationBottomLeftCheck.Tag = "0";
            this.locationBottomLeftCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // hintLabel4: the top/bottom margin label
            // 
            this.hintLabel4.AutoSize = true;
            this.hintLabel4.Location = new System.Drawing.Point(229, 48);
            this.hintLabel4.Name = "lblTBMargins";
            this.hintLabel4.Size = new System.Drawing.Size(60, 17);
            this.hintLabel4.Text = "下 边距：";
            this.hintLabel4.Visible = false;
            this.hintLabel4.MouseEnter += new System.EventHandler(this.ShowMarginTooltip);
            this.hintLabel4.MouseLeave += new System.EventHandler(this.HideTooltip);
            // 
            // tbMarginsNumeric
            // 
            this.tbMarginsNumeric.Location = new System.Drawing.Point(304, 45);
            this.tbMarginsNumeric.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.tbMarginsNumeric.Name = "tbMarginsNumeric";
            this.tbMarginsNumeric.Size = new System.Drawing.Size(56, 23);
            this.tbMarginsNumeric.Visible = false;
            this.tbMarginsNumeric.ValueChanged += new System.EventHandler(this.OnMarginsTbChanged);
            // 
            // locationBottomRightCheck: bottom left
            // 
            this.locationBottomRightCheck.AutoSize = true;
            this.locationBottomRightCheck.BorderColor = System.Drawing.Color.Gray;
            this.locationBottomRightCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationBottomRightCheck.CheckBoxToText = 1;
            this.locationBottomRightCheck.CText = "左下角";
            this.locationBottomRightCheck.Location = new System.Drawing.Point(18, 75);
            this.locationBottomRightCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.locationBottomRightCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.locationBottomRightCheck.Name = "chk_R_BottomLeft";
            this.locationBottomRightCheck.Size = new System.Drawing.Size(61, 18);
            this.locationBottomRightCheck.Tag = "0";
            this.locationBottomRightCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // locationCenterCheck: bottom right
            // 
            this.locationCenterCheck.AutoSize = true;
            this.locationCenterCheck.BorderColor = System.Drawing.Color.Gray;
            this.locationCenterCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationCenterCheck.CheckBoxToText = 1;
            this.locationCenterCheck.CText = "右下角";
            this.locationCenterCheck.Location = new System.Drawing.Point(122, 75);
            this.locationCenterCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.locationCenterCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.locationCenterCheck.Name = "chk_R_BottomRight";
            this.locationCenterCheck.Size = new System.Drawing.Size(61, 18);
            this.locationCenterCheck.Tag = "0";
            this.locationCenterCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // hintLabel3: the left/right margin label
            // 
            this.hintLabel3.AutoSize = true;
            this.hintLabel3.Location = new System.Drawing.Point(229, 76);
            this.hintLabel3.Name = "lblLRMargins";
            this.hintLabel3.Size = new System.Drawing.Size(60, 17);
            this.hintLabel3.Text = "右 边距：";
            this.hintLabel3.Visible = false;
            this.hintLabel3.MouseEnter += new System.EventHandler(this.ShowMarginTooltip);
            this.hintLabel3.MouseLeave += new System.EventHandler(this.HideTooltip);
            // 
            // lrMarginsNumeric
            // 
            this.lrMarginsNumeric.Location = new System.Drawing.Point(304, 73);
            this.lrMarginsNumeric.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.lrMarginsNumeric.Name = "lrMarginsNumeric";
            this.lrMarginsNumeric.Size = new System.Drawing.Size(56, 23);
            this.lrMarginsNumeric.Visible = false;
            this.lrMarginsNumeric.ValueChanged += new System.EventHandler(this.OnMarginsLrChanged);
            // 
            // watermarkImageBox
            // 
            this.watermarkImageBox.AllowDrop = true;
            this.watermarkImageBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.watermarkImageBox.BorderColor = System.Drawing.Color.Gainsboro;
            this.watermarkImageBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.watermarkImageBox.HotTrack = false;
            this.watermarkImageBox.Location = new System.Drawing.Point(18, 100);
            this.watermarkImageBox.Name = "watermarkImageBox";
            this.watermarkImageBox.Size = new System.Drawing.Size(333, 23);
            this.watermarkImageBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnImageDragDrop);
            this.watermarkImageBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnImageDragEnter);
            // 
            // watermarkButton
            // 
            this.watermarkButton.BackColor = System.Drawing.Color.Gainsboro;
            this.watermarkButton.FlatAppearance.BorderSize = 0;
            this.watermarkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.watermarkButton.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.watermarkButton.Location = new System.Drawing.Point(351, 100);
            this.watermarkButton.Name = "watermarkButton";
            this.watermarkButton.Size = new System.Drawing.Size(40, 23);
            this.watermarkButton.Text = "...";
            this.watermarkButton.UseVisualStyleBackColor = false;
            this.watermarkButton.Click += new System.EventHandler(this.BrowseWatermarkImage);
            // 
            // footerPanel
            // 
            this.footerPanel.Controls.Add(this.multithreadCheck);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.footerPanel.Location = new System.Drawing.Point(0, 584);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(430, 32);
            // 
            // multithreadCheck
            // 
            this.multithreadCheck.AutoSize = true;
            this.multithreadCheck.BorderColor = System.Drawing.Color.Gray;
            this.multithreadCheck.BtnStyle = JPGCompress.dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.multithreadCheck.CheckBoxToText = 5;
            this.multithreadCheck.CText = "多线程执行";
            this.multithreadCheck.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.multithreadCheck.Location = new System.Drawing.Point(12, 6);
            this.multithreadCheck.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.multithreadCheck.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.multithreadCheck.Name = "multithreadCheck";
            this.multithreadCheck.Size = new System.Drawing.Size(123, 19);
            this.multithreadCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // 
            // JpgMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.previewPanel);
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.titlePanel);
            this.Controls.Add(this.toolbarPanel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = Properties.Resources.GetJcIcon();
            this.Name = "JpgMain";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "图片批量处理";
            this.Click += new System.EventHandler(this.jpgmain_Click);
            this.Load += new System.EventHandler(this.OnStartUpdateCheck);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawFormBorder);
            this.listContextMenu.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minimizeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maximizeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBox)).EndInit();
            this.titlePanel.ResumeLayout(false);
            this.toolbarGroup.ResumeLayout(false);
            this.toolbarGroup.PerformLayout();
            this.languageStrip.ResumeLayout(false);
            this.languageStrip.PerformLayout();
            this.statusPanel.ResumeLayout(false);
            this.statusPanel.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.previewPanel.ResumeLayout(false);
            this.sourceGroup.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spareBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageBox)).EndInit();
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            this.savePathGroup.ResumeLayout(false);
            this.savePathGroup.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.compressPanel.ResumeLayout(false);
            this.qualityGroup.ResumeLayout(false);
            this.qualityGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qualityTrackBar)).EndInit();
            this.clipPanel.ResumeLayout(false);
            this.clipGroup.ResumeLayout(false);
            this.clipGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clipTopBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clipBottomBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clipLeftBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clipRightBox)).EndInit();
            this.resizePanel.ResumeLayout(false);
            this.resizeGroup.ResumeLayout(false);
            this.resizeGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resizeWidthBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resizeHeightBox)).EndInit();
            this.watermarkPanel.ResumeLayout(false);
            this.watermarkGroup.ResumeLayout(false);
            this.watermarkGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbMarginsNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrMarginsNumeric)).EndInit();
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private void OnAboutButtonClick(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }

        private void OnSetButtonClick(object sender, EventArgs e)
        {
            new Set { firstImagePath = this.firstImagePath }.ShowDialog();
        }
    }
}
