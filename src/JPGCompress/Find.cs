/*
 * Shows a search dialog for a folder, a file-name pattern (default "*.jpg") and a depth choice.
 * The browse button fills the folder box, and OK checks the folder before publishing the values
 * and closing. Cancel closes through CancelButton and leaves JpgMain's statics unchanged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JPGCompress
{
    /// <summary>
    /// Find dialog. OK stores the folder, the file-name pattern and the mode in JpgMain's statics,
    /// which the main window's scan then reads.
    /// </summary>
    public class Find : Form
    {
        public Find()
        {
            InitializeComponent();
            // The designer texts are Chinese, so translation runs only for other languages, and
            // only after InitializeComponent has created the controls it walks.
            if (LanguageOperation.LanguageCode != "zh-Hans")
            {
                LanguageOperation.ChangeLanguage(this, this.Controls);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = LanguageOperation.ResStr("_A014");
            if (fd.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = fd.SelectedPath;
            }
            // The browser is disposed whether or not a folder was chosen.
            fd.Dispose();
        }

        /// <summary>
        /// A folder that does not exist is refused and the dialog stays open; nothing is stored.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(textBox1.Text.Trim()))
            {
                DALMELINMessageBox.Show(LanguageOperation.ResStr("_A079"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            JpgMain.findDir = textBox1.Text.Trim();
            // Only the folder is checked; the pattern may be stored empty.
            JpgMain.findfile = textBox2.Text.Trim();
            // radioButton2, checked by default, gives mode 2.
            JpgMain.findMode = radioButton1.Checked ? 1 : 2;
            // button2 has no DialogResult of its own, so setting it here closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private TextBox textBox2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button button1;
        private Button button2;
        private Button button3;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 17);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "文件夹：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(80, 14);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(230, 23);
            this.textBox1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(318, 10);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 31);
            this.button1.TabIndex = 2;
            this.button1.Text = "浏览...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 53);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "文件名：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(80, 50);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(230, 23);
            this.textBox2.TabIndex = 4;
            this.textBox2.Text = "*.jpg";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(80, 86);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 5;
            this.radioButton1.Text = "仅查找当前目录";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new Point(210, 86);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabIndex = 6;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "包括子目录";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new Point(237, 122);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 31);
            this.button2.TabIndex = 7;
            this.button2.Text = "确定";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.DialogResult = DialogResult.Cancel;
            this.button3.Location = new Point(318, 122);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 31);
            this.button3.TabIndex = 8;
            this.button3.Text = "取消";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // Find
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button3;
            this.ClientSize = new Size(405, 165);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.GetJcIcon();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Find";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "查找";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
