using System;
using System.Drawing;
using System.Windows.Forms;
namespace JPGCompress
{
    public partial class JpgMain : Form
    {
        /// <summary>
        /// Keeps listScrollbar in step with fileList: one step per row, a page of the rows that
        /// fit, the top row as the value. The bar shows only while the rows overflow. It is cheap
        /// enough for refreshTimer, since the scrollbar repaints only when a value changes.
        /// </summary>
        private void RefreshListStatus()
        {
            ListViewItem top = fileList.Items.Count > 0 ? fileList.TopItem : null;
            if (top == null && fileList.Items.Count > 0)
            {
                // Mono keeps the scroll offset when the rows below it are removed, which leaves
                // the list blank; the first row is brought back into view.
                fileList.EnsureVisible(0);
                top = fileList.TopItem;
            }
            if (top == null)
            {
                listScrollbar.Visible = false;
                return;
            }
            // The top row's Top is the header height, which the client height includes.
            Rectangle row = fileList.GetItemRect(top.Index);
            int fit = row.Height > 0 ? Math.Max(1, (fileList.ClientSize.Height - row.Top) / row.Height) : fileList.Items.Count;
            listScrollbar.Maximum = fileList.Items.Count - 1;
            listScrollbar.LargeChange = fit;
            listScrollbar.Value = top.Index;
            listScrollbar.Visible = fileList.Items.Count > fit;
        }
    }
}
