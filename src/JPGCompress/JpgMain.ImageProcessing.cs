/*
 * Scans folders for image files into a list view, then runs each selected row's file through an
 * optional clip, resize and watermark pipeline before saving it as JPEG at a chosen quality or in
 * its own format. The three Run*Work methods take a List<int> of row indexes into the items array
 * and differ only in where output goes: beside the source with a "_Jc" suffix, into savePath, or
 * over the source. All three hand each file to CompressPic, then update the row's name, path, size
 * and status. Static settings such as isCompression, saveMode, keepExif and the clip, resize and
 * watermark values steer the pipeline, and errorCount and pendingTasks are shared counters. List
 * changes go through AddItemSafe and UpdateItemSafe, which marshal to the UI thread with Invoke,
 * so the workers can run off it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Security.Principal;
using System.ComponentModel;
using System.Management;

namespace JPGCompress
{
    public partial class JpgMain : Form
    {
        /// <summary>
        /// Reads three lines from a fixed-name UTF-8 file in the user's temp folder into strADUrl,
        /// dialogTitle and dialogMessage, in that order. Any failure, such as the file being
        /// absent, is swallowed and leaves the fields as they were. A file with fewer lines leaves
        /// the missing fields null, because ReadLine returns null at end of stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAboutInfo()
        {
            try
            {
                // Path.GetTempPath ends with a directory separator, so plain concatenation yields
                // a full file path.
                string tmp_Filename = Path.GetTempPath() + "F45A5C89-0760-F66C-1812-9D3FBE722BAA.tmp";
                StreamReader String_Stream = new StreamReader(tmp_Filename, Encoding.UTF8);
                strADUrl = String_Stream.ReadLine();
                dialogTitle = String_Stream.ReadLine();
                dialogMessage = String_Stream.ReadLine();
                String_Stream.Close();
            }
            catch{}
        }
        /// <summary>
        /// Shows the text loaded by LoadAboutInfo, then hands strADUrl to the shell only when it
        /// parses as an absolute http or https URI. A null, relative or other-scheme value makes
        /// the condition false and nothing is launched. Launch errors are swallowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAboutLinkClicked(object sender, EventArgs e)
        {
            DALMELINMessageBox.Show(dialogMessage, dialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            try
            {
                Uri adUri;
                if (Uri.TryCreate(strADUrl, UriKind.Absolute, out adUri) && (adUri.Scheme == Uri.UriSchemeHttp || adUri.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(adUri.AbsoluteUri);
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs when a BackgroundWorker finishes and puts the form back into its idle state: start
        /// icon, handlers reattached, progress bar hidden, row count in the status label. A warning
        /// dialog with the count appears only when errorCount is above zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            startBox.BackgroundImage = Properties.Resources.StartIcon();
            // SetBusyState(false) re-adds handlers with +=, so it must follow a
            // SetBusyState(true). Two false calls in a row would subscribe each handler twice.
            SetBusyState(false);
            progressBar.Visible = false;
            statusLabel.Text = fileList.Items.Count.ToString();
            if (errorCount > 0)
            {
                DALMELINMessageBox.Show(LanguageOperation.ResStr("_A070") + " " + errorCount, LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 查找所有文件和文件夹
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeginSearch(string rootpath)
        {
            // The "*.*" pattern matches every file. AddImageFile still filters by extension, so
            // only images reach the list.
            BeginSearch(rootpath,"*.*");
        }

        /// <summary>
        /// 指定文件类型查询
        /// </summary>
        /// <param name="strType">类似*.*,*.txt</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeginSearch(string rootpath, string strType)
        {
            // Breadth-first walk with a queue: each dequeued folder has its matching files passed
            // to AddImageFile, then its subfolders are enqueued. Example: root A holding x.jpg and
            // folder B adds x.jpg, queues A\B, then scans A\B. If GetFiles throws, for instance on
            // access denied, continue skips that folder's subfolders as well. GetDirectories lies
            // outside the try, so an exception there leaves the method.
            Queue outPutQueue = new Queue();
            outPutQueue.Enqueue(rootpath);

            while (outPutQueue.Count > 0)
            {
                string strOutPut = outPutQueue.Dequeue() as string;
                try
                {
                    string[] outPutFileStr = Directory.GetFiles(strOutPut, strType);
                    foreach (string outPutFileStr2 in outPutFileStr)
                    {
                        AddImageFile(outPutFileStr2);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
                string[] outPutPathStr = Directory.GetDirectories(strOutPut);
                foreach (string outputpathstr2 in outPutPathStr)
                {
                    outPutQueue.Enqueue(outputpathstr2);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddImageFile(string strfile)
        {
            // Lower-casing lets ".JPG" or ".Png" match the same checks.
            string extend= Path.GetExtension(strfile).ToLower();
            if (extend == ".jpg" || extend == ".png" || extend == ".bmp" || extend==".jpeg")
            {
                bool isExists = false;
                // The duplicate check compares exact path strings against column 1 of the items
                // array, not against fileList.Items.
                if (items != null && items.Length>0)
                {
                    foreach(ListViewItem lvi in items)
                    {
                        string _file = lvi.SubItems[1].Text;
                        if (strfile == _file)
                        {
                            isExists = true;
                            break;
                        }
                    }
                }
                if (isExists == false)
                {
                    string strname = Path.GetFileNameWithoutExtension(strfile);
                    FileInfo fi = new FileInfo(strfile);
                    // Column order is name, full path, formatted size, status. The Run*Work
                    // methods and UpdateItemSafe read and write columns by these indexes.
                    string[] fileStrings = new string[]{
                        strname,
                        strfile, ByteConversionGBMBKB(fi.Length),
                        ""
                    };
                    ListViewItem Lsvwitem = new ListViewItem(fileStrings);
                    // Icon indexes: 1 for JPEG, 0 for BMP, 2 for PNG. UpdateItemSafe switches rows
                    // to 1 after a compression run.
                    if (extend == ".jpg" || extend == ".jpeg")
                    {
                        Lsvwitem.ImageIndex = 1;
                    }
                    if (extend == ".bmp")
                    {
                        Lsvwitem.ImageIndex = 0;
                    }
                    if (extend == ".png")
                    {
                        Lsvwitem.ImageIndex = 2;
                    }
                    // Progress value 50 is fixed. The path travels as UserState so the handler can
                    // show which file was found.
                    if (activeListWorker!=null)
                    {
                        activeListWorker.ReportProgress(50, strfile);
                    }

                    // Goes through AddItemSafe because this can run on the search worker's thread.
                    AddItemSafe(Lsvwitem);
                }
            }
        }
        /// <summary>
        /// Returns null when the file is missing or cannot be loaded as an image. Otherwise returns
        /// every property item of the image, EXIF included, as a list. Image.FromFile keeps the
        /// file locked until disposal, so the finally block releases it on both the success and
        /// failure paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PropertyItem> GetImageProperties(string FileName)
        {
            if (!File.Exists(FileName))
                return null;

            List<PropertyItem> lst_Propertys = new List<PropertyItem>();
            Image img = null;
            try
            {
                img = Image.FromFile(FileName);

                PropertyItem[] _PropertyItems = img.PropertyItems;
                foreach (var pItem in _PropertyItems)
                    lst_Propertys.Add(pItem);
            }
            catch
            {
                lst_Propertys = null;
            }
            finally
            {
                if (img != null)
                    img.Dispose();
            }
            return lst_Propertys;
        }
        /// <summary>
        /// Linear search of the installed GDI+ encoders for an exact MIME type match. Returns null
        /// when none matches. Callers here only ask for "image/jpeg".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ImageCodecInfo FindEncoder(string mimeType)
        {
            ImageCodecInfo[] codecInfoArray = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < codecInfoArray.Length; i++)
                if (codecInfoArray[i].MimeType == mimeType)
                    return codecInfoArray[i];
            return null;
        }

        /// <summary>
        /// Writes each output beside its source with "_Jc" before the extension. The extension is
        /// .jpg when isCompression is set and the source's own otherwise. Example: C:\p\cat.png
        /// with compression gives C:\p\cat_Jc.jpg. If any row's name column already reads "cat_Jc",
        /// the name becomes cat_Jc(png).jpg instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunSuffixWork(object args)
        {
            List<int> tempArray = args as List<int>;
            for (int T = 0; T < tempArray.Count; T++)
            {
                int i = tempArray[T];
                string oldPath = items[i].SubItems[1].Text;
                string newPath = oldPath;
                string extend = Path.GetExtension(oldPath).Replace(".", "").ToLower();
                string oldSize = items[i].SubItems[2].Text;
                // A size column from an earlier run reads "(old)→new". Keeping only the text after
                // the arrow makes "(2 MB)→512 KB" become "512 KB", so the next result shows "(512
                // KB)→…".
                oldSize = oldSize.Contains("→") ? oldSize.Substring(oldSize.IndexOf("→") + 1) : oldSize;
                string ext = isCompression ? ".jpg" : "." + extend;
                newPath = Path.Combine(Path.GetDirectoryName(oldPath), Path.GetFileNameWithoutExtension(oldPath) + "_Jc" + ext);
                // Compares against the name column of every row, not against files on disk. A
                // clash with an existing file is left to CompressPic's saveMode handling.
                foreach(ListViewItem aItem in items)
                {
                    //如果有重名的文件则改名
                    if (aItem.SubItems[0].Text == Path.GetFileNameWithoutExtension(newPath))
                    {
                        newPath = Path.Combine(Path.GetDirectoryName(oldPath), Path.GetFileNameWithoutExtension(oldPath) + "_Jc(" + extend + ")" + (isCompression ? ".jpg" : "." + extend));
                    }
                }
                // newPath is passed by ref because CompressPic may save under a numbered or
                // format-tagged name and writes back the path it used. The row then shows the real
                // file.
                string exceptionString = CompressPic(oldPath, ref newPath, lQuality);
                if (exceptionString == "")
                {
                    FileInfo NewFile = new FileInfo(newPath);
                    string[] fileStrings2 = new string[]{
                        Path.GetFileNameWithoutExtension(newPath),newPath,
                        "(" + oldSize + ")→"+ByteConversionGBMBKB(NewFile.Length),
                        LanguageOperation.ResStr("_A017")
                    };
                    // On success the row gets the new name, new path, the "(old)→new" size and a
                    // localized status string.
                    UpdateItemSafe(fileStrings2, i);
                }
                else
                {
                    // On failure only the status column carries text. UpdateItemSafe skips empty
                    // strings, so name, path and size keep their old values.
                    errorCount++;
                    string[] fileStrings = new string[]{
                        "","",
                        "",
                        exceptionString
                    };
                    UpdateItemSafe(fileStrings, i);
                }
                // Counts every handled row, successful or not, which makes it usable as a progress
                // total.
                pendingTasks++;
            }
        }
        /// <summary>
        /// Same flow as RunSuffixWork, but output goes into savePath under the source's base name
        /// with no suffix. Example: C:\p\cat.png with compression and savePath D:\out gives
        /// D:\out\cat.jpg. Name clashes there are left to CompressPic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunSaveFolderWork(object args)
        {
            List<int> tempArray = args as List<int>;
            for (int T = 0; T < tempArray.Count; T++)
            {
                int i = tempArray[T];
                string oldPath = items[i].SubItems[1].Text;
                string newPath = oldPath;
                string extend = Path.GetExtension(oldPath).Replace(".", "").ToLower();
                string oldSize = items[i].SubItems[2].Text;
                oldSize = oldSize.Contains("→") ? oldSize.Substring(oldSize.IndexOf("→") + 1) : oldSize;
                newPath = Path.Combine(savePath, Path.GetFileNameWithoutExtension(newPath) + (isCompression?".jpg":"." + extend));
                string exceptionString = CompressPic(oldPath, ref newPath, lQuality);
                if (exceptionString == "")
                {
                    FileInfo NewFile = new FileInfo(newPath);
                    string[] fileStrings2 = new string[]{
                        Path.GetFileNameWithoutExtension(newPath),newPath,
                        "(" + oldSize + ")→"+ByteConversionGBMBKB(NewFile.Length),
                        LanguageOperation.ResStr("_A017")
                    };
                    UpdateItemSafe(fileStrings2, i);
                }
                else
                {
                    errorCount++;
                    string[] fileStrings = new string[]{
                        "","",
                        "",
                        exceptionString
                    };
                    UpdateItemSafe(fileStrings, i);
                }
                pendingTasks++;
            }
        }
        /// <summary>
        /// Saves over the source path. With isCompression the extension becomes .jpg, and after a
        /// successful save a source whose extension is not "jpg" is deleted. Example: d\a.png
        /// becomes d\a.jpg and a.png is removed. A ".jpeg" source also counts as not "jpg", so it
        /// is deleted after d\a.jpg is written. Delete errors are ignored and leave both files.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunOverwriteWork(object args)
        {
            List<int> tempArray = args as List<int>;
            for (int T = 0; T < tempArray.Count; T++)
            {
                int i = tempArray[T];
                string oldPath = items[i].SubItems[1].Text;
                string newPath = oldPath;
                string extend = Path.GetExtension(oldPath).Replace(".", "").ToLower();
                string oldSize = items[i].SubItems[2].Text;
                oldSize = oldSize.Contains("→") ? oldSize.Substring(oldSize.IndexOf("→") + 1) : oldSize;
                newPath = isCompression ? Path.ChangeExtension(newPath, ".jpg") : newPath;
                string exceptionString = CompressPic(oldPath, ref newPath, lQuality);
                if (exceptionString == "")
                {
                    if (extend != "jpg" && isCompression)
                    {
                        try
                        {
                            File.Delete(oldPath);
                        }
                        catch{}
                    }
                    FileInfo NewFile = new FileInfo(newPath);
                    // For a .jpg source, name and path are passed empty so UpdateItemSafe leaves
                    // them. Otherwise the row points at the new file.
                    string[] fileStrings2 = new string[]{
                        extend!="jpg"? Path.GetFileNameWithoutExtension(newPath):"",extend!="jpg"?newPath:"",
                        "(" + oldSize + ")→ "+ByteConversionGBMBKB(NewFile.Length),
                        LanguageOperation.ResStr("_A017")
                    };
                    UpdateItemSafe(fileStrings2, i);
                }
                else
                {
                    errorCount++;
                    string[] fileStrings = new string[]{
                        "","",
                        "",
                        exceptionString
                    };
                    UpdateItemSafe(fileStrings, i);
                }
                pendingTasks++;
            }
        }
        /// <summary>
        /// Runs each enabled stage in order (clip, resize, watermark), then saves. Each stage turns
        /// the previous result or the source file into a new Bitmap copy and disposes the stage's
        /// own output. Returns "" on success, otherwise a message that callers put in the status
        /// column. newPath comes back holding the path actually written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CompressPic(string oldPath, ref string newPath, long quality)
        {
            List<PropertyItem> propertyItems = null;
            // Metadata is read before anything else touches the file, because the clip and resize
            // stages build fresh bitmaps that lack the source's property items.
            if (keepExif)
            {
                //只能先获取,再复制
                propertyItems = GetImageProperties(oldPath);
            }

            Bitmap _image = null;
            if (!File.Exists(oldPath))
            {
                // The missing-file message is the source path followed by a localized text.
                return oldPath + "  " + LanguageOperation.ResStr("_A020");
            }
            #region 裁剪
            if (isClip)
            {
                // The image from Image.FromFile is disposed inside ClipImage on both paths, which
                // releases the lock on the file.
                Image clipbitmap = ClipImage(Image.FromFile(oldPath));
                if (clipbitmap == null)
                {
                    return LanguageOperation.ResStr("_A037");
                }
                else
                {
                    // new Bitmap copies the pixels so the stage result can be disposed at once.
                    _image = new Bitmap(clipbitmap);
                    clipbitmap.Dispose();
                }
            }
            #endregion
            #region 调整大小
            if (isResize)
            {
                Image resizeBitmap;
                if (_image!=null)
                {
                    // ResizeImage disposes its input on success, so the previous _image is
                    // consumed and replaced below.
                    resizeBitmap= ResizeImage(_image);
                }
                else
                {
                    resizeBitmap = ResizeImage(Image.FromFile(oldPath));
                }
                if (resizeBitmap == null)
                {
                    // A null from ResizeImage means an exception was caught inside it, for example
                    // a target size of zero.
                    return LanguageOperation.ResStr("_A038");
                }
                else
                {
                    _image = new Bitmap(resizeBitmap);
                    resizeBitmap.Dispose();
                }
            }
            #endregion
            #region 添加水印
            if (isWatermark)
            {
                Image markBitmap;
                if (_image != null)
                {
                    // WatermarkImage disposes the bitmap it receives on success, so _image is
                    // consumed here as well.
                    markBitmap = WatermarkImage(_image, watermarkImage);
                }
                else
                {
                    markBitmap = WatermarkImage(new Bitmap(oldPath), watermarkImage);
                }
                if (markBitmap == null)
                {
                    return LanguageOperation.ResStr("_A059");
                }
                else
                {
                    _image = new Bitmap(markBitmap);
                    markBitmap.Dispose();
                }
            }
            #endregion

            #region 保存图像
            // JPEG branch: encodes at the caller's quality and retries saving when the target is
            // briefly busy.
            if (isCompression)
            {
                Bitmap tmp_Pic = null;
                try
                {
                    ImageCodecInfo myImageCodecInfo = FindEncoder("image/jpeg");
                    // The quality value is passed as a long, the type the JPEG encoder's Quality
                    // parameter expects.
                    EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                    EncoderParameters EncoderParameters = new EncoderParameters(1);
                    EncoderParameters.Param[0] = myEncoderParameter;
                    if (_image == null)
                    {
                        _image = new Bitmap(oldPath);
                    }
                    tmp_Pic = new Bitmap(_image);
                    _image.Dispose();
                    if (propertyItems != null)
                    {
                        foreach (PropertyItem propertyItem in propertyItems)
                        {
                            // SetPropertyItem can throw NotSupportedException. Catching it per
                            // item lets the remaining items still be copied.
                            try { tmp_Pic.SetPropertyItem(propertyItem); } catch (NotSupportedException) { }
                        }
                    }
                    //保存图像
                    string tmpPath = "";
                    // Allows three save attempts in total: failures with resaveNum 0 and 1 sleep
                    // and retry, and the third failure, at 2, returns its message. Random.Next(50,
                    // 300) gives a pause of 50 to 299 ms.
                    int resaveNum = 0;//资源被其他进程占用的情况，重新生成文件名再保存
                    while (true)
                    {
                        try
                        {
                            // The target is rebuilt from newPath on every attempt, so a renamed
                            // path is recomputed against the files present at that moment.
                            tmpPath = newPath;
                            // saveMode 3 adds a _(n) number, and saveMode 1 tags the name with the
                            // source format through AppendFormatToPath. Any other mode overwrites
                            // the existing file.
                            if (saveMode == 3 && File.Exists(tmpPath))
                            {
                                tmpPath = GetUniqueFileName(tmpPath);
                            }
                            if (saveMode == 1 && File.Exists(tmpPath))
                            {
                                tmpPath = AppendFormatToPath(oldPath, tmpPath);
                            }
                            tmp_Pic.Save(tmpPath, myImageCodecInfo, EncoderParameters);
                            break;
                        }
                        catch (Exception exs)
                        {
                            if (resaveNum >= 2)//尝试两次
                            {
                                tmp_Pic.Dispose();
                                return exs.Message;
                            }
                            else
                            {
                                Random rm = new Random();
                                Thread.Sleep(rm.Next(50, 300));
                                resaveNum++;
                            }
                        }
                    }
                    tmp_Pic.Dispose();

                    // Reports the path actually written back to the caller.
                    newPath = tmpPath;
                }
                catch (Exception ex)
                {
                    // Catches failures before the retry loop, such as a file that will not load,
                    // and disposes what was created.
                    if (tmp_Pic != null)
                        tmp_Pic.Dispose();
                    if (_image != null)
                        _image.Dispose();
                    return ex.Message;
                }
            }
            else
            {
                //重复利用复制生成的图片,其它格式
                try
                {
                    // No stage ran, so the original is loaded from a copy that leaves the file
                    // free to be overwritten.
                    if (_image == null)
                    {
                        using (Bitmap original = new Bitmap(oldPath)) _image = new Bitmap(original);
                    }
                    //重新写入
                    if (propertyItems != null)
                    {
                        foreach (PropertyItem propertyItem in propertyItems)
                        {
                            try { _image.SetPropertyItem(propertyItem); } catch (NotSupportedException) { }
                        }
                    }
                    //选择格式                   
                    ImageFormat imageFormat = ImageFormat.Jpeg;
                    // The format follows the output extension, and anything other than png, gif or
                    // bmp is saved as JPEG at quality 100. A .jpg source without compression is
                    // therefore re-encoded at 100.
                    string imgtype = Path.GetExtension(newPath).ToLower();
                    if (imgtype == ".png")
                    {
                        imageFormat = ImageFormat.Png;
                    }
                    if (imgtype == ".gif")
                    {
                        imageFormat = ImageFormat.Gif;
                    }
                    if (imgtype == ".bmp")
                    {
                        imageFormat = ImageFormat.Bmp;
                    }

                    ImageCodecInfo myImageCodecInfo = FindEncoder("image/jpeg");
                    EncoderParameters myEncoderParameters = new EncoderParameters(1);
                    EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                    myEncoderParameters.Param[0] = myEncoderParameter;

                    // Only saveMode 3 renames here. saveMode 1 has no format tagging in this
                    // branch.
                    if (File.Exists(newPath) && saveMode == 3)
                    {
                        newPath = GetUniqueFileName(newPath);
                    }

                    if (imageFormat == ImageFormat.Jpeg)
                    {
                        _image.Save(newPath, myImageCodecInfo, myEncoderParameters);
                    }
                    else
                    {
                        _image.Save(newPath, imageFormat);
                    }
                    _image.Dispose();
                }
                catch (Exception ex)
                {
                    return ex.Message;
                }
            }
            // An empty string is the success signal all three Run*Work methods test for.
            return "";
            #endregion
        }
        /// <summary>
        /// 自动保持原有名称保存
        /// </summary>
        /// <param name="tmpPath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetUniqueFileName(string tmpPath)
        {
            string extend = Path.GetExtension(tmpPath);
            string filename = tmpPath.Substring(0, tmpPath.Length - extend.Length);
            for (int i = 1; i < 10000; i++)
            {
                //名称_(1).jpg
                tmpPath = filename + "_(" + i + ")" + extend;
                if (!File.Exists(tmpPath))
                {
                    break;
                }
            }
            return tmpPath;
        }

        /// <summary>
        /// 保存新文件时，命名文件
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string AppendFormatToPath(string oldPath, string tmpPath)
        {
            string extend = Path.GetExtension(oldPath).Substring(1).ToUpper();
            if (extend == "JPG")//原文件是JPg保存时是替换，不是加入后缀
            {
                return tmpPath;
            }
            tmpPath = tmpPath.Insert(tmpPath.LastIndexOf("."), "(" + extend + ")");
            if (File.Exists(tmpPath))//如果存在名称继续添加(Num)
            {
                string basePath = tmpPath;
                for (int i = 1; i < 10000; i++)
                {
                    tmpPath = basePath.Insert(basePath.LastIndexOf("."), "_(" + i.ToString() + ")");
                    if (!File.Exists(tmpPath))
                    {
                        break;
                    }
                }
            }
            return tmpPath;
        }

        /// <summary>
        /// Computes the target size from static settings. A nonzero resizePercentage scales both
        /// sides, so 4000x3000 at 25 gives 1000x750. Otherwise a zero side is derived from the
        /// aspect ratio: 4000x3000 with width 800 and height 0 gives 3000*800/4000 = 600. Integer
        /// division truncates. Both sizes zero gives new Bitmap(0,0), which throws, so null is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Image ResizeImage(Image sourceBitmap)
        {
            try
            {

                int sourceWidth = sourceBitmap.Width;
                int sourceHeight = sourceBitmap.Height;
                int destWidth = resizeWidth;
                int destHeight = resizeHeight;

                if (resizePercentage != 0)//按百分比
                {
                    destWidth = (sourceWidth * resizePercentage) / 100;
                    destHeight = (sourceHeight * resizePercentage) / 100;
                }
                else
                {
                    if (destWidth == 0)
                    {
                        destWidth = (sourceWidth * destHeight) / sourceHeight;
                    }
                    if (destHeight == 0)
                    {
                        destHeight = (sourceHeight * destWidth) / sourceWidth;
                    }
                }

                Bitmap bitmap = new Bitmap(destWidth, destHeight);
                Graphics graphics = Graphics.FromImage(bitmap);

                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                // High-quality smoothing, compositing and interpolation trade speed for smoother
                // scaled output.
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;

                Rectangle destRect = new Rectangle(0, 0, destWidth, destHeight);
                graphics.DrawImage(sourceBitmap, destRect, 0, 0, sourceWidth, sourceHeight, GraphicsUnit.Pixel);
                graphics.Dispose();

                // The source is disposed only on success. On exception the caller gets null and
                // the source is left as it is.
                sourceBitmap.Dispose();
                return bitmap;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the four margins: the output is the source size minus left+right and top+bottom,
        /// copied from the region starting at (clipLeft, clipTop). Example: 1000x800 with margins
        /// left 100, right 50, top 20, bottom 30 gives 850x750 taken from (100,20). Margins that
        /// use up a whole side make the Bitmap constructor throw, and null is returned. The input
        /// is disposed either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Image ClipImage(Image imgPhoto)
        {
            try
            {
                int sourceWidth = imgPhoto.Width;
                int sourceHeight = imgPhoto.Height;
 
                int destWidth = sourceWidth - (clipLeft + clipRight);
                int destheight = sourceHeight - (clipTop + clipBottom);
                Image bitmap = new Bitmap(destWidth, destheight);
                Graphics g = Graphics.FromImage(bitmap);
                g.Clear(Color.Transparent);//填充未绘画部分
                g.DrawImage(imgPhoto,
                    new Rectangle(0, 0, destWidth, destheight),
                    new Rectangle(clipLeft, clipTop, destWidth, destheight),
                    GraphicsUnit.Pixel);
                g.Dispose();
                imgPhoto.Dispose();
                return bitmap;
            }
            catch
            {
                imgPhoto.Dispose();
                return null;
            }
        }

        /// <summary>
        /// 添加图片水印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image WatermarkImage(Bitmap srcImage, Bitmap markImage)
        {
            try
            {
                Bitmap markBitmap = markImage.Clone() as Bitmap;
                int markWidth = markBitmap.Width;
                int markHeight = markBitmap.Height;
                int top = watermark_TB_Margins;
                int left = watermark_LR_Margins;
                int sourceWidth = srcImage.Width;
                int sourceHeight = srcImage.Height;
                Image bitmap = new Bitmap(srcImage);
                Graphics g = Graphics.FromImage(bitmap);
                switch (watermarkLocation)
                {
                    case 0://居中
                        left = (sourceWidth - markWidth) / 2;
                        top = (sourceHeight - markHeight) / 2;
                        g.DrawImage(markBitmap, new Rectangle(left, top, markWidth, markHeight), new Rectangle(0, 0, markWidth, markHeight), GraphicsUnit.Pixel);
                        break;
                    case 1://左上
                        g.DrawImage(markBitmap, new Rectangle(left, top, markWidth, markHeight), new Rectangle(0, 0, markWidth, markHeight), GraphicsUnit.Pixel);
                        break;
                    case 2://右上
                        g.DrawImage(markBitmap, new Rectangle(sourceWidth - markWidth - left, top, markWidth, markHeight), new Rectangle(0, 0, markWidth, markHeight), GraphicsUnit.Pixel);
                        break;
                    case 3://左下
                        g.DrawImage(markBitmap, new Rectangle(left, sourceHeight - markHeight - top, markWidth, markHeight), new Rectangle(0, 0, markWidth, markHeight), GraphicsUnit.Pixel);
                        break;
                    case 4://右下
                        // Example: a 1920x1080 image, a 200x100 mark, LR margin 10 and TB margin
                        // 20 put the mark at (1920-200-10, 1080-100-20) = (1710, 960).
                        g.DrawImage(markBitmap, new Rectangle(sourceWidth - markWidth - left, sourceHeight - markHeight - top, markWidth, markHeight), new Rectangle(0, 0, markWidth, markHeight), GraphicsUnit.Pixel);
                        break;
                }
                markBitmap.Dispose();
                srcImage.Dispose();
                g.Dispose();
                return bitmap;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns true when the file exists. Otherwise it shows an error dialog, removes row i and
        /// refreshes the count. It touches controls directly, so it must run on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool RemoveItemIfMissing(string file, int i)
        {
            if (!File.Exists(file))
            {
                DALMELINMessageBox.Show(LanguageOperation.ResStr("_A018"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                fileList.Items[i].Remove();
                statusLabel.Text = fileList.Items.Count.ToString();
                return false;
            }
            return true;
        }
        /// <summary>
        /// While busy (true) this detaches the start click, hover effects, context menu and
        /// drag-enter, so no second job or file drop can start. false reattaches them. Calls must
        /// alternate, because += would subscribe a handler twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetBusyState(bool isActive)
        {
            if (isActive)
            {
                startBox.Cursor = Cursors.WaitCursor;
                startBox.Click -= StartCompression;
                startBox.MouseEnter -= OnTitleBoxEnter;
                startBox.MouseLeave -= OnTitleBoxLeave;
                fileList.ContextMenuStrip = null;
                fileList.DragEnter -= HandleDragEnter;
            }
            else
            {
                startBox.Cursor = Cursors.Hand;
                startBox.Click += StartCompression;
                startBox.MouseEnter += OnTitleBoxEnter;
                startBox.MouseLeave += OnTitleBoxLeave;
                fileList.ContextMenuStrip = listContextMenu;
                fileList.DragEnter += HandleDragEnter;
            }
        }
        /// <summary>
        /// Opens the shell's Properties dialog for a file or folder through ShellExecuteEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowFileProperties(string Filename)
        {
            ShellExecuteInfo info = new ShellExecuteInfo();
            // cbSize must hold the struct size before the call. The "properties" verb with
            // SEE_MASK_INVOKEIDLIST opens the shell's file properties dialog.
            info.cbSize = Marshal.SizeOf(info);
            info.lpVerb = "properties";
            info.lpFile = Filename;
            info.nShow = SW_SHOW;
            info.fMask = SEE_MASK_INVOKEIDLIST;
            ShellExecuteEx(ref info);
        }
        /// <summary>
        /// Returns "-1" when a file keeps its current name, "" on success or when the path is
        /// neither a file nor a folder, and the exception message on failure. Files are renamed
        /// within their folder and folders within their parent, so newName is a bare name. Example:
        /// C:\p\a.jpg with "b.jpg" moves it to C:\p\b.jpg.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string RenameFileOrDirectory(string file, string newName)
        {
            try
            {
                if (File.Exists(file))
                {
                    FileInfo fi = new FileInfo(file);
                    //没有改名
                    if (newName == fi.Name)
                    {
                        return "-1";
                    }
                    string newPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), newName);
                    fi.MoveTo(newPath);
                }
                else if (Directory.Exists(file))
                {
                    DirectoryInfo di = new DirectoryInfo(file);
                    string newPath = Path.Combine(di.Parent.FullName, newName);
                    di.MoveTo(newPath);
                }
            }
            catch (Exception es)
            {
                return es.Message;
            }
            return "";
        }

        /// <summary>
        /// Formats a byte count using 1024-based units. GB and MB are truncated to two decimals by
        /// Floor(x*100)/100, so 1,234,567 bytes is 1.1773… MB and shows "1.17 MB". KB shows whole
        /// units truncated, so 1536 shows "1 KB". Values under 1024 show as bytes. The decimal
        /// separator follows the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ByteConversionGBMBKB(long KSize)
        {
            // 1024³ = 1,073,741,824 still fits in an int. Dividing the long KSize by it uses long
            // division.
            int gb = 1024 * 1024 * 1024;//定义GB的计算常量
            int mb = 1024 * 1024;//定义MB的计算常量
            int kb = 1024;//定义KB的计算常量
            if (KSize / gb >= 1)//如果当前Byte的值大于等于1GB
            {
                return (Math.Floor(KSize / (double)gb*100)/100).ToString() + " GB";//将其转换成GB
            }
            else if (KSize / mb >= 1)
            {
                //如果当前Byte的值大于等于1MB
                return (Math.Floor(KSize / (double)mb * 100) / 100).ToString() + " MB";//将其转换成MB
            }
            else if (KSize / kb >= 1)//如果当前Byte的值大于等于1KB
            {
                return (KSize / kb).ToString() + " KB";//将其转换成KB
            }
            else
            {
                return KSize.ToString() + " B";//显示Byte值
            }

        }

        /// <summary>
        /// Off the UI thread it re-invokes itself through Invoke, which blocks the caller until the
        /// row is added. On the UI thread it adds the row and, when that row is the first in the
        /// list, records its path in firstImagePath.
        /// </summary>
        private delegate void AddItemDelegate(ListViewItem item);
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddItemSafe(ListViewItem item)
        {
            if (fileList.InvokeRequired)
            {
                AddItemDelegate d = new AddItemDelegate(AddItemSafe);
                fileList.Invoke(d, new object[] { item });
            }
            else
            {
                fileList.Items.Add(item);
                if (fileList.Items.Count == 1)
                {
                    firstImagePath = item.SubItems[1].Text;
                }
            }
        }
        /// <summary>
        /// Uses the same Invoke marshalling as AddItemSafe. An empty string in values means "keep
        /// this column", which lets callers update only some columns. index is used directly as a
        /// position in fileList.Items, the same position the workers read from items. With
        /// isCompression the icon is set to the JPEG one, matching the output format.
        /// </summary>
        private delegate void PathIndexHandler(string[] values, int index);
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateItemSafe(string[] values, int index)
        {
            if (fileList.InvokeRequired)
            {
                PathIndexHandler d = new PathIndexHandler(UpdateItemSafe);
                fileList.Invoke(d, new object[] { values, index });
            }
            else
            {
                if (values[0] != "")
                    fileList.Items[index].SubItems[0].Text = values[0];
                if (values[1] != "")
                    fileList.Items[index].SubItems[1].Text = values[1];
                if (values[2] != "")
                    fileList.Items[index].SubItems[2].Text = values[2];
                if (values[3] != "")
                    fileList.Items[index].SubItems[3].Text = values[3];
                if (isCompression)//修改成同一图标
                {
                    if (fileList.Items[index].ImageIndex != 1)
                        fileList.Items[index].ImageIndex = 1;
                }               
            }
        }
        /// <summary>
        /// Marshals to the UI thread like the other helpers. It gives column 0 26% and column 1
        /// 41.4% of the list width, so a 1000 px list gets 260 and 414 px. The rest is left for the
        /// size and status columns.
        /// </summary>
        private delegate void NoArgHandler();
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResizeColumns()
        {
            if (fileList.InvokeRequired)
            {
                NoArgHandler d = new NoArgHandler(ResizeColumns);
                fileList.Invoke(d);
            }
            else
            {
                double myWidth0 = fileList.Width * 0.26;
                fileList.Columns[0].Width = (int)myWidth0;
                double myWidth1 = fileList.Width * 0.414;
                fileList.Columns[1].Width = (int)myWidth1;
            }
        }
    }
}
