/*
 * Tests the INI helper, a custom vertical scrollbar wired to a file list, and the Find dialog.
 * xUnit builds a new instance for each fact, so each fact gets its own temporary folder, created
 * in the constructor and deleted recursively in Dispose. Private designer fields and OnMouseDown
 * are reached by reflection, so renaming them breaks these tests at run time, not at build time.
 * The Find facts check static fields on JpgMain, which keep their values across facts in the same
 * process.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ListViewControls;
using Xunit;

namespace JPGCompress.Tests
{
    /// <summary>INIHelper, the list and its scrollbar, and the Find dialog.</summary>
    public class OwnClassesTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so concurrent runs never share a
        /// folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "own_" + Guid.NewGuid().ToString("N"));

        public OwnClassesTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Reads a private instance field by name; a misspelled name makes GetField return null,
        /// and the call then throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void IniWritesReadBackAndKeepOtherLines()
        {
            string path = Path.Combine(dir, "config.ini");
            // The file does not exist yet, so the read falls back to the default.
            Assert.Equal("def", new INIHelper(path).IniReadValue("Save", "saveMode", "def", "utf-8", 10));
            // Seeds two sections and an empty SaveAsPath, so the writes below can be checked
            // against lines they must not disturb.
            File.WriteAllText(path, "[Save]\nsaveMode=2\nSaveAsPath=\n\n[Clip]\nclipTop=5\n");
            new INIHelper(path).IniWriteValue("Save", "saveMode", "3", "utf-8");
            new INIHelper(path).IniWriteValue("Save", "txtImagePath", "图片", "utf-8");
            // Writes to a section the file lacks, with a value that itself contains '='.
            new INIHelper(path).IniWriteValue("chkWatermark", "txtOpacity", "a=b", "utf-8");
            INIHelper ini = new INIHelper(path);
            // A buffer size of 2 is enough for "3": the size counts one slot for the terminator
            // (see the size-3 read of "a=b" giving "a=").
            Assert.Equal("3", ini.IniReadValue("Save", "saveMode", "", "utf-8", 2));
            Assert.Equal("图片", ini.IniReadValue("Save", "txtImagePath", "", "utf-8", 10));
            Assert.Equal("a=b", ini.IniReadValue("chkWatermark", "txtOpacity", "", "utf-8", 10));
            Assert.Equal("5", ini.IniReadValue("Clip", "clipTop", "", "utf-8", 10));
            // A key that is present but empty yields "", not the default.
            Assert.Equal("", ini.IniReadValue("Save", "SaveAsPath", "def", "utf-8", 10));
            // A key of another section, a missing key and the buffer size.
            Assert.Equal("def", ini.IniReadValue("Clip", "saveMode", "def", "utf-8", 10));
            Assert.Equal("a=", ini.IniReadValue("chkWatermark", "txtOpacity", "", "utf-8", 3));
        }

        [Fact]
        public void TrackClickRaisesScrollAndMovesListTopRow()
        {
            using (Form form = new Form())
            {
                form.ClientSize = new Size(300, 200);
                FileListView list = new FileListView();
                list.View = View.Details;
                list.Bounds = new Rectangle(0, 0, 280, 200);
                list.Columns.Add("name", 200);
                // 100 rows and a Maximum of 99 make each scrollbar value match a row index.
                for (int i = 0; i < 100; i++)
                {
                    list.Items.Add("row" + i);
                }
                ZZYvScrollbar bar = new ZZYvScrollbar();
                bar.Bounds = new Rectangle(280, 0, 17, 200);
                bar.Maximum = 99;
                bar.LargeChange = 10;
                form.Controls.Add(list);
                form.Controls.Add(bar);
                ScrollEventArgs raised = null;
                // As JpgMain.HandleListViewScroll joins them.
                bar.Scroll += (s, e) => { raised = e; list.SetScrollValue(e.NewValue); };
                // Showing the form creates the window handles that the list's scrolling and
                // TopItem rely on.
                form.Show();
                // Clicks at (8, 150) on the 17×200 bar, on the track below the thumb at value 0;
                // the asserts expect exactly one LargeChange step, from 0 to 10.
                typeof(ZZYvScrollbar).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 8, 150, 0) });
                Assert.Equal(10, raised.NewValue);
                Assert.Equal(10, bar.Value);
                Assert.Equal(10, list.TopItem.Index);
            }
        }

        [Fact]
        public void FindOkStoresFolderPatternAndMode()
        {
            using (Find find = new Find())
            {
                // Shown fires inside ShowDialog's modal loop, so the fields are filled and button2
                // is clicked while the dialog is live.
                find.Shown += (s, e) =>
                {
                    Field<TextBox>(find, "textBox1").Text = dir;
                    Field<TextBox>(find, "textBox2").Text = "*.png";
                    Field<RadioButton>(find, "radioButton1").Checked = true;
                    Field<Button>(find, "button2").PerformClick();
                };
                Assert.Equal(DialogResult.OK, find.ShowDialog());
            }
            // The static fields keep the dialog's values after it is disposed.
            Assert.Equal(dir, JpgMain.findDir);
            Assert.Equal("*.png", JpgMain.findfile);
            Assert.Equal(1, JpgMain.findMode);
        }

        [Fact]
        public void FindRefusesMissingFolderAndStaysOpen()
        {
            // Reset, so the last assert proves that the refused folder was not stored.
            JpgMain.findDir = "";
            bool boxSeen = false;
            bool stayedOpen = false;
            int ticks = 0;
            using (Find find = new Find())
            using (Timer timer = new Timer())
            {
                // Closes the modal message box, then looks at the dialog; gives up after 10 s.
                timer.Interval = 200;
                // The counter advances only on ticks with no box: 50 ticks at 200 ms is about 10
                // s. After the box has been closed once, the next empty tick records whether the
                // dialog is still visible and then closes it.
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.OfType<DALMELINMessageBox>().FirstOrDefault();
                    if (box != null)
                    {
                        boxSeen = true;
                        box.Close();
                    }
                    else if (boxSeen || ++ticks > 50)
                    {
                        timer.Stop();
                        stayedOpen = find.Visible;
                        find.Close();
                    }
                };
                find.Shown += (s, e) =>
                {
                    Field<TextBox>(find, "textBox1").Text = Path.Combine(dir, "missing");
                    // Started before the click, because the click does not return while the modal
                    // box is open, and the ticks arrive through that box's message loop.
                    timer.Start();
                    Field<Button>(find, "button2").PerformClick();
                };
                // Closing the form with Close and no DialogResult set makes ShowDialog return
                // Cancel.
                Assert.Equal(DialogResult.Cancel, find.ShowDialog());
            }
            Assert.True(boxSeen);
            Assert.True(stayedOpen);
            Assert.Equal("", JpgMain.findDir);
        }
    }
}
