/*
 * Handles the main window's custom title bar, file list, menus and background workers for an image
 * list and compression tool. A custom title bar toggles maximize on double-click and drags the
 * window by tracking an offset from mouse-down to mouse-up. Files enter the list from a dialog, a
 * folder picker, a drop or a Find scan; the last three run on a BackgroundWorker. Before a folder,
 * drop or file-dialog add, the current rows are copied into the shared items array, which
 * HandleCompressDoWork reads. Compression then runs either in a single loop that reports each
 * item, or across thread-pool lists of item indices.
 */
using System;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace JPGCompress
{
    public partial class JpgMain : Form
    {
		/// <summary>
		/// A left double-click toggles maximize and returns. Otherwise a left press either starts a
		/// manual drag (window not maximized) or releases mouse capture and sends the window a
		/// message (window maximized).
		/// </summary>
		private void HandleTitleBarMouseDown(object sender, MouseEventArgs e)
        {
              if (e.Button == MouseButtons.Left && e.Clicks == 2) {
							// MaximumSize is capped to the working area of the screen holding the
							// form, so maximizing fills that area and not the full screen; any
							// failure is ignored and the toggle still runs.
							try {
								base.MaximumSize = new System.Drawing.Size(Screen.FromControl(this).WorkingArea.Width, Screen.FromControl(this).WorkingArea.Height);
							}
							catch {
							}
							this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
							this.maximizeBox.Image = ((this.WindowState == FormWindowState.Maximized) ? Properties.Resources.GetOffRevertImage() : Properties.Resources.GetOffMaximizeImage());
							this.ResizeColumns();
							return;

			}
			if (e.Button == MouseButtons.Left && this.WindowState != FormWindowState.Maximized) {
				Control control = sender as Control;
				if (control == this.toolbarPanel) {
					// The offset is the negated click point, so adding it to the screen mouse
					// position keeps the same spot under the cursor while dragging.
					this.dragOffset = new System.Drawing.Point(-e.X, -e.Y);
				}
				else {
					if (control == this.labTitle) {
						// For the title label, its location is also subtracted, giving the offset
						// relative to the form. A click at (10,5) in a label at (40,0) gives
						// (-50,-5); with the mouse at (500,300) the form moves to (450,295).
						this.dragOffset = new System.Drawing.Point(-e.X - control.Location.X, -e.Y - control.Location.Y);
					}
				}
				this.isDragging = true;
			}
			if (e.Button == MouseButtons.Left && this.WindowState == FormWindowState.Maximized)
			{
				// Capture is released before the message is sent so the window itself receives the
				// following mouse input.
				ReleaseCapture();
				SendMessage(base.Handle, 274, 61458, 0);
				this.maximizeBox.Image = ((this.WindowState == FormWindowState.Maximized) ? Properties.Resources.GetOffRevertImage() : Properties.Resources.GetOffMaximizeImage());
				this.ResizeColumns();
			}
        }

private void HandleTitleBarMouseUp(object sender, MouseEventArgs e)
{
	// Ends the drag that HandleTitleBarMouseDown started; mouse moves after this no longer move
	// the form.
	this.isDragging = false;
}

private void HandleFormDragMouseMove(object sender, MouseEventArgs e)
{
	if (this.isDragging)
	{
		// Control.MousePosition is in screen coordinates, so screen position plus dragOffset gives
		// the form's new top-left.
		System.Drawing.Point mousePosition = Control.MousePosition;
		mousePosition.Offset(this.dragOffset.X, this.dragOffset.Y);
		base.Location = mousePosition;
	}
}

private void HandleListViewDrawItem(object sender, DrawListViewItemEventArgs e)
{
	// The status is refreshed every time a row is drawn, so it tracks the list while items are
	// added or removed.
	this.RefreshListStatus();
}

private void HandleRefreshStatus(object sender, EventArgs e)
{
	this.RefreshListStatus();
}

private void HandleListViewScroll(object sender, ScrollEventArgs e)
{
	this.fileList.SetScrollValue(e.NewValue);
}

private void HandleDragEnter(object sender, DragEventArgs e)
{
	// Only file-drop data gets the copy effect; anything else shows the no-drop cursor and
	// HandleDragDrop will not be reached.
	if (e.Data.GetDataPresent(DataFormats.FileDrop))
	{
		e.Effect = DragDropEffects.Copy;
		return;
	}
	e.Effect = DragDropEffects.None;
}

private void HandleDragDrop(object sender, DragEventArgs e)
{
	// The dropped paths may be files or folders; HandleAddFilesDoWork tells them apart.
	Array array = (Array)e.Data.GetData(DataFormats.FileDrop);
	// The current rows are copied into items before the background add starts.
	items = new ListViewItem[this.fileList.Items.Count];
	this.fileList.Items.CopyTo(items, 0);
	this.SetBusyState(true);
	this.addFilesWorker.RunWorkerAsync(array);
}

private void HandleAfterLabelEdit(object sender, LabelEditEventArgs e)
{
	// SubItems[1] holds the full path and is the source for the rename; the edited label is only
	// the name without its extension.
	string oldPath = this.fileList.Items[e.Item].SubItems[1].Text;
	string newName = e.Label;
	// A null label means the edit ended without a change, and an empty one is refused; both cancel
	// the edit.
	if (newName == null || newName == "")
	{
		e.CancelEdit = true;
		return;
	}
	// The original extension is kept: editing "old.jpg" in C:\a to "beach" yields "beach.jpg".
	newName = e.Label + Path.GetExtension(oldPath);
	// Checks run on the whole new name, so a separator or any of these characters rejects the edit
	// before any disk access.
	if (newName.Contains(@"\") || newName.Contains("/") || newName.Contains("?") || newName.Contains("<") || newName.Contains(">") || newName.Contains(":") || newName.Contains("*") || newName.Contains("\"") || newName.Contains("|"))
	{
		DALMELINMessageBox.Show(LanguageOperation.ResStr("_A061") + "\n\n\\ / : * ? \" < > |", LanguageOperation.ResStr("_A001"));
		e.CancelEdit = true;
		return;
	}
	string newPath = Path.Combine(Path.GetDirectoryName(oldPath), newName);
	// An existing target file cancels the rename instead of overwriting.
	if (File.Exists(newPath))
	{
		DALMELINMessageBox.Show(LanguageOperation.ResStr("_A012"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		e.CancelEdit = true;
		return;
	}
	// RenameFileOrDirectory signals success with an empty string; any other text is shown as the
	// error and the label is reverted.
	string exceptionString = this.RenameFileOrDirectory(oldPath, newName);
	if (exceptionString != "")
	{
		e.CancelEdit = true;
		DALMELINMessageBox.Show(exceptionString, LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		return;
	}
	// Only the path column is updated here; the name column takes the edited label because the
	// edit was not cancelled.
	this.fileList.Items[e.Item].SubItems[1].Text = newPath;
}

private void HandleExitClick(object sender, EventArgs e)
{
	// Environment.Exit ends the whole process with code 0 rather than closing just this form.
	Environment.Exit(0);
}

private void OnNoOpClick(object sender, EventArgs e)
{
}

private void HandleLanguageMenuClick(object sender, EventArgs e)
{
	ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
	// An item name that matches none of these leaves LanguageCode unchanged, but the texts below
	// are still reapplied.
	if (toolStripMenuItem.Name == "MenuLanguage_chs")
	{
		LanguageOperation.LanguageCode = "zh-Hans";
	}
	if (toolStripMenuItem.Name == "MenuLanguage_cht")
	{
		LanguageOperation.LanguageCode = "zh-Hant";
	}
	if (toolStripMenuItem.Name == "MenuLanguage_eng")
	{
		LanguageOperation.LanguageCode = "en";
	}
	LanguageOperation.ChangeLanguage(this, base.Controls);
	this.ApplyLocalizedTexts();
	// The column headers are not controls in base.Controls, so their texts are set by hand after
	// ChangeLanguage.
	this.nameColumn.Text = LanguageOperation.ResStr("_A035");
	this.pathColumn.Text = LanguageOperation.ResStr("_A036");
	this.sizeColumn.Text = LanguageOperation.ResStr("_A058");
	if (LanguageOperation.nowRM != null)
	{
		// The context menu is relocalized only when a resource manager is loaded.
		LanguageOperation.GetContextMenuStrip("JpgMain", this.listContextMenu, LanguageOperation.nowRM);
	}
}

private void HandleFindClick(object sender, EventArgs e)
{
	Find find = new Find();
	if (find.ShowDialog() == DialogResult.OK)
	{
		// A non-empty list is cleared only after the user confirms; cancelling keeps both the list
		// and the pending search unstarted.
		if (this.fileList.Items.Count > 0)
		{
			if (DALMELINMessageBox.Show(LanguageOperation.ResStr("_A013"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
			{
				this.fileList.Items.Clear();
				// items is nulled along with the rows so no old snapshot survives into a later
				// compression.
				items = null;
				this.SetBusyState(true);
				this.scanWorker.RunWorkerAsync();
			}
		}
		else
		{
			this.SetBusyState(true);
			this.scanWorker.RunWorkerAsync();
		}
	}
}

private void HandleOpenFolderClick(object sender, EventArgs e)
{
	FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
	folderBrowserDialog.Description = LanguageOperation.ResStr("_A014");
	if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
	{
		items = new ListViewItem[this.fileList.Items.Count];
		this.fileList.Items.CopyTo(items, 0);
		this.SetBusyState(true);
		// The folder is wrapped in a one-element array so addFilesWorker handles it the same way
		// as a dropped folder.
		Array array = new string[]
		{
			folderBrowserDialog.SelectedPath
		};
		this.addFilesWorker.RunWorkerAsync(array);
	}
}

private void HandleListViewKeyDown(object sender, KeyEventArgs e)
{
	// Both shortcuts require an existing selection, so Ctrl+A does nothing when no row is
	// selected.
	if (this.fileList.SelectedItems.Count != 0)
	{
		if (e.KeyCode == Keys.Delete)
		{
			this.RemoveSelectedItems(sender, e);
		}
		if (e.Control && e.KeyCode == Keys.A)
		{
			this.SelectAllItems(sender, e);
		}
	}
}

private void HandleContextMenuOpening(object sender, CancelEventArgs e)
{
	// The menu has three layouts keyed on selection count: none shows only the add entries (plus
	// Select All when there are at least two rows), one shows everything, and many shows Select
	// All and Remove.
	if (this.fileList.SelectedItems.Count == 0)
	{
		this.previewMenuItem.Visible = false;
		this.addImagesMenuItem.Visible = true;
		this.selectAllMenuItem.Visible = false;
		this.addFolderMenuItem.Visible = true;
		this.removeMenuItem.Visible = false;
		this.propertiesMenuItem.Visible = false;
		this.renameMenuItem.Visible = false;
		this.contextSeparator1.Visible = false;
		this.contextSeparator2.Visible = false;
		this.contextSeparator3.Visible = false;
		this.contextSeparator4.Visible = false;
		if (this.fileList.Items.Count > 1)
		{
			this.selectAllMenuItem.Visible = true;
			this.contextSeparator2.Visible = true;
		}
	}
	if (this.fileList.SelectedItems.Count == 1)
	{
		this.previewMenuItem.Visible = true;
		this.addImagesMenuItem.Visible = true;
		this.selectAllMenuItem.Visible = true;
		this.addFolderMenuItem.Visible = true;
		this.removeMenuItem.Visible = true;
		this.propertiesMenuItem.Visible = true;
		this.renameMenuItem.Visible = true;
		this.contextSeparator1.Visible = true;
		this.contextSeparator2.Visible = true;
		this.contextSeparator3.Visible = true;
		this.contextSeparator4.Visible = true;
	}
	if (this.fileList.SelectedItems.Count > 1)
	{
		this.previewMenuItem.Visible = false;
		this.addImagesMenuItem.Visible = false;
		this.selectAllMenuItem.Visible = true;
		this.addFolderMenuItem.Visible = false;
		this.removeMenuItem.Visible = true;
		this.propertiesMenuItem.Visible = false;
		this.renameMenuItem.Visible = false;
		this.contextSeparator1.Visible = false;
		this.contextSeparator2.Visible = true;
		this.contextSeparator3.Visible = false;
		this.contextSeparator4.Visible = false;
	}
}

private void HandleViewImageClick(object sender, EventArgs e)
{
	if (this.fileList.SelectedItems.Count != 0)
	{
		string path = this.fileList.SelectedItems[0].SubItems[1].Text;
		// The viewer runs only when RemoveItemIfMissing returns true for the first selected row.
		if (this.RemoveItemIfMissing(path, this.fileList.SelectedIndices[0]))
		{
			try
			{
				// Opens the image full screen through rundll32 and the Windows picture viewer DLL;
				// if starting it throws, the path is opened through the shell's default
				// association.
				ProcessStartInfo processStartInfo = new ProcessStartInfo();
				processStartInfo.FileName = "rundll32.exe";
				processStartInfo.Arguments = "C:\\WINDOWS\\System32\\shimgvw.dll,ImageView_Fullscreen " + path;
				Process.Start(processStartInfo);
				return;
			}
			catch
			{
				Process.Start(path);
				return;
			}
		}
	}
}

private void HandleAddFilesClick(object sender, EventArgs e)
{
	// The dialog is reset before every use so no earlier selection carries over.
	this.fileDialog.FileName = "";
	this.fileDialog.Filter = LanguageOperation.ResStr("_A015") + "|*.bmp;*.jpg;*.png";
	this.fileDialog.FilterIndex = 2;
	this.fileDialog.RestoreDirectory = true;
	if (this.fileDialog.ShowDialog() == DialogResult.OK)
	{
		// Unlike folder and drop adds, these files are added on the UI thread, one AddImageFile
		// call each.
		items = new ListViewItem[this.fileList.Items.Count];
		this.fileList.Items.CopyTo(items, 0);
		string[] fileNames = this.fileDialog.FileNames;
		for (int j = 0; j < fileNames.Length; j++)
		{
			this.AddImageFile(fileNames[j]);
		}
	}
	if (this.fileList.Items.Count > 0)
	{
		// Headers become visible once the list has rows; RemoveSelectedItems hides them again when
		// it empties.
		this.fileList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
	}
	this.statusLabel.Text = this.fileList.Items.Count.ToString();
}

private void SelectAllItems(object sender, EventArgs e)
{
	for (int j = 0; j < this.fileList.Items.Count; j++)
	{
		this.fileList.Items[j].Selected = true;
	}
}

private void RemoveSelectedItems(object sender, EventArgs e)
{
	// When every row is selected the list is cleared in one step and the items snapshot is
	// dropped.
	if (this.fileList.Items.Count == this.fileList.SelectedItems.Count)
	{
		this.fileList.Items.Clear();
		items = null;
	}
	else
	{
		// BeginUpdate and EndUpdate hold off repainting while rows are removed one by one.
		this.fileList.BeginUpdate();
		foreach (ListViewItem listViewItem in this.fileList.SelectedItems)
		{
			if (listViewItem.Selected)
			{
				listViewItem.Remove();
			}
		}
		this.fileList.EndUpdate();
	}
	this.RefreshListStatus();
	if (this.fileList.Items.Count == 0)
	{
		this.fileList.HeaderStyle = ColumnHeaderStyle.None;
	}
	this.statusLabel.Text = this.fileList.Items.Count.ToString();
}

private void HandleRenameClick(object sender, EventArgs e)
{
	// Starting the edit leads to HandleAfterLabelEdit, which does the rename on disk.
	this.fileList.SelectedItems[0].BeginEdit();
}

private void HandleShowPropertiesClick(object sender, EventArgs e)
{
	string path = this.fileList.SelectedItems[0].SubItems[1].Text;
	if (this.RemoveItemIfMissing(path, this.fileList.SelectedIndices[0]))
	{
		// ShellExecuteEx needs cbSize set to the structure's marshalled size; the "properties"
		// verb with SEE_MASK_INVOKEIDLIST opens the shell properties dialog for the file.
		JpgMain.ShellExecuteInfo shellExecuteInfo = default(JpgMain.ShellExecuteInfo);
		shellExecuteInfo.cbSize = Marshal.SizeOf(shellExecuteInfo);
		shellExecuteInfo.lpVerb = "properties";
		shellExecuteInfo.lpFile = path;
		shellExecuteInfo.nShow = JpgMain.SW_SHOW;
		shellExecuteInfo.fMask = JpgMain.SEE_MASK_INVOKEIDLIST;
		JpgMain.ShellExecuteEx(ref shellExecuteInfo);
	}
}

private void HandleSearchDoWork(object sender, DoWorkEventArgs e)
{
	// activeListWorker records which worker is filling the list; both completion handlers set it
	// back to null.
	activeListWorker = this.scanWorker;
	// The strip items belong to the UI thread, and DoWork runs on a worker thread.
	this.Invoke((MethodInvoker)delegate
	{
		this.outputSplitButton.Visible = true;
		this.statusLabel.Text = LanguageOperation.ResStr("_A016");
	});
	// Mode 1 lists only the folder's own files; mode 2 walks its subfolders too.
	if (JpgMain.findMode == 1)
	{
		// Directory.GetFiles with a pattern searches only the top folder.
		foreach (string file in Directory.GetFiles(JpgMain.findDir, JpgMain.findfile))
		{
			this.AddImageFile(file);
		}
		return;
	}
	this.BeginSearch(JpgMain.findDir, JpgMain.findfile);
}

private void HandleSearchProgressChanged(object sender, ProgressChangedEventArgs e)
{
	// The counter goes up once per report, independent of the reported percentage; being a postfix
	// increment, the first report shows 0.
	this.statusLabel.Text = LanguageOperation.ResStr("_A016") + " " + this.searchProgressCount++;
}

private void HandleSearchCompleted(object sender, RunWorkerCompletedEventArgs e)
{
	// The counter is reset so the next search starts counting from 0 again.
	this.searchProgressCount = 0;
	activeListWorker = null;
	this.outputSplitButton.Visible = false;
	this.SetBusyState(false);
	if (this.fileList.Items.Count > 0)
	{
		this.fileList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
	}
	this.statusLabel.Text = this.fileList.Items.Count.ToString();
}

private void HandleAddFilesDoWork(object sender, DoWorkEventArgs e)
{
	// The argument is the array passed by HandleDragDrop or HandleOpenFolderClick.
	Array array = (Array)e.Argument;
	activeListWorker = this.addFilesWorker;
	foreach (string path in array)
	{
		FileInfo fileInfo = new FileInfo(path);
		// Each entry with the Directory attribute is searched as a folder; every other entry is
		// added as a single file.
		if ((fileInfo.Attributes & FileAttributes.Directory) != 0)
		{
			this.BeginSearch(path);
		}
		else
		{
			this.AddImageFile(path);
		}
	}
}

private void HandleAddFilesProgressChanged(object sender, ProgressChangedEventArgs e)
{
	this.statusLabel.Text = e.UserState.ToString();
}

private void HandleAddFilesCompleted(object sender, RunWorkerCompletedEventArgs e)
{
	activeListWorker = null;
	if (this.fileList.Items.Count > 0)
	{
		this.fileList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
	}
	this.statusLabel.Text = this.fileList.Items.Count.ToString();
	// A list of 50 or more rows selects the thread-pool path in HandleCompressDoWork; 49 or fewer
	// use the single loop.
	iMultithread = ((this.fileList.Items.Count <= 49) ? 0 : 1);
	this.SetBusyState(false);
}

private void HandleCompressDoWork(object sender, DoWorkEventArgs e)
{
	// pendingTasks counts work done by the thread-pool callbacks; the wait loops below compare it
	// with itemCount.
	pendingTasks = 0;
	// items must hold the snapshot of rows; itemCount sizes the thread lists and the progress
	// text.
	int itemCount = items.Length;
	// saveMode picks the output: 1 writes over the source path, 2 writes beside it with a "_Jc"
	// suffix, and 3 writes into savePath.
	if (saveMode == 1)
	{
		if (iMultithread == 0)
		{
			int processed = 0;
			ListViewItem[] array = items;
			for (int k = 0; k < array.Length; k++)
			{
				ListViewItem listViewItem = array[k];
				string oldPath = listViewItem.SubItems[1].Text;
				string newPath = oldPath;
				string extend = Path.GetExtension(oldPath).Replace(".", "").ToLower();
				string oldSize = listViewItem.SubItems[2].Text;
				// The size column may already read "(old)→ new" after an earlier run; only the
				// text after the arrow is kept as the current size. "(2 MB)→ 900 KB" gives " 900
				// KB".
				oldSize = (oldSize.Contains("→") ? oldSize.Substring(oldSize.IndexOf("→") + 1) : oldSize);
				// With isCompression on, the output becomes a .jpg next to the source; CompressPic
				// may change newPath again through ref.
				newPath = (isCompression ? Path.ChangeExtension(newPath, ".jpg") : newPath);
				string exceptionString = CompressPic(oldPath, ref newPath, lQuality);
				processed++;
				if (exceptionString == "")
				{
					// A non-jpg source was written to a new .jpg file, so the original is deleted;
					// any failure to delete is ignored.
					if (extend != "jpg" && isCompression)
					{
						try
						{
							File.Delete(oldPath);
						}
						catch
						{
						}
					}
					FileInfo fileInfo = new FileInfo(newPath);
					
						// Each report carries name, path, size text and status; name and path are
						// empty when the source was already jpg, since the path did not change.
						this.compressWorker.ReportProgress(processed, new string[]
						{
							(extend != "jpg") ? Path.GetFileNameWithoutExtension(newPath) : "",
							(extend != "jpg") ? newPath : "",
							"(" + oldSize + ")→ " + this.ByteConversionGBMBKB(fileInfo.Length),
							LanguageOperation.ResStr("_A017")
						});
					
				}
				else
				{
					errorCount++;
					this.compressWorker.ReportProgress(processed, new string[]
					{
						"",
						"",
						"",
						exceptionString
					});
				}
				// Cancellation is checked after each item, so the current item always finishes
				// first.
				if (this.compressWorker.CancellationPending)
				{
					e.Cancel = true;
					break;
				}
				// When PubUtil.isreg is false, the fifth item onward (k > 2) requests cancellation
				// and shows a message and a frmReg dialog; the loop stops at the next cancellation
				// check.
				if (!PubUtil.isreg)
				{
					if (k > 2)
					{
						this.compressWorker.CancelAsync();
						MessageBox.Show("非会员仅限处理5个图片,联系客户注册成为会员");
						frmReg frmReg = new frmReg();
						frmReg.ShowDialog();
					}
				}
			}
		}
		else
		{
			// The thread count grows with the list: 4 normally, 6 above 2000 items, 8 above 5000,
			// so 3000 items use 6 lists.
			int threadCount = 4;
			if (itemCount > 2000)
			{
				threadCount = 6;
			}
			if (itemCount > 5000)
			{
				threadCount = 8;
			}
			List<List<int>> threadLists = new List<List<int>>();
			for (int l = 0; l < threadCount; l++)
			{
				threadLists.Add(new List<int>());
			}
			// Items are dealt round-robin, so index i goes to list i % threadCount. With 10 items and 4
			// lists: [0,4,8], [1,5,9], [2,6], [3,7].
			for (int m = 0; m < itemCount; m += threadCount)
			{
				for (int n = 0; n < threadCount; n++)
				{
					if (m + n < itemCount)
					{
						threadLists[n].Add(m + n);
					}
				}
			}
			for (int l = 0; l < threadCount; l++)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(this.RunOverwriteWork), threadLists[l]);
			}
			// This loops without sleeping until pendingTasks reaches itemCount - 1. The label is
			// reassigned only when its text changes.
			while (pendingTasks < itemCount - 1)
			{
				string progressText = pendingTasks.ToString() + "/" + itemCount;
				if (this.statusLabel.Text != progressText)
				{
					this.statusLabel.Text = progressText;
				}
			}
		}
	}
	if (saveMode == 2)
	{
		if (iMultithread == 0)
		{
			int processed = 0;
			ListViewItem[] array = items;
			for (int k = 0; k < array.Length; k++)
			{
				ListViewItem listViewItem = array[k];
				string oldPath = listViewItem.SubItems[1].Text;
				string newPath = oldPath;
				string extend = Path.GetExtension(oldPath).Replace(".", "").ToLower();
				string oldSize = listViewItem.SubItems[2].Text;
				oldSize = (oldSize.Contains("→") ? oldSize.Substring(oldSize.IndexOf("→") + 1) : oldSize);
				// The new name adds "_Jc" before the extension: photo.png with isCompression
				// becomes photo_Jc.jpg.
				newPath = Path.Combine(Path.GetDirectoryName(oldPath), Path.GetFileNameWithoutExtension(oldPath) + "_Jc" + (isCompression ? ".jpg" : "." + extend));
				ListViewItem[] array2 = items;
				for (int j = 0; j < array2.Length; j++)
				{
					ListViewItem aItem = array2[j];
					// If any row already has that name, the source extension is added in
					// parentheses, giving photo_Jc(png).jpg, so outputs from different source
					// types do not collide.
					if (aItem.SubItems[0].Text == Path.GetFileNameWithoutExtension(newPath))
					{
						newPath = Path.Combine(Path.GetDirectoryName(oldPath), Path.GetFileNameWithoutExtension(oldPath) + "_Jc(" + extend + ")" + (isCompression ? ".jpg" : "." + extend));
					}
				}
				string exceptionString = CompressPic(oldPath, ref newPath, lQuality);
				processed++;
				if (exceptionString == "")
				{
					FileInfo fileInfo = new FileInfo(newPath);
					
						this.compressWorker.ReportProgress(processed, new string[]
						{
							Path.GetFileNameWithoutExtension(newPath),
							newPath,
							"(" + oldSize + ")→" + this.ByteConversionGBMBKB(fileInfo.Length),
							LanguageOperation.ResStr("_A017")
						});
					
				}
				else
				{
					errorCount++;
					this.compressWorker.ReportProgress(processed, new string[]
					{
						"",
						"",
						"",
						exceptionString
					});
				}
				if (this.compressWorker.CancellationPending)
				{
					e.Cancel = true;
					break;
				}
				if (!PubUtil.isreg)
				{
					if (k > 2)
					{
						this.compressWorker.CancelAsync();
						MessageBox.Show("非会员仅限处理5个图片,联系客户注册成为会员");
						frmReg frmReg = new frmReg();
						frmReg.ShowDialog();
					}
				}
			}
		}
		else
		{
			int threadCount = 4;
			if (itemCount > 2000)
			{
				threadCount = 6;
			}
			if (itemCount > 5000)
			{
				threadCount = 8;
			}
			List<List<int>> threadLists = new List<List<int>>();
			for (int l = 0; l < threadCount; l++)
			{
				threadLists.Add(new List<int>());
			}
			for (int m = 0; m < itemCount; m += threadCount)
			{
				for (int n = 0; n < threadCount; n++)
				{
					if (m + n < itemCount)
					{
						threadLists[n].Add(m + n);
					}
				}
			}
			for (int l = 0; l < threadCount; l++)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(this.RunSuffixWork), threadLists[l]);
			}
			while (pendingTasks < itemCount - 1)
			{
				string progressText = pendingTasks.ToString() + "/" + itemCount;
				if (this.statusLabel.Text != progressText)
				{
					this.statusLabel.Text = progressText;
				}
			}
		}
	}
	if (saveMode == 3)
	{
		if (iMultithread == 0)
		{
			int processed = 0;
			ListViewItem[] array = items;
			for (int k = 0; k < array.Length; k++)
			{
				ListViewItem listViewItem = array[k];
				string oldPath = listViewItem.SubItems[1].Text;
				string newPath = oldPath;
				string extend = Path.GetExtension(oldPath).Replace(".", "").ToLower();
				string oldSize = listViewItem.SubItems[2].Text;
				oldSize = (oldSize.Contains("→") ? oldSize.Substring(oldSize.IndexOf("→") + 1) : oldSize);
				// Only the file name comes from the source; the folder is savePath, so two sources
				// with the same name in different folders map to the same target.
				newPath = Path.Combine(savePath, Path.GetFileNameWithoutExtension(newPath) + (isCompression ? ".jpg" : "." + extend));
				string exceptionString = CompressPic(oldPath, ref newPath, lQuality);
				processed++;
				if (exceptionString == "")
				{
					FileInfo fileInfo = new FileInfo(newPath);
					
						this.compressWorker.ReportProgress(processed, new string[]
						{
							Path.GetFileNameWithoutExtension(newPath),
							newPath,
							"(" + oldSize + ")→" + this.ByteConversionGBMBKB(fileInfo.Length),
							LanguageOperation.ResStr("_A017")
						});
					
				}
				else
				{
					errorCount++;
					this.compressWorker.ReportProgress(processed, new string[]
					{
						"",
						"",
						"",
						exceptionString
					});
				}
				if (this.compressWorker.CancellationPending)
				{
					e.Cancel = true;
					break;
				}
				if (!PubUtil.isreg)
				{
					if (k > 2)
					{
						this.compressWorker.CancelAsync();
						MessageBox.Show("非会员仅限处理5个图片,联系客户注册成为会员");
						frmReg frmReg = new frmReg();
						frmReg.ShowDialog();
					}
				}
			}
		}
		else
		{
			int threadCount = 4;
			if (itemCount > 2000)
			{
				threadCount = 6;
			}
			if (itemCount > 5000)
			{
				threadCount = 8;
			}
			List<List<int>> threadLists = new List<List<int>>();
			for (int l = 0; l < threadCount; l++)
			{
				threadLists.Add(new List<int>());
			}
			for (int m = 0; m < itemCount; m += threadCount)
			{
				for (int n = 0; n < threadCount; n++)
				{
					if (m + n < itemCount)
					{
						threadLists[n].Add(m + n);
					}
				}
			}
			for (int l = 0; l < threadCount; l++)
			{
				ThreadPool.QueueUserWorkItem(new WaitCallback(this.RunSaveFolderWork), threadLists[l]);
			}
			while (pendingTasks < itemCount - 1)
			{
				string progressText = pendingTasks.ToString() + "/" + itemCount;
				if (this.statusLabel.Text != progressText)
				{
					this.statusLabel.Text = progressText;
				}
			}
		}
	}
}

private void HandleCompressProgressChanged(object sender, ProgressChangedEventArgs e)
{
	if (iMultithread == 0)
	{
		// ProgressPercentage is the 1-based count of processed items, so subtracting 1 gives the
		// row index: the third report updates row 2.
		this.UpdateItemSafe((string[])e.UserState, e.ProgressPercentage - 1);
		this.statusLabel.Text = e.ProgressPercentage.ToString() + "/" + this.progressBar.Maximum.ToString();
		this.progressBar.Value = e.ProgressPercentage;
		return;
	}
	// On the thread-pool path only the label and the progress bar are updated here.
	this.statusLabel.Text = e.ProgressPercentage.ToString() + "/" + this.progressBar.Maximum.ToString();
	this.progressBar.Value = e.ProgressPercentage;
}




    }
}
