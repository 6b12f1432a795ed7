/*
 * Drives JpgMain in-process through its controls and BackgroundWorkers. Open creates the window
 * with a WinForms synchronization context and detaches OnStartUpdateCheck before showing it.
 * RunAndWait starts an action and pumps messages until the named worker stops. AddFolder fakes a
 * folder drop. Answering lets a timer respond to any dialog that opens meanwhile. The tests cover
 * adding and finding files, compressing in modes 2 and 3, saving and loading settings, the resize
 * percentage, switching language and the list scrollbar. JpgMain's static fields and LanguageCode
 * survive from one test to the next, so tests restore them in finally, and Dispose resets the
 * language and deletes the temp folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JPGCompress.Tests
{
    /// <summary>
    /// The main window through its own controls and workers. It is shown without its Shown handler,
    /// which runs the trial dialogs and the settings load.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Private instance members, used for every reflective lookup of JpgMain's and Control's
        /// fields and methods.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "main_" + Guid.NewGuid().ToString("N"));

        public MainWindowTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            LanguageOperation.LanguageCode = "zh-Hans";
            Directory.Delete(dir, true);
        }

        private static T Field<T>(JpgMain window, string name)
        {
            // GetField returns null for an unknown name, so a misspelt name ends in a
            // NullReferenceException rather than a clear message.
            return (T)typeof(JpgMain).GetField(name, Private).GetValue(window);
        }

        private static T Find<T>(Control window, string name) where T : Control
        {
            // Single requires exactly one control with that name anywhere in the tree and throws
            // on none or on duplicates.
            return (T)window.Controls.Find(name, true).Single();
        }

        private static JpgMain Open()
        {
            // Progress and completion of the workers come back through the UI thread's context.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            JpgMain window = new JpgMain();
            // A delegate built on the same instance and method compares equal to the subscribed
            // one, so -= removes it; the trial dialogs and the settings load then never run on
            // Show.
            window.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), window, typeof(JpgMain).GetMethod("OnStartUpdateCheck", Private));
            window.Show();
            return window;
        }

        private static void RunAndWait(JpgMain window, string worker, Action start)
        {
            // The worker is fetched before start runs, so the busy loop watches the same object
            // that the action starts.
            BackgroundWorker w = Field<BackgroundWorker>(window, worker);
            start();
            DateTime end = DateTime.Now.AddSeconds(60);
            // DoEvents lets progress and completion callbacks posted to the UI context run. The
            // loop ends after 60 s at most, and the assertion then fails if the worker is still
            // busy.
            while (w.IsBusy && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(w.IsBusy);
        }

        /// <summary>Drops the folder on the list.</summary>
        private static void AddFolder(JpgMain window, string folder)
        {
            // A FileDrop data object holding the folder path, with Copy allowed and chosen, the
            // way a drop from a file manager arrives.
            DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { folder }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            // OnDragDrop is protected on Control, so it is invoked by reflection on fileList to
            // raise its DragDrop event; RunAndWait then waits for addFilesWorker.
            RunAndWait(window, "addFilesWorker", () => typeof(Control).GetMethod("OnDragDrop", Private).Invoke(Find<ListView>(window, "fileList"), new object[] { drop }));
        }

        /// <summary>Runs the action while a timer hands each dialog the window opens to answer.</summary>
        private static void Answering(JpgMain window, Action<Form> answer, Action action)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                // The timer only ticks while messages are pumped, either inside a modal dialog's
                // loop or during RunAndWait's DoEvents. Each tick answers every visible form other
                // than the window. ToList copies the form list first, because answering can close
                // forms while it is being walked.
                timer.Interval = 200;
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != window && f.Visible).ToList().ForEach(answer);
                timer.Start();
                action();
            }
        }

        /// <summary>Picks the folder in an open folder dialog (under Mono a form that holds the dialog).</summary>
        private static void ChooseFolder(Form form, string folder)
        {
            // Takes the first private instance field whose type is a CommonDialog and treats it as
            // the FolderBrowserDialog.
            FieldInfo owner = form.GetType().GetFields(Private).First(f => typeof(CommonDialog).IsAssignableFrom(f.FieldType));
            ((FolderBrowserDialog)owner.GetValue(form)).SelectedPath = folder;
            // Setting DialogResult on a modal form closes it with that result.
            form.DialogResult = DialogResult.OK;
        }

        private string MakeImage(string name, ImageFormat format, int size = 40)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Seeding with the name's length only varies the pixels between names of different
            // lengths; the tests need noise, not unique images.
            Random random = new Random(name.Length);
            using (Bitmap bitmap = new Bitmap(size, size))
            {
                for (int x = 0; x < size; x++)
                    for (int y = 0; y < size; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                bitmap.Save(path, format);
            }
            return path;
        }

        [Fact]
        public void AddingAFolderListsOnlyItsImagesWithTheirSizes()
        {
            // c.bmp sits in a subfolder, so adding a folder must include its subfolders, while
            // notes.txt must be left out.
            string[] images = { MakeImage("a.jpg", ImageFormat.Jpeg), MakeImage("b.png", ImageFormat.Png), MakeImage(Path.Combine("sub", "c.bmp"), ImageFormat.Bmp) };
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "not an image");
            using (JpgMain window = Open())
            {
                AddFolder(window, dir);
                ListView list = Find<ListView>(window, "fileList");
                // Column 1 holds each row's full path; both sides are sorted because the listing
                // order is not checked.
                Assert.Equal(images.OrderBy(p => p), list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(p => p));
                foreach (ListViewItem item in list.Items)
                {
                    long length = new FileInfo(item.SubItems[1].Text).Length;
                    // Column 2 is whole kilobytes by integer division: a 5000-byte file shows as
                    // "4 KB".
                    Assert.Equal(length / 1024 + " KB", item.SubItems[2].Text);
                }
                Assert.Equal(ColumnHeaderStyle.Nonclickable, list.HeaderStyle);
            }
        }

        [Fact]
        public void AddingTheSameFolderTwiceListsEachFileOnce()
        {
            MakeImage("a.png", ImageFormat.Png);
            MakeImage(Path.Combine("sub", "b.jpg"), ImageFormat.Jpeg);
            using (JpgMain window = Open())
            {
                // Once from the toolbar, once from the list menu.
                ToolStripItem menuItem = Find<ListView>(window, "fileList").ContextMenuStrip.Items["cMenuAddF"];
                foreach (Action add in new Action[] { Find<Button>(window, "addFolderButton").PerformClick, menuItem.PerformClick })
                {
                    // The click opens a modal folder dialog inside Answering, the timer picks dir
                    // and closes it, and RunAndWait then waits for the worker the choice starts.
                    RunAndWait(window, "addFilesWorker", () => Answering(window, f => ChooseFolder(f, dir), add));
                }
                // The two adds pick the same folder, which holds two images, so two rows mean the
                // second add skipped every file already listed.
                Assert.Equal(2, Find<ListView>(window, "fileList").Items.Count);
            }
        }

        [Fact]
        public void FindInThisFolderOnlyListsTheTopFolderMatchesAfterAnEarlierList()
        {
            string top = MakeImage("a2.png", ImageFormat.Png);
            MakeImage(Path.Combine("sub", "c.png"), ImageFormat.Png);
            MakeImage("d.jpg", ImageFormat.Jpeg);
            using (JpgMain window = Open())
            {
                // The second drop takes the rows of the first into the snapshot of the list.
                AddFolder(window, dir);
                // Column 1 holds each row's full path.
                AddFolder(window, Path.Combine(dir, "sub"));
                // As on Windows under a debugger: a control touched from a worker thread throws.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    RunAndWait(window, "scanWorker", () => Answering(window, f =>
                    {
                        if (f is Find)
                        {
                            // Folder, pattern and option for the Find dialog, which is started
                            // with button2.
                            Find<TextBox>(f, "textBox1").Text = dir;
                            Find<TextBox>(f, "textBox2").Text = "*.png";
                            Find<RadioButton>(f, "radioButton1").Checked = true;
                            Find<Button>(f, "button2").PerformClick();
                        }
                        else
                        {
                            // The question whether to clear the list first.
                            f.DialogResult = DialogResult.OK;
                        }
                    }, Find<Button>(window, "findButton").PerformClick));
                }
                finally
                {
                    // CheckForIllegalCrossThreadCalls is static, so it is turned off again for the
                    // tests that follow.
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
                // Only a2.png may remain: c.png is in a subfolder, d.jpg fails the *.png pattern,
                // and the rows from both earlier drops are gone.
                Assert.Equal(new[] { top }, Find<ListView>(window, "fileList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            }
        }

        [Fact]
        public void StartInMode2WritesJcFilesAndMarksTheRowsDone()
        {
            // Fewer than five images: an unregistered copy stops there.
            MakeImage("x.png", ImageFormat.Png);
            MakeImage("y.jpg", ImageFormat.Jpeg);
            using (JpgMain window = Open())
            {
                AddFolder(window, dir);
                // Mode 2 writes the results beside their sources as name_Jc.
                Find<RadioButton>(window, "saveMode2Radio").PerformClick();
                PictureBox start = Find<PictureBox>(window, "startBox");
                // startBox is a PictureBox, which has no PerformClick, so its protected OnClick is
                // invoked to raise Click.
                RunAndWait(window, "compressWorker", () => typeof(Control).GetMethod("OnClick", Private).Invoke(start, new object[] { EventArgs.Empty }));
                ListView list = Find<ListView>(window, "fileList");
                foreach (string name in new[] { "x_Jc", "y_Jc" })
                {
                    // After compression a row's first column holds the new name without extension,
                    // and column 1 holds the output path.
                    ListViewItem row = list.Items.Cast<ListViewItem>().Single(i => i.Text == name);
                    Assert.Equal(Path.Combine(dir, name + ".jpg"), row.SubItems[1].Text);
                    Assert.True(File.Exists(row.SubItems[1].Text));
                    Assert.Contains("→", row.SubItems[2].Text);
                    // The status column must show the text of resource _A017.
                    Assert.Equal(LanguageOperation.ResStr("_A017"), row.SubItems[3].Text);
                }
            }
        }

        [Fact]
        public void StartWithNoOptionCheckedWritesEachImageInItsOwnFormat()
        {
            MakeImage("n.png", ImageFormat.Png);
            try
            {
                using (JpgMain window = Open())
                {
                    AddFolder(window, dir);
                    // With compressCheck unchecked, each image is expected to keep its own format.
                    // JpgMain.isCompression is static, so the finally block sets it back to true.
                    Find<dalmelinCheckBox>(window, "compressCheck").Checked = false;
                    PictureBox start = Find<PictureBox>(window, "startBox");
                    // A failed row ends with a message box, which is closed.
                    Answering(window, f => f.Close(), () => RunAndWait(window, "compressWorker", () => typeof(Control).GetMethod("OnClick", Private).Invoke(start, new object[] { EventArgs.Empty })));
                    Assert.Equal(LanguageOperation.ResStr("_A017"), Find<ListView>(window, "fileList").Items[0].SubItems[3].Text);
                    // The copy must be a PNG and keep its png extension.
                    using (Image copy = Image.FromFile(Path.Combine(dir, "n_Jc.png")))
                        Assert.Equal(ImageFormat.Png, copy.RawFormat);
                }
            }
            finally
            {
                JpgMain.isCompression = true;
            }
        }

        [Fact]
        public void StartInMode3WritesIntoTheSaveFolder()
        {
            MakeImage("z.png", ImageFormat.Png);
            string target = Path.Combine(dir, "out");
            Directory.CreateDirectory(target);
            try
            {
                using (JpgMain window = Open())
                {
                    // No folder chosen yet: the radio asks for one.
                    JpgMain.savePath = "";
                    AddFolder(window, dir);
                    // The click opens a folder dialog, which the timer answers with the out
                    // folder.
                    Answering(window, f => ChooseFolder(f, target), Find<RadioButton>(window, "saveMode3Radio").PerformClick);
                    PictureBox start = Find<PictureBox>(window, "startBox");
                    RunAndWait(window, "compressWorker", () => typeof(Control).GetMethod("OnClick", Private).Invoke(start, new object[] { EventArgs.Empty }));
                    // Mode 3 writes the output into the chosen folder under the source's name with
                    // .jpg, without _Jc.
                    Assert.Equal(Path.Combine(target, "z.jpg"), Find<ListView>(window, "fileList").Items[0].SubItems[1].Text);
                    Assert.True(File.Exists(Path.Combine(target, "z.jpg")));
                }
            }
            finally
            {
                // savePath and saveMode are static, so they are returned to an empty folder and
                // mode 2 for later tests.
                JpgMain.savePath = "";
                JpgMain.saveMode = 2;
            }
        }

        [Fact]
        public void AnOptionChangedOnTheWindowIsSavedAndLoadedByTheNextWindow()
        {
            // config.ini is read from Application.StartupPath, the test host's folder. Its old
            // text is kept so the finally block can restore it, or delete the file if there was
            // none.
            string config = Path.Combine(Application.StartupPath, "config.ini");
            string saved = File.Exists(config) ? File.ReadAllText(config) : null;
            try
            {
                // A complete settings file, with a watermark image so that the load runs to its end.
                string mark = MakeImage("mark.png", ImageFormat.Png);
                File.WriteAllText(config, "[Save]\nsaveMode=3\nSaveAsPath=" + dir + "\n[compress]\nchkCompress=true\nlQuality=60\n[chkResize]\nisResize=true\nchkResize=cus\nresizePercentage=0\nresizeWidth=500\nresizeHeight=300\n[keepExif]\nkeepExif=True\n[Clip]\nchkClip=false\nclipTop=0\nclipBottom=0\nclipLeft=0\nclipRight=0\n[chkWatermark]\nisWatermark=false\nwatermarkLocation=0\nTB_Margins=10\nLR_Margins=10\ntxtOpacity=50\ntxtImagePath=" + mark + "\n");
                using (JpgMain window = Open())
                {
                    // Moving the track bar must save straight away: position 7 is stored as
                    // lQuality 84, as the next assertion reads back.
                    Find<TrackBar>(window, "qualityTrackBar").Value = 7;
                }
                // Reads the compress section's lQuality key from the file as UTF-8, with an empty
                // default.
                Assert.Equal("84", new INIHelper(config).IniReadValue("compress", "lQuality", "", "utf-8", 10));
                using (JpgMain window = Open())
                {
                    // Open skips the settings load, so the track bar still shows 4 until
                    // LoadSettings runs.
                    Assert.Equal(4, Find<TrackBar>(window, "qualityTrackBar").Value);
                    // The save folder is known, so no folder dialog may open; one that does is closed.
                    bool dialog = false;
                    // LoadSettings is invoked directly, inside Answering, so that any folder
                    // dialog it opens is recorded and closed.
                    Answering(window, f => { dialog = true; f.Close(); }, () => typeof(JpgMain).GetMethod("LoadSettings", Private).Invoke(window, null));
                    Assert.False(dialog);
                    Assert.Equal(7, Find<TrackBar>(window, "qualityTrackBar").Value);
                    // The label shows the stored quality of 84 with a percent sign.
                    Assert.Equal("84%", Find<Label>(window, "qualityLabel").Text);
                    Assert.Equal(10, Find<NumericUpDown>(window, "tbMarginsNumeric").Value);
                    Assert.Equal(dir, Find<TextBox>(window, "savePathBox").Text);
                    Assert.Equal(new[] { 500, 300 }, new[] { JpgMain.resizeWidth, JpgMain.resizeHeight });
                }
                // Loading the settings must not have overwritten resizeWidth in the file.
                Assert.Equal("500", new INIHelper(config).IniReadValue("chkResize", "resizeWidth", "", "utf-8", 10));
                // With no watermark image set, the load still runs to its end.
                File.WriteAllText(config, File.ReadAllText(config).Replace("txtImagePath=" + mark, "txtImagePath="));
                using (JpgMain window = Open())
                {
                    typeof(JpgMain).GetMethod("LoadSettings", Private).Invoke(window, null);
                    Assert.Equal(dir, Find<TextBox>(window, "savePathBox").Text);
                }
            }
            finally
            {
                JpgMain.saveMode = 2;
                JpgMain.savePath = "";
                JpgMain.isResize = false;
                // Resize settings and quality are static too, so they are set back to their
                // defaults for later tests.
                JpgMain.resizeWidth = JpgMain.resizeHeight = 0;
                if (saved == null)
                    File.Delete(config);
                else
                    File.WriteAllText(config, saved);
                JpgMain.lQuality = 60;
            }
        }

        [Fact]
        public void AnEmptyPercentageBoxResizesByNoPercentage()
        {
            using (JpgMain window = Open())
            {
                // Custom is checked first, so checking the percentage radio afterwards is a real
                // change that raises its handler while the box is empty.
                Find<RadioButton>(window, "customSizeRadio").Checked = true;
                Find<TextBox>(window, "resizePercentBox").Text = "";
                Find<RadioButton>(window, "percentSizeRadio").Checked = true;
                // An empty box is taken as 0 percent rather than failing.
                Assert.Equal(0, JpgMain.resizePercentage);
            }
        }

        [Fact]
        public void LanguageItemsRelabelTheWindowAndItsListMenu()
        {
            using (JpgMain window = Open())
            {
                ToolStripDropDownButton language = (ToolStripDropDownButton)Find<ToolStrip>(window, "languageStrip").Items["languageButton"];
                ContextMenuStrip menu = Find<ListView>(window, "fileList").ContextMenuStrip;
                // Switching to English must relabel the title, buttons, group boxes and the list's
                // context menu together.
                language.DropDownItems["MenuLanguage_eng"].PerformClick();
                Assert.Equal("Batch image processing", Find<Label>(window, "labTitle").Text);
                Assert.Equal("Add images", Find<Button>(window, "addImagesButton").Text);
                Assert.Equal("Image quality", Find<GroupBox>(window, "qualityGroup").Text);
                Assert.Equal("Add images", menu.Items["cMenuAdd"].Text);
                // Switching back to Simplified Chinese must restore both the button and the menu
                // item.
                language.DropDownItems["MenuLanguage_chs"].PerformClick();
                Assert.Equal("添加图片", Find<Button>(window, "addImagesButton").Text);
                Assert.Equal("添加图片", menu.Items["cMenuAdd"].Text);
            }
        }

        [Fact]
        public void RemovingRowsKeepsTheListScrollbarInStep()
        {
            for (int i = 0; i < 40; i++)
            {
                // Forty 1-pixel images make forty rows, more than the list shows at once, so the
                // scrollbar is needed.
                MakeImage("p" + i + ".png", ImageFormat.Png, 1);
            }
            using (JpgMain window = Open())
            {
                AddFolder(window, dir);
                ListView list = Find<ListView>(window, "fileList");
                ZZYvScrollbar bar = Find<ZZYvScrollbar>(window, "listScrollbar");
                // refreshTimer brings the bar in step with the added rows.
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(10))
                {
                    Application.DoEvents();
                }
                Assert.True(bar.Visible);
                // For 40 rows the bar's Maximum is 39, one less than the row count.
                Assert.Equal(39, bar.Maximum);
                for (int i = 0; i < 35; i++)
                {
                    // Selects the first 35 rows, so 5 remain after removal.
                    list.Items[i].Selected = true;
                }
                Find<Button>(window, "removeButton").PerformClick();
                Assert.Equal(5, list.Items.Count);
                // Removal must update the bar at once: 5 rows give Maximum 4, and the bar hides
                // when the rows fit.
                Assert.Equal(4, bar.Maximum);
                Assert.False(bar.Visible);
            }
        }
    }
}
