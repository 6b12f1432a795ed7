/*
 * Shows a borderless modal message dialog with its own title bar. Show stores the text, caption,
 * buttons and icon in static fields and then builds the form, whose constructor creates the
 * controls and calls InitContext, which reads those fields to size the text box and form, place
 * the buttons and choose the icon and beep. On Load the form is recentered if it sits near the
 * left edge or above the screen, and the button captions come from LanguageOperation. The title
 * panel and label drag the window, and the close picture closes it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JPGCompress
{
	public class DALMELINMessageBox : Form
	{
		/// <summary>
		/// Negated offset of the press point from the form's top-left corner, added to the screen
		/// mouse position while dragging.
		/// </summary>
		private Point lastMouseClick;

		/// <summary>
		/// True from a left press on the title panel or label until mouse-up.
		/// </summary>
		private bool down;

		/// <summary>
		/// These statics must be set before construction, since InitContext reads them; they keep
		/// their values until the next Show call.
		/// </summary>
		public static string MsgString = "";

		public static string MsgTitle = "";

		public static MessageBoxButtons MsgButton = MessageBoxButtons.OK;

		public static MessageBoxIcon MsgIcon = MessageBoxIcon.None;

		private System.ComponentModel.IContainer components;

		private Panel panelTitle;

		private PictureBox picClose;

		private PictureBox picTitle;

		private Label labTitle;

		private Button btnCancel;

		private Button btnOK;

		private TextBox textBox1;

		private PictureBox picTip;

		private Button btnNo;

		private Button btnYes;
		[DllImport("user32.dll")]
		public static extern bool MessageBeep(uint uType);

		public DALMELINMessageBox()
		{
			this.InitializeComponent();
			this.InitContext();
		}

		private void DALMELINMessageBox_Load(object sender, EventArgs e)
		{
			// Recenters when X lies between -Width and 10 or Y is negative.
			if ((base.Location.X > -base.Width && base.Location.X < 10) || base.Location.Y < 0)
			{
				Rectangle bounds = Screen.GetBounds(this);
				base.Location = new Point(bounds.Width / 2 - base.Width / 2, bounds.Height / 2 - base.Height / 2);
			}
			this.btnYes.Text = LanguageOperation.ResStr("_A062");
			this.btnNo.Text = LanguageOperation.ResStr("_A063");
			this.btnOK.Text = LanguageOperation.ResStr("Set_button1");
			this.btnCancel.Text = LanguageOperation.ResStr("Set_button2");
		}

		private void InitContext()
		{
			this.Text = DALMELINMessageBox.MsgTitle;
			this.labTitle.Text = DALMELINMessageBox.MsgTitle;
			this.textBox1.Text = DALMELINMessageBox.MsgString;
			// Starts at a 270-pixel minimum text width.
			int textWidth = 270;
			string[] lines = this.textBox1.Lines;
			int lineCount = lines.Length;
			int extraRows = 0;
			for (int i = 0; i < lineCount; i++)
			{
				int width = (int)this.textBox1.CreateGraphics().MeasureString(lines[i], this.textBox1.Font).Width;
				// Widths strictly between 270 and 420 widen the box; 270 and 420 exactly are
				// ignored.
				if (width > 270 && width < 420 && width > textWidth)
				{
					textWidth = width;
				}
				// Lines over 420 pixels cap the width at 420 and add rows: one extra row above
				// 420, three above 840 (1 + 2).
				if (width > 420)
				{
					textWidth = 420;
					extraRows++;
				}
				if (width > 840)
				{
					textWidth = 420;
					extraRows += 2;
				}
			}
			// Each row is 17 pixels. Example: two lines, one 500 pixels wide, give 3 rows, height
			// 53, and a form of 500 by 177.
			int textHeight = (lineCount + extraRows) * 17 + 2;
			if (textHeight > Screen.GetWorkingArea(this).Height - 124)
			{
				textHeight = Screen.GetWorkingArea(this).Height - 124;
			}
			base.Width = textWidth + 80;
			base.Height = textHeight + 124;
			this.textBox1.Width = textWidth;
			this.textBox1.Height = textHeight;
			this.textBox1.Visible = true;
			// Bottom-right slot for the rightmost button; a second button goes 12 pixels to its
			// left.
			Point location = new Point(base.Width - this.btnOK.Width - 15, base.Height - this.btnOK.Height - 10);
			switch (DALMELINMessageBox.MsgButton)
			{
			case MessageBoxButtons.OK:
				this.btnOK.Visible = true;
				this.btnOK.Location = location;
				break;
			case MessageBoxButtons.OKCancel:
				this.btnOK.Visible = true;
				this.btnCancel.Visible = true;
				this.btnCancel.Location = location;
				this.btnOK.Location = new Point(location.X - this.btnOK.Width - 12, location.Y);
				break;
			case MessageBoxButtons.YesNo:
				this.btnYes.Visible = true;
				this.btnNo.Visible = true;
				this.btnNo.Location = location;
				this.btnYes.Location = new Point(location.X - this.btnYes.Width - 12, location.Y);
				break;
			}
			switch (DALMELINMessageBox.MsgIcon)
			{
			case MessageBoxIcon.None:
				this.picTip.Visible = false;
				break;
			// MessageBoxIcon.Hand, Exclamation and Asterisk are 16, 48 and 64, so each beep gets
			// its icon's own value. Any other icon, such as Question, keeps the designer image and
			// makes no beep.
			case MessageBoxIcon.Hand:
				this.picTip.Image = Properties.Resources.GetMsg02Image();
				DALMELINMessageBox.MessageBeep(16u);
				break;
			case MessageBoxIcon.Exclamation:
				this.picTip.Image = Properties.Resources.GetMsg03Image();
				DALMELINMessageBox.MessageBeep(48u);
				break;
			case MessageBoxIcon.Asterisk:
				this.picTip.Image = Properties.Resources.GetMsg01Image();
				DALMELINMessageBox.MessageBeep(64u);
				break;
			}
		}

		/// <summary>
		/// Attached to the form's Paint event, so the border is drawn around the whole client area.
		/// </summary>
		private void panelTitle_Paint(object sender, PaintEventArgs e)
		{
			ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, ColorTranslator.FromHtml("#3c3c3c"), ButtonBorderStyle.Solid);
		}

		private void picClose_MouseEnter(object sender, EventArgs e)
		{
			this.picClose.Image = Properties.Resources.GetOnCloseImage();
			this.picClose.BackColor = Color.White;
		}

		private void picClose_MouseLeave(object sender, EventArgs e)
		{
			this.picClose.Image = Properties.Resources.GetOffCloseImage();
			this.picClose.BackColor = Color.WhiteSmoke;
		}

		private void picClose_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Closing without a button leaves ShowDialog returning Cancel.
				base.Close();
			}
		}

		private void panelTitle_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Control control = sender as Control;
				if (control == this.panelTitle)
				{
					this.lastMouseClick = new Point(-e.X, -e.Y);
				}
				else if (control == this.labTitle)
				{
					// Label coordinates are label-relative, so its location is also subtracted.
					this.lastMouseClick = new Point(-e.X - control.Location.X, -e.Y - control.Location.Y);
				}
				this.down = true;
			}
		}

		private void panelTitle_MouseUp(object sender, MouseEventArgs e)
		{
			this.down = false;
		}

		private void panelTitle_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.down)
			{
				Point mousePosition = Control.MousePosition;
				mousePosition.Offset(this.lastMouseClick.X, this.lastMouseClick.Y);
				base.Location = mousePosition;
			}
		}

		private void btn_Enter(object sender, EventArgs e)
		{
			// Focus passes to the title label whenever a button receives it.
			this.labTitle.Focus();
		}

		public static DialogResult Show(string text)
		{
			return DALMELINMessageBox.Show(text, "");
		}

		public static DialogResult Show(string text, string caption)
		{
			return DALMELINMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			DALMELINMessageBox.MsgString = text;
			DALMELINMessageBox.MsgTitle = caption;
			DALMELINMessageBox.MsgButton = buttons;
			DALMELINMessageBox.MsgIcon = icon;
			// The form is disposed once ShowDialog returns the clicked button's DialogResult.
			using (DALMELINMessageBox dalmeLinMessageBox = new DALMELINMessageBox())
			{
				return dalmeLinMessageBox.ShowDialog();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each button carries a DialogResult, so clicking it ends ShowDialog. All buttons and the
		/// text box start hidden until InitContext shows them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(JPGCompress.DALMELINMessageBox));
			this.panelTitle = new Panel();
			this.picClose = new PictureBox();
			this.picTitle = new PictureBox();
			this.labTitle = new Label();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.textBox1 = new TextBox();
			this.picTip = new PictureBox();
			this.btnNo = new Button();
			this.btnYes = new Button();
			this.panelTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.picClose).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picTitle).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picTip).BeginInit();
			base.SuspendLayout();
			this.panelTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.panelTitle.BackColor = Color.WhiteSmoke;
			this.panelTitle.Controls.Add(this.picClose);
			this.panelTitle.Controls.Add(this.picTitle);
			this.panelTitle.Controls.Add(this.labTitle);
			this.panelTitle.Location = new Point(1, 1);
			this.panelTitle.Margin = new Padding(0);
			this.panelTitle.Name = "panelTitle";
			this.panelTitle.Size = new Size(348, 30);
			this.panelTitle.TabIndex = 24;
			this.panelTitle.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
			this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
			this.panelTitle.MouseUp += new MouseEventHandler(this.panelTitle_MouseUp);
			this.picClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.picClose.BackColor = Color.WhiteSmoke;
			this.picClose.Image = (Image)componentResourceManager.GetObject("picClose.Image");
			this.picClose.Location = new Point(312, 0);
			this.picClose.Margin = new Padding(0);
			this.picClose.Name = "picClose";
			this.picClose.Size = new Size(36, 24);
			this.picClose.TabIndex = 2;
			this.picClose.TabStop = false;
			this.picClose.MouseDown += new MouseEventHandler(this.picClose_MouseDown);
			this.picClose.MouseEnter += new EventHandler(this.picClose_MouseEnter);
			this.picClose.MouseLeave += new EventHandler(this.picClose_MouseLeave);
			this.picTitle.Image = Properties.Resources.GetMessageIcon16Image();
			this.picTitle.Location = new Point(7, 7);
			this.picTitle.Margin = new Padding(0);
			this.picTitle.Name = "picTitle";
			this.picTitle.Size = new Size(16, 16);
			this.picTitle.TabIndex = 1;
			this.picTitle.TabStop = false;
			this.labTitle.AutoSize = true;
			this.labTitle.BackColor = Color.WhiteSmoke;
			this.labTitle.ForeColor = Color.FromArgb(80, 80, 80);
			this.labTitle.Location = new Point(28, 7);
			this.labTitle.Margin = new Padding(0);
			this.labTitle.Name = "labTitle";
			this.labTitle.Size = new Size(32, 17);
			this.labTitle.TabIndex = 1;
			this.labTitle.Text = "提示";
			this.labTitle.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
			this.labTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
			this.labTitle.MouseUp += new MouseEventHandler(this.panelTitle_MouseUp);
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.BackColor = Color.FromArgb(80, 80, 80);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.FlatAppearance.BorderColor = Color.White;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.ForeColor = Color.WhiteSmoke;
			this.btnCancel.Location = new Point(251, 124);
			this.btnCancel.Margin = new Padding(0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(90, 28);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Visible = false;
			this.btnCancel.Enter += new EventHandler(this.btn_Enter);
			this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOK.BackColor = Color.FromArgb(80, 80, 80);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.FlatAppearance.BorderColor = Color.White;
			this.btnOK.FlatAppearance.BorderSize = 0;
			this.btnOK.FlatStyle = FlatStyle.Flat;
			this.btnOK.ForeColor = Color.WhiteSmoke;
			this.btnOK.Location = new Point(146, 124);
			this.btnOK.Margin = new Padding(0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(90, 28);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Visible = false;
			this.btnOK.Enter += new EventHandler(this.btn_Enter);
			this.textBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.textBox1.BackColor = Color.WhiteSmoke;
			this.textBox1.BorderStyle = BorderStyle.None;
			this.textBox1.ForeColor = Color.FromArgb(60, 60, 60);
			this.textBox1.Location = new Point(54, 54);
			this.textBox1.Margin = new Padding(0);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new Size(270, 36);
			this.textBox1.TabIndex = 10;
			this.textBox1.Visible = false;
			this.picTip.Image = Properties.Resources.GetMsg03Image();
			this.picTip.Location = new Point(14, 49);
			this.picTip.Margin = new Padding(0);
			this.picTip.Name = "picTip";
			this.picTip.Size = new Size(24, 24);
			this.picTip.TabIndex = 46;
			this.picTip.TabStop = false;
			this.btnNo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnNo.BackColor = Color.FromArgb(80, 80, 80);
			this.btnNo.DialogResult = DialogResult.No;
			this.btnNo.FlatAppearance.BorderColor = Color.White;
			this.btnNo.FlatAppearance.BorderSize = 0;
			this.btnNo.FlatStyle = FlatStyle.Flat;
			this.btnNo.ForeColor = Color.WhiteSmoke;
			this.btnNo.Location = new Point(41, 124);
			this.btnNo.Margin = new Padding(0);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new Size(90, 28);
			this.btnNo.TabIndex = 8;
			this.btnNo.Text = "否";
			this.btnNo.UseVisualStyleBackColor = false;
			this.btnNo.Visible = false;
			this.btnNo.Enter += new EventHandler(this.btn_Enter);
			this.btnYes.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnYes.BackColor = Color.FromArgb(80, 80, 80);
			this.btnYes.DialogResult = DialogResult.Yes;
			this.btnYes.FlatAppearance.BorderColor = Color.White;
			this.btnYes.FlatAppearance.BorderSize = 0;
			this.btnYes.FlatStyle = FlatStyle.Flat;
			this.btnYes.ForeColor = Color.WhiteSmoke;
			this.btnYes.Location = new Point(-61, 124);
			this.btnYes.Margin = new Padding(0);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new Size(90, 28);
			this.btnYes.TabIndex = 7;
			this.btnYes.Text = "是";
			this.btnYes.UseVisualStyleBackColor = false;
			this.btnYes.Visible = false;
			this.btnYes.Enter += new EventHandler(this.btn_Enter);
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(350, 160);
			base.Controls.Add(this.btnYes);
			base.Controls.Add(this.btnNo);
			base.Controls.Add(this.picTip);
			base.Controls.Add(this.textBox1);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.panelTitle);
			base.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Margin = new Padding(3, 4, 3, 4);
			base.Name = "DALMELINMessageBox";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "DALMELINMessageBox";
			base.Load += new EventHandler(this.DALMELINMessageBox_Load);
			base.Paint += new PaintEventHandler(this.panelTitle_Paint);
			this.panelTitle.ResumeLayout(false);
			this.panelTitle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.picClose).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picTitle).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picTip).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
