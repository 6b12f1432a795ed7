/*
 * A borderless feedback dialog. It collects a problem description and an optional contact address,
 * and can also include details of an exception passed to the constructor. On submit it checks that
 * the target host accepts a TCP connection, then builds the report in static fields. In mode 0 a
 * worker thread sends the DES-encrypted report as a GET query and writes its outcome into the
 * hidden label threadReceiver through SetText. That label's TextChanged handler shows the result,
 * while progressTimer draws a bar and reports a timeout if no outcome arrives. In mode 1 a worker
 * thread sends the report by SMTP and the form closes straight away.
 */
using JPGCompress.Properties;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace JPGCompress
{
	public class dalmelinBugReport : Form
	{
		private delegate void SetTextHandler(Control col, string str);

		/// <summary>
		/// Static, so text set by an earlier form stays for later forms that are opened with a null
		/// exception.
		/// </summary>
		public static string exception;

		private Graphics progressGraphics;

		/// <summary>
		/// Width in pixels of the progress fill. The timer adds 1 on each tick and stops once the
		/// value passes 100; a result from the worker jumps it to 99 so the bar finishes within two
		/// ticks.
		/// </summary>
		public static int pValue;

		/// <summary>
		/// 0 selects the web report over port 443; 1 selects SMTP mail over port 25. No other value
		/// starts a send.
		/// </summary>
		public static int sendMode;

		/// <summary>
		/// Set when the timer runs out or fails, so a result that arrives later is ignored by
		/// threadReceiver_TextChanged.
		/// </summary>
		public static bool isTimeuot;

		private string reportUrl;

		private static string encryptionKey;

		private bool isSending;

		private static string mailTo;

		private static string mailSubject;

		private static string mailBody;

		private IContainer components;

		private Label labelDescription;

		private Button buttonSubmit;

		private Button buttonCancel;

		private Label labelEmail;

		private Panel panelTitle;

		private PictureBox picClose;

		private PictureBox picTitle;

		private Label labTitle;

		private DALMELINTextBox textBoxDescription;

		private DALMELINTextBox textBoxEmail;

		private PictureBox progressBox;

		private Label labelStatus;

		private System.Windows.Forms.Timer progressTimer;

		/// <summary>
		/// Hidden label used as a mailbox: the worker thread writes "OK" or an error text here, and
		/// its TextChanged event handles the outcome on the UI thread.
		/// </summary>
		private Label threadReceiver;

		static dalmelinBugReport()
		{
			dalmelinBugReport.exception = "";
			dalmelinBugReport.pValue = 1;
			dalmelinBugReport.sendMode = 0;
			dalmelinBugReport.isTimeuot = false;
			dalmelinBugReport.encryptionKey = "YOUR_DES_KEY";
			dalmelinBugReport.mailTo = "";
			dalmelinBugReport.mailSubject = "";
			dalmelinBugReport.mailBody = "";
		}

		public dalmelinBugReport(Exception Ex)
		{
			this.progressGraphics = null;
			this.reportUrl = "https://feedback.example/res/mail.aspx";
			this.isSending = false;
			this.components = null;
			this.InitializeComponent();
			// Control texts are localised only when the language is not the one used in the
			// designer.
			if (LanguageOperation.LanguageCode != "zh-Hans")
			{
				LanguageOperation.ChangeLanguage(this, this.Controls);
			}
			// With an exception, its message, source and stack trace are kept for the report, and
			// the title and description labels switch to the error wording.
			if (Ex != null)
			{
				dalmelinBugReport.exception = "Message: " + Ex.Message + "\r\n-----------\r\n";
				dalmelinBugReport.exception = dalmelinBugReport.exception + "Source: " + Ex.Source + "\r\n-----------\r\n";
				dalmelinBugReport.exception = dalmelinBugReport.exception + "StackTrace: " + Ex.StackTrace;
				this.labelDescription.Text = LanguageOperation.ResStr("_F006");
				this.labTitle.Text = LanguageOperation.ResStr("_F005");
			}
		}

		private void buttonSubmit_Click(object sender, EventArgs e)
		{
			if (this.isSending)
			{
				DALMELINMessageBox.Show(LanguageOperation.ResStr("_F008"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				// A report needs either typed text or a captured exception; whitespace-only text
				// counts as empty.
				if (this.textBoxDescription.Text.Trim() == "" && dalmelinBugReport.exception == "")
				{
					DALMELINMessageBox.Show(LanguageOperation.ResStr("_A006"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					this.labelStatus.Visible = true;
					this.progressBox.Visible = true;
					this.labelStatus.Text = LanguageOperation.ResStr("_F007");
					if (DALMELINMessageBox.Show(LanguageOperation.ResStr("_F004"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
					{
						this.labelStatus.Visible = false;
						this.progressBox.Visible = false;
					}
					else
					{
						// The probe blocks the UI thread until the connection succeeds or fails.
						string host = (dalmelinBugReport.sendMode == 0) ? "feedback.example" : "smtp.163.com";
						int port = (dalmelinBugReport.sendMode == 0) ? 443 : 25;
						if (!this.CanConnect(host, port))
						{
							this.labelStatus.Visible = false;
							this.progressBox.Visible = false;
							DALMELINMessageBox.Show(LanguageOperation.ResStr("_F001"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							this.labelStatus.Text = LanguageOperation.ResStr("_F008");
							dalmelinBugReport.mailTo = "feedback@mail.example";
							dalmelinBugReport.mailSubject = "JPG-C 意见反馈";
							dalmelinBugReport.mailBody = Environment.OSVersion.VersionString + "\r\n" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "\r\n==================\n\n";
							dalmelinBugReport.mailBody = dalmelinBugReport.mailBody + this.textBoxDescription.Text.Trim() + "\n\n==================\n";
							dalmelinBugReport.mailBody += this.textBoxEmail.Text.Trim().Replace("@", "#");
							if (dalmelinBugReport.exception != "")
							{
								dalmelinBugReport.mailBody = dalmelinBugReport.mailBody + "\r\n\r\n-<Exception>-\r\n" + dalmelinBugReport.exception;
							}
							// The bar and the result label are reset before the thread starts.
							// Setting Text to "" does raise TextChanged, but the handler skips
							// empty text.
							if (dalmelinBugReport.sendMode == 0)
							{
								this.isSending = true;
								dalmelinBugReport.isTimeuot = false;
								dalmelinBugReport.pValue = 1;
								this.progressGraphics = this.progressBox.CreateGraphics();
								this.threadReceiver.Text = "";
								this.progressTimer.Start();
								Thread thread = new Thread(new ThreadStart(this.SendWebReport));
								thread.Start();
							}
							// SendMail swallows every error, so the success message here appears
							// whether or not the mail is delivered.
							if (dalmelinBugReport.sendMode == 1)
							{
								this.isSending = true;
								Thread thread = new Thread(new ThreadStart(this.SendMail));
								thread.Start();
								DALMELINMessageBox.Show(LanguageOperation.ResStr("_F002"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								this.Close();
							}
						}
					}
				}
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Typed text needs a Yes to discard it; answering No leaves the form open.
			if (this.textBoxDescription.Text.Trim() != "")
			{
				if (DALMELINMessageBox.Show(LanguageOperation.ResStr("_F003"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
				{
					this.Close();
					return;
				}
			}
			else
			{
				this.Close();
			}
		}

		private void textBox_TextChanged(object sender, EventArgs e)
		{
			Control c = sender as Control;
			if (c == this.textBoxDescription)
			{
				// Scroll bars appear only once the text has more than 8 lines.
				if (this.textBoxDescription.Lines.Length > 8)
				{
					this.textBoxDescription.ScrollBars = ScrollBars.Both;
					return;
				}
				this.textBoxDescription.ScrollBars = ScrollBars.None;
			}
		}

		private void DrawBorder_Paint(object sender, PaintEventArgs e)
		{
			Control control = sender as Control;
			// Shared by the form and progressBox to draw a one-pixel dark grey frame.
			ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle, Color.DarkGray, ButtonBorderStyle.Solid);
		}

		private void picClose_MouseEnter(object sender, EventArgs e)
		{
			this.picClose.Image = Resources.GetOnCloseImage();
			this.picClose.BackColor = Color.White;
		}

		private void picClose_MouseLeave(object sender, EventArgs e)
		{
			this.picClose.Image = Resources.GetOffCloseImage();
			this.picClose.BackColor = Color.WhiteSmoke;
		}

		private void panelTitle_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Handles a left-button press on the title panel and its label, so the borderless
				// window can be dragged from there.
				JpgMain.ReleaseCapture();
				JpgMain.SendMessage(this.Handle, 274, 61458, 0);
			}
		}

		/// <summary>
		/// Opens an IPv4 TCP connection only to test reachability and always closes the socket; any
		/// exception during connect yields false.
		/// </summary>
		private bool CanConnect(string host, int port)
		{
			Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			bool result;
			try
			{
				socket.Connect(host, port);
			}
			catch
			{
				result = false;
				socket.Close();
				return result;
			}
			if (socket.Connected)
			{
				socket.Close();
				result = true;
			}
			else
			{
				result = false;
				socket.Close();
			}
			return result;
		}

		public void SendMail()
		{
			try
			{
				// Runs on a worker thread and reads the static fields filled in by
				// buttonSubmit_Click, so they must be set before the thread starts.
				MailMessage mailMessage = new MailMessage("sender@mail.example", dalmelinBugReport.mailTo, dalmelinBugReport.mailSubject, dalmelinBugReport.mailBody);
				mailMessage.SubjectEncoding = Encoding.UTF8;
				mailMessage.BodyEncoding = Encoding.UTF8;
				mailMessage.IsBodyHtml = false;
				SmtpClient smtpClient = new SmtpClient("smtp.163.com");
				smtpClient.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["SmtpUser"], ConfigurationManager.AppSettings["SmtpPassword"]);
				smtpClient.EnableSsl = true;
				smtpClient.Send(mailMessage);
			}
			catch
			{
			}
		}

		private void SendWebReport()
		{
			try
			{
				string encodedKey = Convert.ToBase64String(Encoding.UTF8.GetBytes(dalmelinBugReport.encryptionKey));
				// The three report parts are joined with "|$|" before encryption; if encryption
				// fails, an empty string is sent.
				string encryptedReport = dalmelinBugReport.DesEncrypt(dalmelinBugReport.mailTo + "|$|" + dalmelinBugReport.mailSubject + "|$|" + dalmelinBugReport.mailBody);
				string requestUrl = this.reportUrl + "?ID=" + encodedKey + "&Version=" + encryptedReport;
				// Over-long URLs are not sent. For a length of 2448 the excess is 400, and 400 / 4
				// = 100 is appended to the message.
				if (requestUrl.Length > 2048)
				{
					int length = requestUrl.Length - 2048;
					dalmelinBugReport.SetText(this.threadReceiver, LanguageOperation.ResStr("_A064") + length / 4);
				}
				else
				{
					WebRequest webRequest = WebRequest.Create(requestUrl);
					webRequest.Timeout = 10000;
					HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse();
					string statusDescription = httpWebResponse.StatusDescription;
					// Only the status description "OK" counts as success; any other text is
					// reported as a failure through threadReceiver.
					if (statusDescription != "OK")
					{
						httpWebResponse.Close();
						dalmelinBugReport.SetText(this.threadReceiver, LanguageOperation.ResStr("_A065"));
					}
					else
					{
						httpWebResponse.Close();
						dalmelinBugReport.SetText(this.threadReceiver, "OK");
					}
				}
			}
			catch
			{
				// Any failure, including the 10-second request timeout, ends up here.
				dalmelinBugReport.SetText(this.threadReceiver, LanguageOperation.ResStr("_A066"));
			}
		}

		private void threadReceiver_TextChanged(object sender, EventArgs e)
		{
			string text = this.threadReceiver.Text;
			// Outcomes that arrive after a timeout are dropped, as is the empty text written at
			// the start of a send.
			if (text != "" && !dalmelinBugReport.isTimeuot)
			{
				if (text != "OK")
				{
					// Jumping to 99 makes the timer finish the bar on its next two ticks without
					// raising the timeout prompt, because the label text is no longer empty.
					dalmelinBugReport.pValue = 99;
					if (DALMELINMessageBox.Show(text + "\r\n\r\n" + LanguageOperation.ResStr("_A067"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
					{
						this.Close();
					}
					this.isSending = false;
					return;
				}
				dalmelinBugReport.pValue = 99;
				DALMELINMessageBox.Show(LanguageOperation.ResStr("_F002"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Close();
			}
		}

		private void progressTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				if (this.progressGraphics != null)
				{
					SolidBrush brush = new SolidBrush(Color.Gray);
					// The fill starts inside the border, so at a width of 100 it fills the
					// 102-pixel box apart from its one-pixel frame.
					this.progressGraphics.FillRectangle(brush, 1, 1, dalmelinBugReport.pValue, this.progressBox.Height - 2);
					brush.Dispose();
					dalmelinBugReport.pValue++;
				}
				// With the default 100 ms timer interval, a send with no answer reaches this point
				// after roughly 100 ticks.
				if (dalmelinBugReport.pValue > 100)
				{
					this.progressTimer.Stop();
					this.progressGraphics.Dispose();
					this.progressGraphics = null;
					this.labelStatus.Visible = false;
					this.progressBox.Visible = false;
					if (this.threadReceiver.Text == "")
					{
						dalmelinBugReport.isTimeuot = true;
						if (DALMELINMessageBox.Show(LanguageOperation.ResStr("_A068") + "\r\n\r\n" + LanguageOperation.ResStr("_A067"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
						{
							this.Close();
						}
					}
					this.isSending = false;
				}
			}
			catch
			{
				// An error while drawing is treated as a timeout, and the form closes.
				dalmelinBugReport.isTimeuot = true;
				this.Close();
			}
		}

		public static string DesEncrypt(string inputString)
		{
			byte[] iv = new byte[]
			{
				18,
				52,
				86,
				120,
				144,
				171,
				205,
				239
			};
			string result;
			try
			{
				// The key is the UTF-8 bytes of the first 8 characters. A shorter key, or
				// characters that encode to more than 8 bytes, throws, and the method then returns
				// "".
				byte[] keyBytes = Encoding.UTF8.GetBytes(dalmelinBugReport.encryptionKey.Substring(0, 8));
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				byte[] inputBytes = Encoding.UTF8.GetBytes(inputString);
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(keyBytes, iv), CryptoStreamMode.Write);
				cryptoStream.Write(inputBytes, 0, inputBytes.Length);
				cryptoStream.FlushFinalBlock();
				// The default CBC mode with PKCS7 padding rounds the input up to a multiple of 8
				// bytes. For example, 5 input bytes give 8 cipher bytes, which become 12 Base64
				// characters.
				result = Convert.ToBase64String(memoryStream.ToArray());
			}
			catch
			{
				result = "";
			}
			return result;
		}

		public static string DesDecrypt(string inputString)
		{
			byte[] iv = new byte[]
			{
				18,
				52,
				86,
				120,
				144,
				171,
				205,
				239
			};
			byte[] buffer = new byte[inputString.Length];
			string result;
			try
			{
				byte[] keyBytes = Encoding.UTF8.GetBytes(dalmelinBugReport.encryptionKey.Substring(0, 8));
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				// This reverses DesEncrypt with the same key and IV; invalid Base64 or a wrong key
				// falls through to the empty result.
				buffer = Convert.FromBase64String(inputString);
				MemoryStream memoryStream = new MemoryStream();
				CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateDecryptor(keyBytes, iv), CryptoStreamMode.Write);
				cryptoStream.Write(buffer, 0, buffer.Length);
				cryptoStream.FlushFinalBlock();
				result = new UTF8Encoding().GetString(memoryStream.ToArray());
			}
			catch
			{
				result = "";
			}
			return result;
		}

		private static void SetText(Control col, string str)
		{
			// When called from the worker thread, it re-invokes itself on the control's UI thread
			// and waits. The Text assignment, and so the TextChanged handler, therefore always
			// runs on the UI thread.
			if (col.InvokeRequired)
			{
				dalmelinBugReport.SetTextHandler method = new dalmelinBugReport.SetTextHandler(dalmelinBugReport.SetText);
				col.Invoke(method, new object[]
				{
					col,
					str
				});
				return;
			}
			col.Text = str;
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
		/// Builds and wires the controls. progressTimer is given no Interval, so it ticks at the
		/// default 100 ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(dalmelinBugReport));
			this.labelDescription = new Label();
			this.buttonSubmit = new Button();
			this.buttonCancel = new Button();
			this.labelEmail = new Label();
			this.panelTitle = new Panel();
			this.picClose = new PictureBox();
			this.picTitle = new PictureBox();
			this.labTitle = new Label();
			this.progressBox = new PictureBox();
			this.labelStatus = new Label();
			this.progressTimer = new System.Windows.Forms.Timer(this.components);
			this.textBoxEmail = new DALMELINTextBox();
			this.textBoxDescription = new DALMELINTextBox();
			this.threadReceiver = new Label();
			this.panelTitle.SuspendLayout();
			((ISupportInitialize)this.picClose).BeginInit();
			((ISupportInitialize)this.picTitle).BeginInit();
			((ISupportInitialize)this.progressBox).BeginInit();
			base.SuspendLayout();
			this.labelDescription.AutoSize = true;
			this.labelDescription.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.labelDescription.Location = new Point(12, 45);
			this.labelDescription.Name = "label1";
			this.labelDescription.Size = new Size(65, 20);
			this.labelDescription.TabIndex = 0;
			this.labelDescription.Text = "问题说明";
			this.buttonSubmit.BackColor = Color.FromArgb(90, 90, 90);
			this.buttonSubmit.FlatAppearance.BorderSize = 0;
			this.buttonSubmit.FlatStyle = FlatStyle.Flat;
			this.buttonSubmit.ForeColor = Color.WhiteSmoke;
			this.buttonSubmit.Location = new Point(308, 289);
			this.buttonSubmit.Margin = new Padding(0);
			this.buttonSubmit.Name = "button1";
			this.buttonSubmit.Size = new Size(90, 30);
			this.buttonSubmit.TabIndex = 2;
			this.buttonSubmit.Text = "提交";
			this.buttonSubmit.UseVisualStyleBackColor = false;
			this.buttonSubmit.Click += new EventHandler(this.buttonSubmit_Click);
			this.buttonCancel.BackColor = Color.FromArgb(90, 90, 90);
			this.buttonCancel.FlatAppearance.BorderSize = 0;
			this.buttonCancel.FlatStyle = FlatStyle.Flat;
			this.buttonCancel.ForeColor = Color.WhiteSmoke;
			this.buttonCancel.Location = new Point(210, 289);
			this.buttonCancel.Margin = new Padding(0);
			this.buttonCancel.Name = "button2";
			this.buttonCancel.Size = new Size(90, 30);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "放弃";
			this.buttonCancel.UseVisualStyleBackColor = false;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.labelEmail.AutoSize = true;
			this.labelEmail.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.labelEmail.Location = new Point(9, 245);
			this.labelEmail.Name = "label2";
			this.labelEmail.Size = new Size(112, 17);
			this.labelEmail.TabIndex = 5;
			this.labelEmail.Text = "您的联系邮件(可选)";
			this.panelTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.panelTitle.BackColor = Color.WhiteSmoke;
			this.panelTitle.Controls.Add(this.picClose);
			this.panelTitle.Controls.Add(this.picTitle);
			this.panelTitle.Controls.Add(this.labTitle);
			this.panelTitle.Location = new Point(1, 1);
			this.panelTitle.Margin = new Padding(0);
			this.panelTitle.Name = "panelTitle";
			this.panelTitle.Size = new Size(409, 30);
			this.panelTitle.TabIndex = 25;
			this.panelTitle.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
			this.picClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.picClose.BackColor = Color.WhiteSmoke;
			this.picClose.Image = (Image)componentResourceManager.GetObject("picClose.Image");
			this.picClose.Location = new Point(373, 0);
			this.picClose.Margin = new Padding(0);
			this.picClose.Name = "picClose";
			this.picClose.Size = new Size(36, 24);
			this.picClose.TabIndex = 2;
			this.picClose.TabStop = false;
			this.picClose.Click += new EventHandler(this.buttonCancel_Click);
			this.picClose.MouseEnter += new EventHandler(this.picClose_MouseEnter);
			this.picClose.MouseLeave += new EventHandler(this.picClose_MouseLeave);
			this.picTitle.Image = Resources.GetJcPng22Image();
			this.picTitle.Location = new Point(7, 4);
			this.picTitle.Margin = new Padding(0);
			this.picTitle.Name = "picTitle";
			this.picTitle.Size = new Size(22, 22);
			this.picTitle.TabIndex = 1;
			this.picTitle.TabStop = false;
			this.labTitle.AutoSize = true;
			this.labTitle.ForeColor = Color.DimGray;
			this.labTitle.Location = new Point(37, 6);
			this.labTitle.Margin = new Padding(0);
			this.labTitle.Name = "labTitle";
			this.labTitle.Size = new Size(56, 17);
			this.labTitle.TabIndex = 0;
			this.labTitle.Text = "意见反馈";
			this.labTitle.MouseDown += new MouseEventHandler(this.panelTitle_MouseDown);
			this.progressBox.Location = new Point(9, 301);
			this.progressBox.Margin = new Padding(0);
			this.progressBox.Name = "pictureBox1";
			this.progressBox.Size = new Size(102, 15);
			this.progressBox.TabIndex = 26;
			this.progressBox.TabStop = false;
			this.progressBox.Visible = false;
			this.progressBox.Paint += new PaintEventHandler(this.DrawBorder_Paint);
			this.labelStatus.AutoSize = true;
			this.labelStatus.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.labelStatus.Location = new Point(111, 300);
			this.labelStatus.Name = "label3";
			this.labelStatus.Size = new Size(53, 17);
			this.labelStatus.TabIndex = 27;
			this.labelStatus.Text = "提交中...";
			this.labelStatus.Visible = false;
			this.progressTimer.Tick += new EventHandler(this.progressTimer_Tick);
			this.textBoxEmail.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxEmail.HotTrack = false;
			this.textBoxEmail.Location = new Point(138, 241);
			this.textBoxEmail.Margin = new Padding(0);
			this.textBoxEmail.Name = "textBox2";
			this.textBoxEmail.Size = new Size(245, 23);
			this.textBoxEmail.TabIndex = 4;
			this.textBoxDescription.AcceptsReturn = true;
			this.textBoxDescription.AcceptsTab = true;
			this.textBoxDescription.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDescription.HotTrack = false;
			this.textBoxDescription.Location = new Point(15, 89);
			this.textBoxDescription.Margin = new Padding(0);
			this.textBoxDescription.MaxLength = 10240;
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Name = "textBox1";
			this.textBoxDescription.Size = new Size(380, 133);
			this.textBoxDescription.TabIndex = 1;
			this.textBoxDescription.TextChanged += new EventHandler(this.textBox_TextChanged);
			this.threadReceiver.AutoSize = true;
			this.threadReceiver.Location = new Point(290, 48);
			this.threadReceiver.Name = "thReceiver";
			this.threadReceiver.Size = new Size(109, 17);
			this.threadReceiver.TabIndex = 28;
			this.threadReceiver.Text = "Thread返回接收器";
			this.threadReceiver.Visible = false;
			this.threadReceiver.TextChanged += new EventHandler(this.threadReceiver_TextChanged);
			base.AutoScaleDimensions = new SizeF(7f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			base.ClientSize = new Size(411, 330);
			base.Controls.Add(this.threadReceiver);
			base.Controls.Add(this.progressBox);
			base.Controls.Add(this.panelTitle);
			base.Controls.Add(this.labelEmail);
			base.Controls.Add(this.textBoxEmail);
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.buttonSubmit);
			base.Controls.Add(this.textBoxDescription);
			base.Controls.Add(this.labelDescription);
			base.Controls.Add(this.labelStatus);
			this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = Resources.GetReport16Icon();
			base.Margin = new Padding(3, 4, 3, 4);
			base.MaximizeBox = false;
			this.MaximumSize = new Size(411, 330);
			base.MinimizeBox = false;
			this.MinimumSize = new Size(411, 330);
			base.Name = "dalmelinBugReport";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "意见反馈";
			base.Paint += new PaintEventHandler(this.DrawBorder_Paint);
			this.panelTitle.ResumeLayout(false);
			this.panelTitle.PerformLayout();
			((ISupportInitialize)this.picClose).EndInit();
			((ISupportInitialize)this.picTitle).EndInit();
			((ISupportInitialize)this.progressBox).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
