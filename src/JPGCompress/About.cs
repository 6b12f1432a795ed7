/*
 * Shows a borderless About dialog. The constructor builds the controls, then replaces their
 * designer texts with localized strings and with values read from the executing assembly's
 * attributes. Because FormBorderStyle is None, the form draws its own frame. A title panel holds a
 * close picture box that swaps images on hover and closes the form on a left press, and a Paint
 * handler draws a dark gray border around the client area. Three link labels hand a web or mailto
 * target to the shell, and any exception from that launch is swallowed so the dialog stays open.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using JPGCompress.Properties;
namespace JPGCompress
{
    /// @cond
    public class About : Form
    {
    private System.ComponentModel.IContainer components;
    private Label labelProductName;
    private Label labelVersion;
    private Label labelCopyright;
    private PictureBox logoPictureBox;
    private LinkLabel labelCompanyName;
    private PictureBox pictureBox1;
    private LinkLabel linkLabel1;
    private Panel panelTitle;
    private PictureBox picClose;
    private Label labTitle;
    private LinkLabel linkLabel2;

    /// <summary>
    /// Initialize a new instance
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public About()
    {
        // Dispose disposes this container only when it is non-null, so leaving it null skips that
        // step.
        components = null;
        // Must run before the text assignments below, since it creates every label they write to;
        // the designer texts it sets are replaced here.
        InitializeComponent();
        this.labTitle.Text = String.Format(LanguageOperation.ResStr("_A004"));
        this.labelProductName.Text = LanguageOperation.ResStr("_A025");
        this.labelVersion.Text = String.Format(LanguageOperation.ResStr("_A005") + " {0}", AssemblyVersion);
        this.labelCopyright.Text = AssemblyCopyright;
        this.labelCompanyName.Text = "http://author.example";
        this.linkLabel1.Text = "contact@author.example";
        this.linkLabel2.Text = "support@mail.example";
    }

    #region 程序集属性访问器

    public string AssemblyTitle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            // Uses the first title attribute only when it is present and non-empty; otherwise it
            // falls back to the assembly's file name without extension, taken from its code base.
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            if (attributes.Length > 0)
            {
                AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                if (titleAttribute.Title != "")
                {
                    return titleAttribute.Title;
                }
            }
            return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
        }
    }

    public string AssemblyVersion
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }

    public string AssemblyDescription
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyDescriptionAttribute)attributes[0]).Description;
        }
    }

    public string AssemblyProduct
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyProductAttribute)attributes[0]).Product;
        }
    }

    public string AssemblyCopyright
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
        }
    }

    public string AssemblyCompany
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyCompanyAttribute)attributes[0]).Company;
        }
    }
    #endregion

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void labelCompanyName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Marks the link visited before launching, and the empty catch ignores any launch failure,
        // such as no registered browser.
        try
        {
            this.labelCompanyName.LinkVisited = true;
            System.Diagnostics.Process.Start("http://author.example");
        }
        catch
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Follows the same launch-and-ignore pattern as the web link, but uses a mailto target
        // that the shell routes to the default mail client.
        try
        {
            this.labelCompanyName.LinkVisited = true;
            System.Diagnostics.Process.Start("mailto:contact@author.example");
        }
        catch
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        try
        {
            this.labelCompanyName.LinkVisited = true;
            System.Diagnostics.Process.Start("mailto:support@mail.example");
        }
        catch
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void About_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            this.labTitle.Focus();
            // Draws the only visible edge of the form, since the border style is None; it runs on
            // every Paint, so the border follows the client rectangle after a resize.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.DarkGray, ButtonBorderStyle.Solid);
        }
        catch
        {
        }
    }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            // Closes on press rather than release, and ignores the right and middle buttons.
            if (e.Button == MouseButtons.Left)
            {
                this.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            // Enter and Leave must stay paired: Leave restores the off image and the WhiteSmoke
            // background, which match the form's own back color.
            this.picClose.Image = Resources.GetOnCloseImage();
            this.picClose.BackColor = Color.White;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            this.picClose.Image = Resources.GetOffCloseImage();
            this.picClose.BackColor = Color.WhiteSmoke;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all controls between SuspendLayout and ResumeLayout, so layout runs
        /// once at the end; picClose's first image comes from the form's resource file, while the
        /// hover images come from Resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.labelProductName = new Label();
            this.labelVersion = new Label();
            this.labelCopyright = new Label();
            this.labelCompanyName = new LinkLabel();
            this.logoPictureBox = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.linkLabel1 = new LinkLabel();
            this.panelTitle = new Panel();
            this.picClose = new PictureBox();
            this.labTitle = new Label();
            this.linkLabel2 = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new Point(147, 64);
            this.labelProductName.Margin = new Padding(0);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new Size(164, 17);
            this.labelProductName.TabIndex = 2;
            this.labelProductName.Text = "名称:  JPG 批量修整压缩工具";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new Point(147, 88);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(110, 17);
            this.labelVersion.TabIndex = 3;
            this.labelVersion.Text = "版本:      0.1.0.500";
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Location = new Point(147, 112);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new Size(194, 17);
            this.labelCopyright.TabIndex = 4;
            this.labelCopyright.Text = "Copyright: 版权所有 (C) Author 2014";
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.AutoSize = true;
            this.labelCompanyName.LinkBehavior = LinkBehavior.HoverUnderline;
            this.labelCompanyName.Location = new Point(147, 138);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new Size(39, 17);
            this.labelCompanyName.TabIndex = 22;
            this.labelCompanyName.TabStop = true;
            this.labelCompanyName.Text = "Email";
            this.labelCompanyName.LinkClicked += new LinkLabelLinkClickedEventHandler(this.labelCompanyName_LinkClicked);
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = Resources.GetJcPngImage();
            this.logoPictureBox.Location = new Point(22, 69);
            this.logoPictureBox.Margin = new Padding(0);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new Size(96, 96);
            this.logoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 18;
            this.logoPictureBox.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.Image = Resources.GetGqImage();
            this.pictureBox1.Location = new Point(326, 34);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(38, 26);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new Point(147, 160);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(39, 17);
            this.linkLabel1.TabIndex = 23;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Email";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelTitle.BackColor = Color.Transparent;
            this.panelTitle.Controls.Add(this.picClose);
            this.panelTitle.Controls.Add(this.labTitle);
            this.panelTitle.Location = new Point(1, 1);
            this.panelTitle.Margin = new Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(392, 30);
            this.panelTitle.TabIndex = 25;
            // 
            // picClose
            // 
            this.picClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picClose.BackColor = Color.WhiteSmoke;
            this.picClose.Image = (Image)resources.GetObject("picClose.Image");
            this.picClose.Location = new Point(356, 0);
            this.picClose.Margin = new Padding(0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new Size(36, 24);
            this.picClose.TabIndex = 2;
            this.picClose.TabStop = false;
            this.picClose.MouseDown += new MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseEnter += new EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new EventHandler(this.picClose_MouseLeave);
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.ForeColor = Color.DimGray;
            this.labTitle.Location = new Point(7, 6);
            this.labTitle.Margin = new Padding(0);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new Size(32, 17);
            this.labTitle.TabIndex = 1;
            this.labTitle.Text = "关于";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel2.Location = new Point(147, 182);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new Size(39, 17);
            this.linkLabel2.TabIndex = 24;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Email";
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // About
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(394, 229);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelCompanyName);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelProductName);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(394, 229);
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Paint += new PaintEventHandler(this.About_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// @endcond
}
