/*
 * Shows a borderless WinForms help window with localized RTF text, and one button pages between
 * two resource texts. The title panel and title label share three mouse handlers: a left press
 * stores a drag offset and sets a flag, moves reposition the form while the flag is set, and any
 * release clears it. The close picture swaps its image on hover and closes the form on a left
 * press. On load the first text is shown, controls are relabelled unless the language code is
 * "zh-Hans", and the form is widened for "en".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace JPGCompress
{
	public class CmdHelp : Form
	{
		public CmdHelp()
		{
			InitializeComponent();
		}

		#region 重绘函数
		/// <summary>
		/// 重绘
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CmdHelp_Paint(object sender, PaintEventArgs e)
		{ 
			// The form has no system frame, so a gray border is drawn around the client area on
			// every repaint.
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ColorTranslator.FromHtml("#858585"), ButtonBorderStyle.Solid);
		}
		#endregion 重绘函数

		#region 关闭按钮函数
		/// <summary>
		/// 退出按扭单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void picClose_MouseDown(object sender, MouseEventArgs e)
		{
			// Only a left press closes the form, so other buttons are ignored.
			if (e.Button == MouseButtons.Left)
			{
				Close();
			}	
		}

		private void picClose_MouseEnter(object sender, EventArgs e)
		{
			picClose.Image = Properties.Resources.GetOnCloseImage();
			picClose.BackColor = Color.White;
		}

		private void picClose_MouseLeave(object sender, EventArgs e)
		{
			picClose.Image = Properties.Resources.GetOffCloseImage();
			picClose.BackColor = Color.WhiteSmoke;
		}
		#endregion 关闭按钮函数

		#region 移动窗体

		/// <summary>
		/// 定义一个坐标，该坐标记录鼠标在按下左键时鼠标与窗体的相对坐标。
		/// </summary>
		private Point _coord = new Point(0, 0);
		/// <summary>
		/// Set only by a left press on the title panel or label, and cleared by a mouse release on
		/// either.
		/// </summary>
		private bool canMove = false;
		/// <summary>
		/// 按下鼠标左键时记录鼠标与窗体的相对坐标
		/// 注意，不要在窗体的GotFocus事件中执行下面的代码，否则在点击窗体的控件时
		/// 窗体的location属性会发生改变
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Control_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Control c = sender as Control;
				if (c == panelTitle)
				{
					// The panel sits at (1,1) in the form, so its location is taken off as well.
					_coord = new Point(-e.X - c.Location.X, -e.Y - c.Location.Y);
				}
				else if (c == labTitle)
				{
					// labTitle sits inside panelTitle, so its MouseEventArgs are relative to the
					// label; subtracting the label's and the panel's locations turns them into form
					// coordinates. Example: label at (7,6), click at (10,5) gives an offset of
					// (-18,-12).
					_coord = new Point(-e.X - c.Location.X - panelTitle.Location.X, -e.Y - c.Location.Y - panelTitle.Location.Y);
				}
				canMove = true;
			}
		}
		private void Control_MouseUp(object sender, MouseEventArgs e)
		{
			canMove = false;
		}

		/// <summary>
		/// 鼠标移动，从按下鼠标左键到释放鼠标左键的过程
		/// 窗体处于鼠标移动状态
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Control_MouseMove(object sender, MouseEventArgs e)
		{
			// The screen cursor plus the stored negative offset gives the form's new top-left:
			// with an offset of (-18,-12) and the cursor at (500,300), the form moves to
			// (482,288).
			if (canMove)
			{
				//获取当前鼠标位置
				Point mousePos = Control.MousePosition;
				//将鼠标坐标偏移_coord中记录的值
				//_coord中记录的是鼠标在没有移动之前的坐标与窗体坐标的相对偏移位置
				mousePos.Offset(_coord.X, _coord.Y);
				//设置鼠标的位置
				Location = mousePos;
			}
		}
		#endregion 移动窗体

		/// <summary>
		/// 将焦点移到标题
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SetTitleFocus(object sender, EventArgs e)
		{
			labTitle.Focus();
		}

		/// <summary>
		/// 窗口打开时，初始文字框中只显示注释文字。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CmdInfo_Load(object sender, EventArgs e)
		{
			this.richTextBox1.Rtf = LanguageOperation.ResStr("_A009");
			// The RTF is loaded first, and ChangeLanguage is skipped for "zh-Hans".
			if (LanguageOperation.LanguageCode != "zh-Hans")
			{
				LanguageOperation.ChangeLanguage(this, this.Controls);
			}

			if (LanguageOperation.LanguageCode == "en")
			{
				// This replaces the designer width of 450 client pixels.
				this.Width = 500;
			}
			labTitle.Focus();
		}
        //显示或隐藏当前帮助页面所有信息
        private int showFlag = 1;
        
        /// <summary>
        /// showFlag only takes the values 1 and 2: the texts "_A009" and "_A010" alternate with
        /// forward and backward images, and any other value would leave everything unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            labTitle.Focus();
            if (showFlag == 1)
            {
                showFlag = 2;
                button1.Image = Properties.Resources.GetBackwardImage();
                richTextBox1.Rtf = LanguageOperation.ResStr("_A010");
            }
            else if (showFlag == 2)
            {
                showFlag = 1;
                button1.Image = Properties.Resources.GetForwardImage();
                richTextBox1.Rtf = LanguageOperation.ResStr("_A009");
            }
        }

		/// <summary>
		/// Nothing here adds to this container, so Dispose only reaches base.Dispose while it stays
		/// null.
		/// </summary>
		private IContainer components = null;
		private RichTextBox richTextBox1;
		private Panel panelTitle;
		private PictureBox picClose;
		private Label labTitle;
		private Button button1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The panel and the label are both wired to the drag handlers. Entering the button or
		/// leaving the form moves focus to the title label.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CmdHelp));
			this.richTextBox1 = new RichTextBox();
			this.panelTitle = new Panel();
			this.picClose = new PictureBox();
			this.labTitle = new Label();
			this.button1 = new Button();
			this.panelTitle.SuspendLayout();
			((ISupportInitialize)(this.picClose)).BeginInit();
			this.SuspendLayout();
			// 
			// richTextBox1
			// 
			this.richTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.richTextBox1.BackColor = Color.FromArgb(30, 30, 30);
			this.richTextBox1.BorderStyle = BorderStyle.None;
			this.richTextBox1.Location = new Point(6, 31);
			this.richTextBox1.Margin = new Padding(0);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.ScrollBars = RichTextBoxScrollBars.None;
			this.richTextBox1.Size = new Size(438, 562);
			this.richTextBox1.TabIndex = 30;
			this.richTextBox1.Text = "";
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
			this.panelTitle.Size = new Size(448, 30);
			this.panelTitle.TabIndex = 25;
			this.panelTitle.MouseDown += new MouseEventHandler(this.Control_MouseDown);
			this.panelTitle.MouseMove += new MouseEventHandler(this.Control_MouseMove);
			this.panelTitle.MouseUp += new MouseEventHandler(this.Control_MouseUp);
			// 
			// picClose
			// 
			this.picClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.picClose.BackColor = Color.WhiteSmoke;
			this.picClose.Image = (Image)resources.GetObject("picClose.Image");
			this.picClose.Location = new Point(412, 0);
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
			this.labTitle.BackColor = Color.Transparent;
			this.labTitle.ForeColor = Color.FromArgb(30, 30, 30);
			this.labTitle.Location = new Point(7, 6);
			this.labTitle.Margin = new Padding(0);
			this.labTitle.Name = "labTitle";
			this.labTitle.Size = new Size(80, 17);
			this.labTitle.TabIndex = 1;
			this.labTitle.Text = "参数命令说明";
			this.labTitle.MouseDown += new MouseEventHandler(this.Control_MouseDown);
			this.labTitle.MouseMove += new MouseEventHandler(this.Control_MouseMove);
			this.labTitle.MouseUp += new MouseEventHandler(this.Control_MouseUp);
			// 
			// button1
			// 
			this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatStyle = FlatStyle.Flat;
			this.button1.Image = (Image)resources.GetObject("button1.Image");
			this.button1.Location = new Point(408, 559);
			this.button1.Margin = new Padding(0);
			this.button1.Name = "button1";
			this.button1.Size = new Size(32, 32);
			this.button1.TabIndex = 31;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.button1.MouseEnter += new EventHandler(this.SetTitleFocus);
			// 
			// CmdHelp
			// 
			this.AutoScaleDimensions = new SizeF(7F, 17F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(30, 30, 30);
			this.ClientSize = new Size(450, 600);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.panelTitle);
			this.Controls.Add(this.richTextBox1);
			this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = Properties.Resources.GetJcIcon();
			this.Margin = new Padding(3, 4, 3, 4);
			this.Name = "CmdHelp";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "参数命令说明";
			this.Load += new EventHandler(this.CmdInfo_Load);
			this.Paint += new PaintEventHandler(this.CmdHelp_Paint);
			this.MouseLeave += new EventHandler(this.SetTitleFocus);
			this.panelTitle.ResumeLayout(false);
			this.panelTitle.PerformLayout();
			((ISupportInitialize)(this.picClose)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
