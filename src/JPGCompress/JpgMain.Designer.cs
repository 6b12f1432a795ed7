namespace JPGCompress
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class JpgMain
    {
        private Label heightLabel;
        private Button aboutButton;
        private Button setButton;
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
            this.components = new Container();
            this.imageList = new ImageList(this.components);
            this.listContextMenu = new ContextMenuStrip(this.components);
            this.previewMenuItem = new ToolStripMenuItem();
            this.contextSeparator1 = new ToolStripSeparator();
            this.addImagesMenuItem = new ToolStripMenuItem();
            this.addFolderMenuItem = new ToolStripMenuItem();
            this.contextSeparator4 = new ToolStripSeparator();
            this.renameMenuItem = new ToolStripMenuItem();
            this.propertiesMenuItem = new ToolStripMenuItem();
            this.contextSeparator3 = new ToolStripSeparator();
            this.removeMenuItem = new ToolStripMenuItem();
            this.contextSeparator2 = new ToolStripSeparator();
            this.selectAllMenuItem = new ToolStripMenuItem();
            this.addFilesWorker = new BackgroundWorker();
            this.compressWorker = new BackgroundWorker();
            this.scanWorker = new BackgroundWorker();
            this.fileDialog = new OpenFileDialog();
            this.folderDialog = new FolderBrowserDialog();
            this.refreshTimer = new Timer(this.components);
            this.toolTip = new ToolTip(this.components);
            this.toolbarPanel = new Panel();
            this.logoBox = new PictureBox();
            this.labTitle = new Label();
            this.minimizeBox = new PictureBox();
            this.maximizeBox = new PictureBox();
            this.closeBox = new PictureBox();
            this.titlePanel = new Panel();
            this.toolbarGroup = new GroupBox();
            this.addImagesButton = new Button();
            this.addFolderButton = new Button();
            this.findButton = new Button();
            this.removeButton = new Button();
            this.clearListButton = new Button();
            this.registerButton = new Button();
            this.contactButton = new Button();
            this.aboutButton = new Button();
            this.setButton = new Button();
            this.exitButton = new Button();
            this.languageStrip = new ToolStrip();
            this.languageButton = new ToolStripDropDownButton();
            this.MenuLanguage_chs = new ToolStripMenuItem();
            this.MenuLanguage_cht = new ToolStripMenuItem();
            this.MenuLanguage_eng = new ToolStripMenuItem();
            this.statusPanel = new Panel();
            this.statusStrip = new StatusStrip();
            this.statusLabel = new ToolStripStatusLabel();
            this.progressBar = new ToolStripProgressBar();
            this.outputSplitButton = new ToolStripSplitButton();
            this.timeLabel = new ToolStripStatusLabel();
            this.infoLabel = new ToolStripStatusLabel();
            this.previewPanel = new Panel();
            this.sourceGroup = new GroupBox();
            this.fileList = new ListViewControls.FileListView();
            this.nameColumn = new ColumnHeader();
            this.pathColumn = new ColumnHeader();
            this.sizeColumn = new ColumnHeader();
            this.statusColumn = new ColumnHeader();
            this.listScrollbar = new ZZYvScrollbar();
            this.bottomPanel = new Panel();
            this.bottomLogoBox = new PictureBox();
            this.dropHintLabel = new Label();
            this.startBox = new PictureBox();
            this.settingsPanel = new Panel();
            this.savePathGroup = new GroupBox();
            this.saveMode1Radio = new RadioButton();
            this.saveMode2Radio = new RadioButton();
            this.saveMode3Radio = new RadioButton();
            this.saveModeHintLabel = new Label();
            this.savePathBox = new DALMELINTextBox();
            this.savePathButton = new Button();
            this.compressCheck = new dalmelinCheckBox();
            this.clipCheck = new dalmelinCheckBox();
            this.keepExifCheck = new dalmelinCheckBox();
            this.resizeCheck = new dalmelinCheckBox();
            this.watermarkCheck = new dalmelinCheckBox();
            this.optionsPanel = new Panel();
            this.compressPanel = new Panel();
            this.qualityGroup = new GroupBox();
            this.lowQualityLabel = new Label();
            this.mediumQualityLabel = new Label();
            this.highQualityLabel = new Label();
            this.qualityTrackBar = new TrackBar();
            this.qualityLabel = new Label();
            this.qualityHintLabel = new Label();
            this.losslessCheck = new dalmelinCheckBox();
            this.clipPanel = new Panel();
            this.clipGroup = new GroupBox();
            this.clipTopLabel = new Label();
            this.clipTopBox = new NumericUpDown();
            this.clipBottomLabel = new Label();
            this.clipBottomBox = new NumericUpDown();
            this.clipLeftLabel = new Label();
            this.clipLeftBox = new NumericUpDown();
            this.clipRightLabel = new Label();
            this.clipRightBox = new NumericUpDown();
            this.clipUnitLabel = new Label();
            this.resizePanel = new Panel();
            this.resizeGroup = new GroupBox();
            this.customSizeRadio = new RadioButton();
            this.widthLabel = new Label();
            this.resizeWidthBox = new NumericUpDown();
            this.heightLabel = new Label();
            this.resizeHeightBox = new NumericUpDown();
            this.percentSizeRadio = new RadioButton();
            this.resizePercentBox = new DALMELINTextBox();
            this.percentSignLabel = new Label();
            this.ratioHintLabel = new Label();
            this.resizeHelpButton = new Button();
            this.watermarkPanel = new Panel();
            this.watermarkGroup = new GroupBox();
            this.locationCenterCheck = new dalmelinCheckBox();
            this.opacityLabel = new Label();
            this.opacityTextBox = new DALMELINTextBox();
            this.opacityPercentLabel = new Label();
            this.watermarkApplyButton = new Button();
            this.previewButton = new Button();
            this.locationTopLeftCheck = new dalmelinCheckBox();
            this.locationTopRightCheck = new dalmelinCheckBox();
            this.tbMarginsLabel = new Label();
            this.tbMarginsNumeric = new NumericUpDown();
            this.locationBottomLeftCheck = new dalmelinCheckBox();
            this.locationBottomRightCheck = new dalmelinCheckBox();
            this.lrMarginsLabel = new Label();
            this.lrMarginsNumeric = new NumericUpDown();
            this.watermarkImageBox = new DALMELINTextBox();
            this.watermarkButton = new Button();
            this.footerPanel = new Panel();
            this.multithreadCheck = new dalmelinCheckBox();
            this.listContextMenu.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            this.titlePanel.SuspendLayout();
            this.toolbarGroup.SuspendLayout();
            this.languageStrip.SuspendLayout();
            this.statusPanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.sourceGroup.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.settingsPanel.SuspendLayout();
            this.savePathGroup.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.compressPanel.SuspendLayout();
            this.qualityGroup.SuspendLayout();
            this.clipPanel.SuspendLayout();
            this.clipGroup.SuspendLayout();
            this.resizePanel.SuspendLayout();
            this.resizeGroup.SuspendLayout();
            this.watermarkPanel.SuspendLayout();
            this.watermarkGroup.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.SuspendLayout();
            // imageList: row icons by ImageIndex, 0 BMP, 1 JPG, 2 PNG
            this.imageList.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new Size(16, 16);
            this.imageList.Images.Add(Properties.Resources.GetConvertImage());
            this.imageList.Images.Add(Properties.Resources.GetJcPngImage());
            this.imageList.Images.Add(Properties.Resources.GetPreview16Image());
            // listContextMenu: ordered so that each selection case of HandleContextMenuOpening
            // shows its separators only between visible groups
            this.listContextMenu.Items.AddRange(new ToolStripItem[] {
            this.previewMenuItem,
            this.contextSeparator1,
            this.addImagesMenuItem,
            this.addFolderMenuItem,
            this.contextSeparator4,
            this.renameMenuItem,
            this.propertiesMenuItem,
            this.contextSeparator3,
            this.removeMenuItem,
            this.contextSeparator2,
            this.selectAllMenuItem});
            this.listContextMenu.Name = "listContextMenu";
            this.listContextMenu.Opening += new CancelEventHandler(this.HandleContextMenuOpening);
            // previewMenuItem
            this.previewMenuItem.Image = Properties.Resources.GetPreview16Image();
            this.previewMenuItem.Name = "cMenuPreview";
            this.previewMenuItem.Text = "预览图片";
            this.previewMenuItem.Click += new System.EventHandler(this.HandleViewImageClick);
            // contextSeparator1
            this.contextSeparator1.Name = "contextSeparator1";
            // addImagesMenuItem
            this.addImagesMenuItem.Image = Properties.Resources.GetAddImage();
            this.addImagesMenuItem.Name = "cMenuAdd";
            this.addImagesMenuItem.Text = "添加图片";
            this.addImagesMenuItem.Click += new System.EventHandler(this.HandleAddFilesClick);
            // addFolderMenuItem
            this.addFolderMenuItem.Image = Properties.Resources.GetFolderOpenImage();
            this.addFolderMenuItem.Name = "cMenuAddF";
            this.addFolderMenuItem.Text = "添加文件夹";
            this.addFolderMenuItem.Click += new System.EventHandler(this.HandleOpenFolderClick);
            // contextSeparator4
            this.contextSeparator4.Name = "contextSeparator4";
            // renameMenuItem
            this.renameMenuItem.Image = Properties.Resources.GetMenuRenameImage();
            this.renameMenuItem.Name = "cMenuRename";
            this.renameMenuItem.Text = "重命名";
            this.renameMenuItem.Click += new System.EventHandler(this.HandleRenameClick);
            // propertiesMenuItem
            this.propertiesMenuItem.Name = "cMenuProperty";
            this.propertiesMenuItem.Text = "属性";
            this.propertiesMenuItem.Click += new System.EventHandler(this.HandleShowPropertiesClick);
            // contextSeparator3
            this.contextSeparator3.Name = "contextSeparator3";
            // removeMenuItem
            this.removeMenuItem.Image = Properties.Resources.GetMenuRemoveImage();
            this.removeMenuItem.Name = "cMenuRemove";
            this.removeMenuItem.Text = "移除";
            this.removeMenuItem.Click += new System.EventHandler(this.RemoveSelectedItems);
            // contextSeparator2
            this.contextSeparator2.Name = "contextSeparator2";
            // selectAllMenuItem
            this.selectAllMenuItem.Name = "cMenuAll";
            this.selectAllMenuItem.Text = "全选";
            this.selectAllMenuItem.Click += new System.EventHandler(this.SelectAllItems);
            // addFilesWorker
            this.addFilesWorker.WorkerReportsProgress = true;
            this.addFilesWorker.DoWork += new DoWorkEventHandler(this.HandleAddFilesDoWork);
            this.addFilesWorker.ProgressChanged += new ProgressChangedEventHandler(this.HandleAddFilesProgressChanged);
            this.addFilesWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.HandleAddFilesCompleted);
            // compressWorker
            this.compressWorker.WorkerReportsProgress = true;
            this.compressWorker.WorkerSupportsCancellation = true;
            this.compressWorker.DoWork += new DoWorkEventHandler(this.HandleCompressDoWork);
            this.compressWorker.ProgressChanged += new ProgressChangedEventHandler(this.HandleCompressProgressChanged);
            this.compressWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnWorkerCompleted);
            // scanWorker
            this.scanWorker.WorkerReportsProgress = true;
            this.scanWorker.DoWork += new DoWorkEventHandler(this.HandleSearchDoWork);
            this.scanWorker.ProgressChanged += new ProgressChangedEventHandler(this.HandleSearchProgressChanged);
            this.scanWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.HandleSearchCompleted);
            // fileDialog
            this.fileDialog.Multiselect = true;
            // refreshTimer
            this.refreshTimer.Enabled = true;
            this.refreshTimer.Interval = 200;
            this.refreshTimer.Tick += new System.EventHandler(this.HandleRefreshStatus);
            // toolbarPanel: the title bar
            this.toolbarPanel.Controls.Add(this.logoBox);
            this.toolbarPanel.Controls.Add(this.labTitle);
            this.toolbarPanel.Controls.Add(this.minimizeBox);
            this.toolbarPanel.Controls.Add(this.maximizeBox);
            this.toolbarPanel.Controls.Add(this.closeBox);
            this.toolbarPanel.Dock = DockStyle.Top;
            this.toolbarPanel.Name = "toolbarPanel";
            this.toolbarPanel.Size = new Size(998, 30);
            this.toolbarPanel.MouseDown += new MouseEventHandler(this.HandleTitleBarMouseDown);
            this.toolbarPanel.MouseMove += new MouseEventHandler(this.HandleFormDragMouseMove);
            this.toolbarPanel.MouseUp += new MouseEventHandler(this.HandleTitleBarMouseUp);
            // logoBox
            this.logoBox.Image = Properties.Resources.GetJcPng22Image();
            this.logoBox.Location = new Point(6, 4);
            this.logoBox.Name = "logoBox";
            this.logoBox.Size = new Size(22, 22);
            this.logoBox.SizeMode = PictureBoxSizeMode.CenterImage;
            // labTitle
            this.labTitle.AutoSize = true;
            this.labTitle.ForeColor = Color.Gainsboro;
            this.labTitle.Location = new Point(32, 6);
            this.labTitle.Name = "labTitle";
            this.labTitle.Text = "图片批量处理";
            this.labTitle.MouseDown += new MouseEventHandler(this.HandleTitleBarMouseDown);
            this.labTitle.MouseMove += new MouseEventHandler(this.HandleFormDragMouseMove);
            this.labTitle.MouseUp += new MouseEventHandler(this.HandleTitleBarMouseUp);
            // minimizeBox
            this.minimizeBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.minimizeBox.BackColor = Color.FromArgb(64, 64, 64);
            this.minimizeBox.Image = Properties.Resources.GetOffMinimizeImage();
            this.minimizeBox.Location = new Point(888, 0);
            this.minimizeBox.Name = "minimizeBox";
            this.minimizeBox.Size = new Size(36, 24);
            this.minimizeBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.minimizeBox.MouseDown += new MouseEventHandler(this.OnTitleBoxMouseDown);
            this.minimizeBox.MouseEnter += new System.EventHandler(this.OnTitleBoxEnter);
            this.minimizeBox.MouseLeave += new System.EventHandler(this.OnTitleBoxLeave);
            // maximizeBox
            this.maximizeBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.maximizeBox.BackColor = Color.FromArgb(64, 64, 64);
            this.maximizeBox.Image = Properties.Resources.GetOffMaximizeImage();
            this.maximizeBox.Location = new Point(925, 0);
            this.maximizeBox.Name = "maximizeBox";
            this.maximizeBox.Size = new Size(36, 24);
            this.maximizeBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.maximizeBox.MouseDown += new MouseEventHandler(this.OnTitleBoxMouseDown);
            this.maximizeBox.MouseEnter += new System.EventHandler(this.OnTitleBoxEnter);
            this.maximizeBox.MouseLeave += new System.EventHandler(this.OnTitleBoxLeave);
            // closeBox
            this.closeBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.closeBox.BackColor = Color.FromArgb(64, 64, 64);
            this.closeBox.Image = Properties.Resources.GetOffCloseImage();
            this.closeBox.Location = new Point(962, 0);
            this.closeBox.Name = "closeBox";
            this.closeBox.Size = new Size(36, 24);
            this.closeBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.closeBox.MouseDown += new MouseEventHandler(this.OnTitleBoxMouseDown);
            this.closeBox.MouseEnter += new System.EventHandler(this.OnTitleBoxEnter);
            this.closeBox.MouseLeave += new System.EventHandler(this.OnTitleBoxLeave);
            // titlePanel: holds the toolbar
            this.titlePanel.Controls.Add(this.toolbarGroup);
            this.titlePanel.Dock = DockStyle.Top;
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Padding = new Padding(8, 0, 8, 2);
            this.titlePanel.Size = new Size(998, 48);
            // toolbarGroup
            this.toolbarGroup.Controls.Add(this.addImagesButton);
            this.toolbarGroup.Controls.Add(this.addFolderButton);
            this.toolbarGroup.Controls.Add(this.findButton);
            this.toolbarGroup.Controls.Add(this.removeButton);
            this.toolbarGroup.Controls.Add(this.clearListButton);
            this.toolbarGroup.Controls.Add(this.registerButton);
            this.toolbarGroup.Controls.Add(this.contactButton);
            this.toolbarGroup.Controls.Add(this.aboutButton);
            this.toolbarGroup.Controls.Add(this.setButton);
            this.toolbarGroup.Controls.Add(this.exitButton);
            this.toolbarGroup.Controls.Add(this.languageStrip);
            this.toolbarGroup.Dock = DockStyle.Fill;
            this.toolbarGroup.ForeColor = Color.WhiteSmoke;
            this.toolbarGroup.Name = "toolbarGroup";
            this.toolbarGroup.Size = new Size(982, 46);
            // addImagesButton: add files
            this.addImagesButton.BackColor = Color.FromArgb(60, 60, 60);
            this.addImagesButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.addImagesButton.FlatStyle = FlatStyle.Flat;
            this.addImagesButton.Location = new Point(8, 14);
            this.addImagesButton.Name = "addImagesButton";
            this.addImagesButton.Size = new Size(80, 27);
            this.addImagesButton.Text = "添加图片";
            this.addImagesButton.Click += new System.EventHandler(this.OnOpenFilesClick);
            // addFolderButton: add folder
            this.addFolderButton.BackColor = Color.FromArgb(60, 60, 60);
            this.addFolderButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.addFolderButton.FlatStyle = FlatStyle.Flat;
            this.addFolderButton.Location = new Point(92, 14);
            this.addFolderButton.Name = "addFolderButton";
            this.addFolderButton.Size = new Size(80, 27);
            this.addFolderButton.Text = "添加文件夹";
            this.addFolderButton.Click += new System.EventHandler(this.OnBrowseFolderClick);
            // findButton: find
            this.findButton.BackColor = Color.FromArgb(60, 60, 60);
            this.findButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.findButton.FlatStyle = FlatStyle.Flat;
            this.findButton.Location = new Point(176, 14);
            this.findButton.Name = "findButton";
            this.findButton.Size = new Size(80, 27);
            this.findButton.Text = "查找图片";
            this.findButton.Click += new System.EventHandler(this.HandleFindClick);
            // removeButton: remove selected
            this.removeButton.BackColor = Color.FromArgb(60, 60, 60);
            this.removeButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.removeButton.FlatStyle = FlatStyle.Flat;
            this.removeButton.Location = new Point(260, 14);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new Size(80, 27);
            this.removeButton.Text = "移除选中";
            this.removeButton.Click += new System.EventHandler(this.OnRemoveSelectedClick);
            // clearListButton: clear list
            this.clearListButton.BackColor = Color.FromArgb(60, 60, 60);
            this.clearListButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.clearListButton.FlatStyle = FlatStyle.Flat;
            this.clearListButton.Location = new Point(344, 14);
            this.clearListButton.Name = "clearListButton";
            this.clearListButton.Size = new Size(80, 27);
            this.clearListButton.Text = "清空列表";
            this.clearListButton.Click += new System.EventHandler(this.OnClearAllClick);
            // registerButton: register
            this.registerButton.BackColor = Color.FromArgb(60, 60, 60);
            this.registerButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.registerButton.FlatStyle = FlatStyle.Flat;
            this.registerButton.Location = new Point(428, 14);
            this.registerButton.Name = "registerButton";
            this.registerButton.Size = new Size(80, 27);
            this.registerButton.Text = "注册";
            this.registerButton.Click += new System.EventHandler(this.OnRegisterClick);
            // contactButton: contact
            this.contactButton.BackColor = Color.FromArgb(60, 60, 60);
            this.contactButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.contactButton.FlatStyle = FlatStyle.Flat;
            this.contactButton.Location = new Point(512, 14);
            this.contactButton.Name = "contactButton";
            this.contactButton.Size = new Size(80, 27);
            this.contactButton.Text = "联系我们";
            this.contactButton.Click += new System.EventHandler(this.OnContactQqClick);
            // aboutButton
            this.aboutButton.BackColor = Color.FromArgb(60, 60, 60);
            this.aboutButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.aboutButton.FlatStyle = FlatStyle.Flat;
            this.aboutButton.Location = new Point(596, 14);
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new Size(80, 27);
            this.aboutButton.Text = "关于";
            this.aboutButton.Click += new System.EventHandler(this.OnAboutButtonClick);
            // setButton
            this.setButton.BackColor = Color.FromArgb(60, 60, 60);
            this.setButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.setButton.FlatStyle = FlatStyle.Flat;
            this.setButton.Location = new Point(680, 14);
            this.setButton.Name = "setButton";
            this.setButton.Size = new Size(80, 27);
            this.setButton.Text = "操作选项";
            this.setButton.Click += new System.EventHandler(this.OnSetButtonClick);
            // exitButton: exit
            this.exitButton.BackColor = Color.FromArgb(60, 60, 60);
            this.exitButton.FlatAppearance.BorderColor = Color.FromArgb(100, 100, 100);
            this.exitButton.FlatStyle = FlatStyle.Flat;
            this.exitButton.Location = new Point(764, 14);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new Size(80, 27);
            this.exitButton.Text = "退出";
            this.exitButton.Click += new System.EventHandler(this.HandleExitClick);
            // languageStrip
            this.languageStrip.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.languageStrip.Dock = DockStyle.None;
            this.languageStrip.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.languageStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.languageStrip.Items.AddRange(new ToolStripItem[] {
            this.languageButton});
            this.languageStrip.Location = new Point(852, 14);
            this.languageStrip.Name = "languageStrip";
            this.languageStrip.Size = new Size(110, 27);
            // languageButton
            this.languageButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.MenuLanguage_chs,
            this.MenuLanguage_cht,
            this.MenuLanguage_eng});
            this.languageButton.Image = Properties.Resources.GetMenuLanguageImage();
            this.languageButton.Name = "languageButton";
            this.languageButton.Text = "Language";
            // MenuLanguage_chs
            this.MenuLanguage_chs.Name = "MenuLanguage_chs";
            this.MenuLanguage_chs.Text = "简体中文";
            this.MenuLanguage_chs.Click += new System.EventHandler(this.HandleLanguageMenuClick);
            // MenuLanguage_cht
            this.MenuLanguage_cht.Name = "MenuLanguage_cht";
            this.MenuLanguage_cht.Text = "繁體中文";
            this.MenuLanguage_cht.Click += new System.EventHandler(this.HandleLanguageMenuClick);
            // MenuLanguage_eng
            this.MenuLanguage_eng.Name = "MenuLanguage_eng";
            this.MenuLanguage_eng.Text = "English";
            this.MenuLanguage_eng.Click += new System.EventHandler(this.HandleLanguageMenuClick);
            // statusPanel
            this.statusPanel.Controls.Add(this.statusStrip);
            this.statusPanel.Dock = DockStyle.Bottom;
            this.statusPanel.Name = "statusPanel";
            this.statusPanel.Size = new Size(998, 24);
            // statusStrip
            this.statusStrip.BackColor = Color.FromArgb(0, 122, 204);
            this.statusStrip.Dock = DockStyle.Fill;
            this.statusStrip.ForeColor = Color.White;
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.statusLabel,
            this.progressBar,
            this.outputSplitButton,
            this.timeLabel,
            this.infoLabel});
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(998, 24);
            this.statusStrip.SizingGrip = false;
            // statusLabel: the row count, or the progress while working
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(15, 19);
            this.statusLabel.Text = "0";
            // progressBar
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(200, 18);
            this.progressBar.Visible = false;
            // outputSplitButton: shown while the find runs
            this.outputSplitButton.Image = Properties.Resources.GetQuickSearchImage();
            this.outputSplitButton.Name = "outputSplitButton";
            this.outputSplitButton.Size = new Size(32, 22);
            this.outputSplitButton.Visible = false;
            // timeLabel
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new Size(900, 19);
            this.timeLabel.Spring = true;
            // infoLabel
            this.infoLabel.IsLink = true;
            this.infoLabel.LinkColor = Color.White;
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new Size(32, 19);
            this.infoLabel.Text = "公告";
            this.infoLabel.Click += new System.EventHandler(this.OnAboutLinkClicked);
            // previewPanel: the list column
            this.previewPanel.Controls.Add(this.sourceGroup);
            this.previewPanel.Controls.Add(this.bottomPanel);
            this.previewPanel.Dock = DockStyle.Fill;
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Padding = new Padding(8, 4, 0, 0);
            this.previewPanel.Size = new Size(568, 616);
            // sourceGroup
            this.sourceGroup.Controls.Add(this.listScrollbar);
            this.sourceGroup.Controls.Add(this.fileList);
            this.sourceGroup.Dock = DockStyle.Fill;
            this.sourceGroup.ForeColor = Color.WhiteSmoke;
            this.sourceGroup.Name = "sourceGroup";
            this.sourceGroup.Size = new Size(560, 540);
            this.sourceGroup.Text = "图片列表";
            // fileList
            this.fileList.AllowDrop = true;
            this.fileList.BackColor = Color.FromArgb(45, 45, 48);
            this.fileList.BorderStyle = BorderStyle.None;
            this.fileList.Columns.AddRange(new ColumnHeader[] {
            this.nameColumn,
            this.pathColumn,
            this.sizeColumn,
            this.statusColumn});
            this.fileList.ContextMenuStrip = this.listContextMenu;
            this.fileList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.fileList.ForeColor = Color.WhiteSmoke;
            this.fileList.FullRowSelect = true;
            this.fileList.HeaderStyle = ColumnHeaderStyle.None;
            this.fileList.HideSelection = false;
            this.fileList.LabelEdit = true;
            this.fileList.Location = new Point(4, 22);
            this.fileList.Name = "fileList";
            this.fileList.Size = new Size(552, 514);
            this.fileList.SmallImageList = this.imageList;
            this.fileList.UseCompatibleStateImageBehavior = false;
            this.fileList.View = View.Details;
            this.fileList.AfterLabelEdit += new LabelEditEventHandler(this.HandleAfterLabelEdit);
            this.fileList.DrawItem += new DrawListViewItemEventHandler(this.HandleListViewDrawItem);
            this.fileList.DragDrop += new DragEventHandler(this.HandleDragDrop);
            this.fileList.DragEnter += new DragEventHandler(this.HandleDragEnter);
            this.fileList.KeyDown += new KeyEventHandler(this.HandleListViewKeyDown);
            // nameColumn
            this.nameColumn.Text = "名称";
            this.nameColumn.Width = 140;
            // pathColumn
            this.pathColumn.Text = "路径";
            this.pathColumn.Width = 210;
            // sizeColumn
            this.sizeColumn.Text = "大小";
            this.sizeColumn.Width = 90;
            // statusColumn
            this.statusColumn.Text = "状态";
            this.statusColumn.Width = 70;
            // listScrollbar: lies over the list's own scrollbar, shown while the rows overflow
            this.listScrollbar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.listScrollbar.Location = new Point(539, 22);
            this.listScrollbar.Name = "listScrollbar";
            this.listScrollbar.Size = new Size(17, 514);
            this.listScrollbar.Visible = false;
            this.listScrollbar.Scroll += new ScrollEventHandler(this.HandleListViewScroll);
            // bottomPanel: hint and the start box under the list
            this.bottomPanel.Controls.Add(this.bottomLogoBox);
            this.bottomPanel.Controls.Add(this.dropHintLabel);
            this.bottomPanel.Controls.Add(this.startBox);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new Size(560, 72);
            // bottomLogoBox
            this.bottomLogoBox.Image = Properties.Resources.GetJcPngImage();
            this.bottomLogoBox.Location = new Point(4, 12);
            this.bottomLogoBox.Name = "bottomLogoBox";
            this.bottomLogoBox.Size = new Size(48, 48);
            this.bottomLogoBox.SizeMode = PictureBoxSizeMode.Zoom;
            // dropHintLabel
            this.dropHintLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dropHintLabel.ForeColor = Color.Gainsboro;
            this.dropHintLabel.Location = new Point(60, 12);
            this.dropHintLabel.Name = "dropHintLabel";
            this.dropHintLabel.Size = new Size(330, 48);
            this.dropHintLabel.Text = "拖入图片或文件夹，选好选项后点击右边的开始";
            this.dropHintLabel.TextAlign = ContentAlignment.MiddleLeft;
            // startBox: the start box
            this.startBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.startBox.BackColor = Color.FromArgb(0, 122, 204);
            this.startBox.BackgroundImage = Properties.Resources.StartIcon();
            this.startBox.BackgroundImageLayout = ImageLayout.Zoom;
            this.startBox.Cursor = Cursors.Hand;
            this.startBox.Location = new Point(400, 8);
            this.startBox.Name = "startBox";
            this.startBox.Size = new Size(156, 56);
            this.startBox.Click += new System.EventHandler(this.StartCompression);
            this.startBox.MouseEnter += new System.EventHandler(this.OnTitleBoxEnter);
            this.startBox.MouseLeave += new System.EventHandler(this.OnTitleBoxLeave);
            // settingsPanel: the option column, laid out as the Set dialog
            this.settingsPanel.Controls.Add(this.savePathGroup);
            this.settingsPanel.Controls.Add(this.compressCheck);
            this.settingsPanel.Controls.Add(this.clipCheck);
            this.settingsPanel.Controls.Add(this.keepExifCheck);
            this.settingsPanel.Controls.Add(this.resizeCheck);
            this.settingsPanel.Controls.Add(this.watermarkCheck);
            this.settingsPanel.Controls.Add(this.optionsPanel);
            this.settingsPanel.Controls.Add(this.footerPanel);
            this.settingsPanel.Dock = DockStyle.Right;
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new Size(430, 616);
            // savePathGroup: 86 high, 90 with the folder box of mode 3
            this.savePathGroup.Controls.Add(this.saveMode1Radio);
            this.savePathGroup.Controls.Add(this.saveMode2Radio);
            this.savePathGroup.Controls.Add(this.saveMode3Radio);
            this.savePathGroup.Controls.Add(this.saveModeHintLabel);
            this.savePathGroup.Controls.Add(this.savePathBox);
            this.savePathGroup.Controls.Add(this.savePathButton);
            this.savePathGroup.ForeColor = Color.WhiteSmoke;
            this.savePathGroup.Location = new Point(12, 4);
            this.savePathGroup.Name = "savePathGroup";
            this.savePathGroup.Padding = new Padding(0);
            this.savePathGroup.Size = new Size(404, 86);
            this.savePathGroup.Text = "保存路径";
            // saveMode1Radio
            this.saveMode1Radio.AutoSize = true;
            this.saveMode1Radio.FlatStyle = FlatStyle.Flat;
            this.saveMode1Radio.Location = new Point(19, 24);
            this.saveMode1Radio.Name = "saveMode1Radio";
            this.saveMode1Radio.Size = new Size(85, 21);
            this.saveMode1Radio.Text = "覆盖原图片";
            this.saveMode1Radio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // saveMode2Radio
            this.saveMode2Radio.AutoSize = true;
            this.saveMode2Radio.Checked = true;
            this.saveMode2Radio.FlatStyle = FlatStyle.Flat;
            this.saveMode2Radio.Location = new Point(111, 24);
            this.saveMode2Radio.Name = "saveMode2Radio";
            this.saveMode2Radio.Size = new Size(97, 21);
            this.saveMode2Radio.Text = "原路径重命名";
            this.saveMode2Radio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // saveMode3Radio
            this.saveMode3Radio.AutoSize = true;
            this.saveMode3Radio.FlatStyle = FlatStyle.Flat;
            this.saveMode3Radio.Location = new Point(215, 24);
            this.saveMode3Radio.Name = "saveMode3Radio";
            this.saveMode3Radio.Size = new Size(109, 21);
            this.saveMode3Radio.Text = "保存到指定路径";
            this.saveMode3Radio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // saveModeHintLabel: what modes 1 and 2 do; SaveModeChanged sets the text
            this.saveModeHintLabel.AutoSize = true;
            this.saveModeHintLabel.Location = new Point(24, 56);
            this.saveModeHintLabel.Name = "saveModeHintLabel";
            this.saveModeHintLabel.Text = "说明: 不覆盖, 在原文件名后加 _Jc 保存. ";
            // savePathBox
            this.savePathBox.BackColor = Color.WhiteSmoke;
            this.savePathBox.BorderColor = Color.Gainsboro;
            this.savePathBox.BorderStyle = BorderStyle.FixedSingle;
            this.savePathBox.ForeColor = Color.Black;
            this.savePathBox.HotTrack = false;
            this.savePathBox.Location = new Point(18, 56);
            this.savePathBox.Name = "savePathBox";
            this.savePathBox.Size = new Size(333, 23);
            this.savePathBox.Visible = false;
            // savePathButton
            this.savePathButton.BackColor = Color.Gainsboro;
            this.savePathButton.FlatAppearance.BorderSize = 0;
            this.savePathButton.FlatStyle = FlatStyle.Flat;
            this.savePathButton.ForeColor = Color.FromArgb(64, 64, 64);
            this.savePathButton.Location = new Point(351, 56);
            this.savePathButton.Name = "savePathButton";
            this.savePathButton.Size = new Size(40, 23);
            this.savePathButton.Text = "...";
            this.savePathButton.Visible = false;
            this.savePathButton.Click += new System.EventHandler(this.BrowseSaveFolder);
            // compressCheck
            this.compressCheck.BorderColor = Color.Gray;
            this.compressCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.compressCheck.Checked = true;
            this.compressCheck.CText = "设置图片压缩";
            this.compressCheck.ForeColor = Color.WhiteSmoke;
            this.compressCheck.Location = new Point(39, 98);
            this.compressCheck.Name = "compressCheck";
            this.compressCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // clipCheck
            this.clipCheck.BorderColor = Color.Gray;
            this.clipCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.clipCheck.CText = "剪裁图片";
            this.clipCheck.ForeColor = Color.WhiteSmoke;
            this.clipCheck.Location = new Point(194, 98);
            this.clipCheck.Name = "clipCheck";
            this.clipCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // keepExifCheck
            this.keepExifCheck.BorderColor = Color.Gray;
            this.keepExifCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.keepExifCheck.CheckBoxToText = 1;
            this.keepExifCheck.Checked = true;
            this.keepExifCheck.CText = "保留Exif";
            this.keepExifCheck.ForeColor = Color.WhiteSmoke;
            this.keepExifCheck.Location = new Point(330, 100);
            this.keepExifCheck.Name = "keepExifCheck";
            this.keepExifCheck.CheckedChanged += new System.EventHandler(this.OnKeepExifChanged);
            // resizeCheck
            this.resizeCheck.BorderColor = Color.Gray;
            this.resizeCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.resizeCheck.CText = "调整图片大小";
            this.resizeCheck.ForeColor = Color.WhiteSmoke;
            this.resizeCheck.Location = new Point(39, 124);
            this.resizeCheck.Name = "resizeCheck";
            this.resizeCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // watermarkCheck
            this.watermarkCheck.BorderColor = Color.Gray;
            this.watermarkCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.watermarkCheck.CText = "水印";
            this.watermarkCheck.ForeColor = Color.WhiteSmoke;
            this.watermarkCheck.Location = new Point(194, 124);
            this.watermarkCheck.Name = "watermarkCheck";
            this.watermarkCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // optionsPanel: the four option panels, stacked
            this.optionsPanel.Controls.Add(this.watermarkPanel);
            this.optionsPanel.Controls.Add(this.resizePanel);
            this.optionsPanel.Controls.Add(this.clipPanel);
            this.optionsPanel.Controls.Add(this.compressPanel);
            this.optionsPanel.Location = new Point(12, 148);
            this.optionsPanel.Name = "optionsPanel";
            this.optionsPanel.Size = new Size(404, 426);
            // compressPanel
            this.compressPanel.Controls.Add(this.qualityGroup);
            this.compressPanel.Dock = DockStyle.Top;
            this.compressPanel.Name = "compressPanel";
            this.compressPanel.Size = new Size(404, 110);
            // qualityGroup
            this.qualityGroup.Controls.Add(this.lowQualityLabel);
            this.qualityGroup.Controls.Add(this.mediumQualityLabel);
            this.qualityGroup.Controls.Add(this.highQualityLabel);
            this.qualityGroup.Controls.Add(this.qualityTrackBar);
            this.qualityGroup.Controls.Add(this.qualityLabel);
            this.qualityGroup.Controls.Add(this.qualityHintLabel);
            this.qualityGroup.Controls.Add(this.losslessCheck);
            this.qualityGroup.ForeColor = Color.WhiteSmoke;
            this.qualityGroup.Location = new Point(0, 0);
            this.qualityGroup.Name = "qualityGroup";
            this.qualityGroup.Padding = new Padding(0);
            this.qualityGroup.Size = new Size(404, 106);
            this.qualityGroup.Text = "图片质量";
            // lowQualityLabel
            this.lowQualityLabel.AutoSize = true;
            this.lowQualityLabel.Location = new Point(59, 20);
            this.lowQualityLabel.Name = "lowQualityLabel";
            this.lowQualityLabel.Text = "低";
            // mediumQualityLabel
            this.mediumQualityLabel.AutoSize = true;
            this.mediumQualityLabel.Location = new Point(171, 20);
            this.mediumQualityLabel.Name = "mediumQualityLabel";
            this.mediumQualityLabel.Text = "中";
            // highQualityLabel
            this.highQualityLabel.AutoSize = true;
            this.highQualityLabel.Location = new Point(285, 20);
            this.highQualityLabel.Name = "highQualityLabel";
            this.highQualityLabel.Text = "高";
            // qualityTrackBar: positions 0 to 8 are qualities 28 to 92
            this.qualityTrackBar.LargeChange = 1;
            this.qualityTrackBar.Location = new Point(55, 37);
            this.qualityTrackBar.Maximum = 8;
            this.qualityTrackBar.Name = "qualityTrackBar";
            this.qualityTrackBar.Size = new Size(250, 45);
            this.qualityTrackBar.TickStyle = TickStyle.TopLeft;
            this.qualityTrackBar.Value = 4;
            this.qualityTrackBar.ValueChanged += new System.EventHandler(this.UpdateQualityFromSlider);
            // qualityLabel
            this.qualityLabel.AutoSize = true;
            this.qualityLabel.Location = new Point(315, 48);
            this.qualityLabel.Name = "qualityLabel";
            this.qualityLabel.Text = "60%";
            // qualityHintLabel
            this.qualityHintLabel.AutoSize = true;
            this.qualityHintLabel.Location = new Point(20, 82);
            this.qualityHintLabel.Name = "qualityHintLabel";
            this.qualityHintLabel.Text = "说明: 质量越高, 生成的大小越大";
            // losslessCheck
            this.losslessCheck.BorderColor = Color.Gray;
            this.losslessCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.losslessCheck.CheckBoxToText = 3;
            this.losslessCheck.CText = "不压缩(适合 bmp 转 jpg)";
            this.losslessCheck.Location = new Point(200, 82);
            this.losslessCheck.Name = "losslessCheck";
            this.losslessCheck.CheckedChanged += new System.EventHandler(this.UpdateQualityFromSlider);
            // clipPanel
            this.clipPanel.Controls.Add(this.clipGroup);
            this.clipPanel.Dock = DockStyle.Top;
            this.clipPanel.Enabled = false;
            this.clipPanel.Name = "clipPanel";
            this.clipPanel.Size = new Size(404, 92);
            // clipGroup
            this.clipGroup.Controls.Add(this.clipTopLabel);
            this.clipGroup.Controls.Add(this.clipTopBox);
            this.clipGroup.Controls.Add(this.clipBottomLabel);
            this.clipGroup.Controls.Add(this.clipBottomBox);
            this.clipGroup.Controls.Add(this.clipLeftLabel);
            this.clipGroup.Controls.Add(this.clipLeftBox);
            this.clipGroup.Controls.Add(this.clipRightLabel);
            this.clipGroup.Controls.Add(this.clipRightBox);
            this.clipGroup.Controls.Add(this.clipUnitLabel);
            this.clipGroup.ForeColor = Color.WhiteSmoke;
            this.clipGroup.Location = new Point(0, 2);
            this.clipGroup.Name = "clipGroup";
            this.clipGroup.Padding = new Padding(0);
            this.clipGroup.Size = new Size(404, 88);
            this.clipGroup.Text = "图片剪裁";
            // clipTopLabel
            this.clipTopLabel.AutoSize = true;
            this.clipTopLabel.Location = new Point(34, 25);
            this.clipTopLabel.Name = "clipTopLabel";
            this.clipTopLabel.Text = "上 剪切：";
            // clipTopBox
            this.clipTopBox.Location = new Point(99, 22);
            this.clipTopBox.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.clipTopBox.Name = "clipTopBox";
            this.clipTopBox.Size = new Size(56, 23);
            this.clipTopBox.ValueChanged += new System.EventHandler(this.SaveClipTop);
            // clipBottomLabel
            this.clipBottomLabel.AutoSize = true;
            this.clipBottomLabel.Location = new Point(180, 25);
            this.clipBottomLabel.Name = "clipBottomLabel";
            this.clipBottomLabel.Text = "下 剪切：";
            // clipBottomBox
            this.clipBottomBox.Location = new Point(244, 22);
            this.clipBottomBox.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.clipBottomBox.Name = "clipBottomBox";
            this.clipBottomBox.Size = new Size(56, 23);
            this.clipBottomBox.ValueChanged += new System.EventHandler(this.OnClipBottomChanged);
            // clipLeftLabel
            this.clipLeftLabel.AutoSize = true;
            this.clipLeftLabel.Location = new Point(34, 58);
            this.clipLeftLabel.Name = "clipLeftLabel";
            this.clipLeftLabel.Text = "左 剪切：";
            // clipLeftBox
            this.clipLeftBox.Location = new Point(99, 55);
            this.clipLeftBox.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.clipLeftBox.Name = "clipLeftBox";
            this.clipLeftBox.Size = new Size(56, 23);
            this.clipLeftBox.ValueChanged += new System.EventHandler(this.OnClipLeftChanged);
            // clipRightLabel
            this.clipRightLabel.AutoSize = true;
            this.clipRightLabel.Location = new Point(180, 58);
            this.clipRightLabel.Name = "clipRightLabel";
            this.clipRightLabel.Text = "右 剪切：";
            // clipRightBox
            this.clipRightBox.Location = new Point(244, 55);
            this.clipRightBox.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.clipRightBox.Name = "clipRightBox";
            this.clipRightBox.Size = new Size(56, 23);
            this.clipRightBox.ValueChanged += new System.EventHandler(this.OnClipRightChanged);
            // clipUnitLabel
            this.clipUnitLabel.AutoSize = true;
            this.clipUnitLabel.ForeColor = Color.LightCyan;
            this.clipUnitLabel.Location = new Point(320, 58);
            this.clipUnitLabel.Name = "clipUnitLabel";
            this.clipUnitLabel.Text = "单位: 像素";
            // resizePanel
            this.resizePanel.Controls.Add(this.resizeGroup);
            this.resizePanel.Dock = DockStyle.Top;
            this.resizePanel.Enabled = false;
            this.resizePanel.Name = "resizePanel";
            this.resizePanel.Size = new Size(404, 92);
            // resizeGroup: percent, or width and height (a 0 side follows the other)
            this.resizeGroup.Controls.Add(this.customSizeRadio);
            this.resizeGroup.Controls.Add(this.widthLabel);
            this.resizeGroup.Controls.Add(this.resizeWidthBox);
            this.resizeGroup.Controls.Add(this.heightLabel);
            this.resizeGroup.Controls.Add(this.resizeHeightBox);
            this.resizeGroup.Controls.Add(this.percentSizeRadio);
            this.resizeGroup.Controls.Add(this.resizePercentBox);
            this.resizeGroup.Controls.Add(this.percentSignLabel);
            this.resizeGroup.Controls.Add(this.ratioHintLabel);
            this.resizeGroup.Controls.Add(this.resizeHelpButton);
            this.resizeGroup.ForeColor = Color.WhiteSmoke;
            this.resizeGroup.Location = new Point(0, 2);
            this.resizeGroup.Name = "resizeGroup";
            this.resizeGroup.Padding = new Padding(0);
            this.resizeGroup.Size = new Size(404, 88);
            this.resizeGroup.Text = "图片调整大小";
            // customSizeRadio
            this.customSizeRadio.AutoSize = true;
            this.customSizeRadio.FlatStyle = FlatStyle.Flat;
            this.customSizeRadio.Location = new Point(19, 24);
            this.customSizeRadio.Name = "customSizeRadio";
            this.customSizeRadio.Size = new Size(61, 21);
            this.customSizeRadio.Text = "自定义";
            this.customSizeRadio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // widthLabel
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new Point(99, 26);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Text = "宽度：";
            this.widthLabel.Visible = false;
            // resizeWidthBox
            this.resizeWidthBox.Location = new Point(157, 23);
            this.resizeWidthBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.resizeWidthBox.Name = "resizeWidthBox";
            this.resizeWidthBox.Size = new Size(69, 23);
            this.resizeWidthBox.Visible = false;
            this.resizeWidthBox.ValueChanged += new System.EventHandler(this.OnResizeWidthChanged);
            // heightLabel
            this.heightLabel.AutoSize = true;
            this.heightLabel.Location = new Point(248, 26);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Text = "高度：";
            this.heightLabel.Visible = false;
            // resizeHeightBox
            this.resizeHeightBox.Location = new Point(306, 23);
            this.resizeHeightBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.resizeHeightBox.Name = "resizeHeightBox";
            this.resizeHeightBox.Size = new Size(69, 23);
            this.resizeHeightBox.Visible = false;
            this.resizeHeightBox.ValueChanged += new System.EventHandler(this.OnResizeHeightChanged);
            // percentSizeRadio
            this.percentSizeRadio.AutoSize = true;
            this.percentSizeRadio.Checked = true;
            this.percentSizeRadio.FlatStyle = FlatStyle.Flat;
            this.percentSizeRadio.Location = new Point(19, 57);
            this.percentSizeRadio.Name = "percentSizeRadio";
            this.percentSizeRadio.Size = new Size(61, 21);
            this.percentSizeRadio.Text = "百分比";
            this.percentSizeRadio.CheckedChanged += new System.EventHandler(this.SaveModeChanged);
            // resizePercentBox
            this.resizePercentBox.BackColor = Color.WhiteSmoke;
            this.resizePercentBox.BorderColor = Color.Gainsboro;
            this.resizePercentBox.BorderStyle = BorderStyle.FixedSingle;
            this.resizePercentBox.HotTrack = false;
            this.resizePercentBox.Location = new Point(110, 56);
            this.resizePercentBox.Name = "resizePercentBox";
            this.resizePercentBox.Size = new Size(40, 23);
            this.resizePercentBox.Text = "0";
            this.resizePercentBox.TextChanged += new System.EventHandler(this.OnResizePercentageChanged);
            // percentSignLabel
            this.percentSignLabel.AutoSize = true;
            this.percentSignLabel.Location = new Point(152, 59);
            this.percentSignLabel.Name = "percentSignLabel";
            this.percentSignLabel.Text = "%";
            // ratioHintLabel
            this.ratioHintLabel.AutoSize = true;
            this.ratioHintLabel.ForeColor = Color.LightCyan;
            this.ratioHintLabel.Location = new Point(180, 59);
            this.ratioHintLabel.Name = "ratioHintLabel";
            this.ratioHintLabel.Text = "宽或高为 0 时按比例";
            // resizeHelpButton: the options help
            this.resizeHelpButton.FlatStyle = FlatStyle.Flat;
            this.resizeHelpButton.Location = new Point(315, 55);
            this.resizeHelpButton.Name = "resizeHelpButton";
            this.resizeHelpButton.Size = new Size(60, 25);
            this.resizeHelpButton.Text = "说明";
            this.resizeHelpButton.Click += new System.EventHandler(this.ShowResizeHelp);
            // watermarkPanel
            this.watermarkPanel.Controls.Add(this.watermarkGroup);
            this.watermarkPanel.Dock = DockStyle.Top;
            this.watermarkPanel.Enabled = false;
            this.watermarkPanel.Name = "watermarkPanel";
            this.watermarkPanel.Size = new Size(404, 132);
            // watermarkGroup
            this.watermarkGroup.Controls.Add(this.locationCenterCheck);
            this.watermarkGroup.Controls.Add(this.opacityLabel);
            this.watermarkGroup.Controls.Add(this.opacityTextBox);
            this.watermarkGroup.Controls.Add(this.opacityPercentLabel);
            this.watermarkGroup.Controls.Add(this.watermarkApplyButton);
            this.watermarkGroup.Controls.Add(this.previewButton);
            this.watermarkGroup.Controls.Add(this.locationTopLeftCheck);
            this.watermarkGroup.Controls.Add(this.locationTopRightCheck);
            this.watermarkGroup.Controls.Add(this.tbMarginsLabel);
            this.watermarkGroup.Controls.Add(this.tbMarginsNumeric);
            this.watermarkGroup.Controls.Add(this.locationBottomLeftCheck);
            this.watermarkGroup.Controls.Add(this.locationBottomRightCheck);
            this.watermarkGroup.Controls.Add(this.lrMarginsLabel);
            this.watermarkGroup.Controls.Add(this.lrMarginsNumeric);
            this.watermarkGroup.Controls.Add(this.watermarkImageBox);
            this.watermarkGroup.Controls.Add(this.watermarkButton);
            this.watermarkGroup.ForeColor = Color.WhiteSmoke;
            this.watermarkGroup.Location = new Point(0, 2);
            this.watermarkGroup.Name = "watermarkGroup";
            this.watermarkGroup.Padding = new Padding(0);
            this.watermarkGroup.Size = new Size(404, 128);
            this.watermarkGroup.Text = "图片水印";
            // locationCenterCheck: centre
            this.locationCenterCheck.BorderColor = Color.Gray;
            this.locationCenterCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationCenterCheck.CheckBoxToText = 1;
            this.locationCenterCheck.Checked = true;
            this.locationCenterCheck.CText = "中心";
            this.locationCenterCheck.Location = new Point(73, 21);
            this.locationCenterCheck.Name = "chk_R_Center";
            this.locationCenterCheck.Tag = "0";
            this.locationCenterCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // opacityLabel
            this.opacityLabel.AutoSize = true;
            this.opacityLabel.Location = new Point(153, 21);
            this.opacityLabel.Name = "opacityLabel";
            this.opacityLabel.Text = "透明度：";
            // opacityTextBox
            this.opacityTextBox.BackColor = Color.WhiteSmoke;
            this.opacityTextBox.BorderColor = Color.Gainsboro;
            this.opacityTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.opacityTextBox.HotTrack = false;
            this.opacityTextBox.Location = new Point(210, 18);
            this.opacityTextBox.Name = "opacityTextBox";
            this.opacityTextBox.Size = new Size(35, 23);
            this.opacityTextBox.Text = "50";
            this.opacityTextBox.TextChanged += new System.EventHandler(this.OnOpacityChanged);
            // opacityPercentLabel
            this.opacityPercentLabel.AutoSize = true;
            this.opacityPercentLabel.Location = new Point(247, 21);
            this.opacityPercentLabel.Name = "opacityPercentLabel";
            this.opacityPercentLabel.Text = "%";
            // watermarkApplyButton: applies the opacity to the watermark image
            this.watermarkApplyButton.FlatStyle = FlatStyle.Flat;
            this.watermarkApplyButton.Location = new Point(272, 17);
            this.watermarkApplyButton.Name = "watermarkApplyButton";
            this.watermarkApplyButton.Size = new Size(50, 25);
            this.watermarkApplyButton.Text = "应用";
            this.watermarkApplyButton.Click += new System.EventHandler(this.OnWatermarkApplyClick);
            // previewButton: the preview button
            this.previewButton.BackColor = Color.FromArgb(64, 64, 64);
            this.previewButton.FlatAppearance.BorderColor = Color.RoyalBlue;
            this.previewButton.FlatAppearance.BorderSize = 0;
            this.previewButton.FlatStyle = FlatStyle.Flat;
            this.previewButton.Location = new Point(331, 17);
            this.previewButton.Name = "btnPreview";
            this.previewButton.Size = new Size(60, 25);
            this.previewButton.Text = "预览";
            this.previewButton.Click += new System.EventHandler(this.PreviewWatermark);
            this.previewButton.MouseEnter += new System.EventHandler(this.ShowMarginTooltip);
            this.previewButton.MouseLeave += new System.EventHandler(this.HideTooltip);
            // locationTopLeftCheck: top left
            this.locationTopLeftCheck.BorderColor = Color.Gray;
            this.locationTopLeftCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationTopLeftCheck.CheckBoxToText = 1;
            this.locationTopLeftCheck.CText = "左上角";
            this.locationTopLeftCheck.Location = new Point(18, 47);
            this.locationTopLeftCheck.Name = "chk_R_TopLeft";
            this.locationTopLeftCheck.Tag = "0";
            this.locationTopLeftCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // locationTopRightCheck: top right
            this.locationTopRightCheck.BorderColor = Color.Gray;
            this.locationTopRightCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationTopRightCheck.CheckBoxToText = 1;
            this.locationTopRightCheck.CText = "右上角";
            this.locationTopRightCheck.Location = new Point(122, 47);
            this.locationTopRightCheck.Name = "chk_R_TopRight";
            this.locationTopRightCheck.Tag = "0";
            this.locationTopRightCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // tbMarginsLabel: the top/bottom margin label
            this.tbMarginsLabel.AutoSize = true;
            this.tbMarginsLabel.Location = new Point(229, 48);
            this.tbMarginsLabel.Name = "lblTBMargins";
            this.tbMarginsLabel.Text = "下 边距：";
            this.tbMarginsLabel.Visible = false;
            this.tbMarginsLabel.MouseEnter += new System.EventHandler(this.ShowMarginTooltip);
            this.tbMarginsLabel.MouseLeave += new System.EventHandler(this.HideTooltip);
            // tbMarginsNumeric
            this.tbMarginsNumeric.Location = new Point(304, 45);
            this.tbMarginsNumeric.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.tbMarginsNumeric.Name = "tbMarginsNumeric";
            this.tbMarginsNumeric.Size = new Size(56, 23);
            this.tbMarginsNumeric.Visible = false;
            this.tbMarginsNumeric.ValueChanged += new System.EventHandler(this.OnMarginsTbChanged);
            // locationBottomLeftCheck: bottom left
            this.locationBottomLeftCheck.BorderColor = Color.Gray;
            this.locationBottomLeftCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationBottomLeftCheck.CheckBoxToText = 1;
            this.locationBottomLeftCheck.CText = "左下角";
            this.locationBottomLeftCheck.Location = new Point(18, 75);
            this.locationBottomLeftCheck.Name = "chk_R_BottomLeft";
            this.locationBottomLeftCheck.Tag = "0";
            this.locationBottomLeftCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // locationBottomRightCheck: bottom right
            this.locationBottomRightCheck.BorderColor = Color.Gray;
            this.locationBottomRightCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_16_2;
            this.locationBottomRightCheck.CheckBoxToText = 1;
            this.locationBottomRightCheck.CText = "右下角";
            this.locationBottomRightCheck.Location = new Point(122, 75);
            this.locationBottomRightCheck.Name = "chk_R_BottomRight";
            this.locationBottomRightCheck.Tag = "0";
            this.locationBottomRightCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // lrMarginsLabel: the left/right margin label
            this.lrMarginsLabel.AutoSize = true;
            this.lrMarginsLabel.Location = new Point(229, 76);
            this.lrMarginsLabel.Name = "lblLRMargins";
            this.lrMarginsLabel.Text = "右 边距：";
            this.lrMarginsLabel.Visible = false;
            this.lrMarginsLabel.MouseEnter += new System.EventHandler(this.ShowMarginTooltip);
            this.lrMarginsLabel.MouseLeave += new System.EventHandler(this.HideTooltip);
            // lrMarginsNumeric
            this.lrMarginsNumeric.Location = new Point(304, 73);
            this.lrMarginsNumeric.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.lrMarginsNumeric.Name = "lrMarginsNumeric";
            this.lrMarginsNumeric.Size = new Size(56, 23);
            this.lrMarginsNumeric.Visible = false;
            this.lrMarginsNumeric.ValueChanged += new System.EventHandler(this.OnMarginsLrChanged);
            // watermarkImageBox
            this.watermarkImageBox.AllowDrop = true;
            this.watermarkImageBox.BackColor = Color.WhiteSmoke;
            this.watermarkImageBox.BorderColor = Color.Gainsboro;
            this.watermarkImageBox.BorderStyle = BorderStyle.FixedSingle;
            this.watermarkImageBox.HotTrack = false;
            this.watermarkImageBox.Location = new Point(18, 100);
            this.watermarkImageBox.Name = "watermarkImageBox";
            this.watermarkImageBox.Size = new Size(333, 23);
            this.watermarkImageBox.DragDrop += new DragEventHandler(this.OnImageDragDrop);
            this.watermarkImageBox.DragEnter += new DragEventHandler(this.OnImageDragEnter);
            // watermarkButton
            this.watermarkButton.BackColor = Color.Gainsboro;
            this.watermarkButton.FlatAppearance.BorderSize = 0;
            this.watermarkButton.FlatStyle = FlatStyle.Flat;
            this.watermarkButton.ForeColor = Color.FromArgb(64, 64, 64);
            this.watermarkButton.Location = new Point(351, 100);
            this.watermarkButton.Name = "watermarkButton";
            this.watermarkButton.Size = new Size(40, 23);
            this.watermarkButton.Text = "...";
            this.watermarkButton.Click += new System.EventHandler(this.BrowseWatermarkImage);
            // footerPanel
            this.footerPanel.Controls.Add(this.multithreadCheck);
            this.footerPanel.Dock = DockStyle.Bottom;
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new Size(430, 32);
            // multithreadCheck
            this.multithreadCheck.BorderColor = Color.Gray;
            this.multithreadCheck.BtnStyle = dalmelinCheckBox.BtnCheckBoxStyle.Style_19_1;
            this.multithreadCheck.CText = "多线程执行";
            this.multithreadCheck.ForeColor = Color.WhiteSmoke;
            this.multithreadCheck.Location = new Point(12, 6);
            this.multithreadCheck.Name = "multithreadCheck";
            this.multithreadCheck.CheckedChanged += new System.EventHandler(this.OptionCheckedChanged);
            // JpgMain
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(32, 32, 32);
            this.ClientSize = new Size(1000, 720);
            this.Controls.Add(this.previewPanel);
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.titlePanel);
            this.Controls.Add(this.toolbarPanel);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = Color.WhiteSmoke;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = Properties.Resources.GetJcIcon();
            this.Name = "JpgMain";
            this.Padding = new Padding(1);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "图片批量处理";
            this.Click += new System.EventHandler(this.jpgmain_Click);
            this.Shown += new System.EventHandler(this.OnStartUpdateCheck);
            this.Paint += new PaintEventHandler(this.DrawFormBorder);
            this.listContextMenu.ResumeLayout(false);
            this.toolbarPanel.ResumeLayout(false);
            this.toolbarPanel.PerformLayout();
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
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            this.savePathGroup.ResumeLayout(false);
            this.savePathGroup.PerformLayout();
            this.optionsPanel.ResumeLayout(false);
            this.compressPanel.ResumeLayout(false);
            this.qualityGroup.ResumeLayout(false);
            this.qualityGroup.PerformLayout();
            this.clipPanel.ResumeLayout(false);
            this.clipGroup.ResumeLayout(false);
            this.clipGroup.PerformLayout();
            this.resizePanel.ResumeLayout(false);
            this.resizeGroup.ResumeLayout(false);
            this.resizeGroup.PerformLayout();
            this.watermarkPanel.ResumeLayout(false);
            this.watermarkGroup.ResumeLayout(false);
            this.watermarkGroup.PerformLayout();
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
