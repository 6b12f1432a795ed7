/*
 * A dialog with a message and two buttons. One calls RegistrationClient and then rewrites the
 * label from PubUtil.isreg; the other closes the form with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JPGCompress
{
    /// <summary>
    /// Registration prompt: the copy is unregistered. It can only run the licence check again
    /// and report the outcome; it makes, stores and accepts no key.
    /// </summary>
    public class frmReg : Form
    {
        private Label label1;
        private Button button1;
        private Button button2;

        public frmReg()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            new RegistrationClient().lNhD8wteXh();
            // The message reflects the flag as read right after the call above returns.
            label1.Text = PubUtil.isreg ? "验证通过，本软件已注册，感谢您的支持！" : "验证未通过，本软件仍未注册。\r\n继续使用，请购买本软件！";
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(320, 60);
            this.label1.Text = "本软件尚未注册，免费使用已受限。\r\n继续使用，请购买本软件！";
            // 
            // button1
            // 
            this.button1.Location = new Point(164, 92);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 31);
            this.button1.TabIndex = 0;
            this.button1.Text = "重新验证";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(260, 92);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 31);
            this.button2.TabIndex = 1;
            this.button2.Text = "关闭";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // frmReg
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(360, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = Properties.Resources.GetJcIcon();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            this.ResumeLayout(false);
        }
    }
}
