using System.Windows.Forms;

namespace ListViewControls
{
    /// <summary>
    /// The main window's file list. Its rows are scrolled by listScrollbar through SetScrollValue.
    /// </summary>
    public class FileListView : ListView
    {
        /// <summary>
        /// Scrolls so that row value becomes the top row, as far as the rows below it allow.
        /// </summary>
        public void SetScrollValue(int value)
        {
            if (value >= 0 && value < Items.Count)
            {
                TopItem = Items[value];
            }
        }
    }
}
