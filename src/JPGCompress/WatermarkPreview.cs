using System.Drawing;
using System.Windows.Forms;

namespace JPGCompress
{
    /// <summary>
    /// Shows the watermarked preview image, scaled to fit, until closed. The caller sets img just
    /// before ShowDialog.
    /// </summary>
    public class WatermarkPreview : Form
    {
        public static Image img;

        public WatermarkPreview()
        {
            PictureBox pictureBox1 = new PictureBox();
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.Image = img;
            this.Controls.Add(pictureBox1);
            this.ClientSize = new Size(640, 480);
            this.Icon = Properties.Resources.GetJcIcon();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Text = "水印预览";
        }
    }
}
