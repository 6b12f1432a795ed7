/*
 * Starts the program and picks its UI language from the installed culture. With no arguments it
 * opens the main window as a single instance; with arguments it runs a batch that parses switches
 * into static fields of JpgMain and calls JpgMain.CompressPic on each matching file. Inside
 * RunCommandLine the order of steps matters. The log path must be set before any WriteLog call.
 * The save mode (-m) must be parsed before the path switches, because in mode 3 each path switch
 * takes an extra target argument. Failures go to the log file rather than to dialogs, except that
 * /? opens the help dialog.
 */
namespace BatchImageEncoding {
  using JPGCompress;
  using System;
  using System.Drawing;
  using System.Globalization;
  using System.IO;
  using System.Runtime.CompilerServices;
  using System.Threading;
  using System.Windows.Forms;

  /// <summary>
  /// Holds the process entry point, the two global exception handlers, the command-line parser and
  /// its batch runner, all sharing the static logFilePath and the static settings on JpgMain.
  /// </summary>
  internal static class CommandLineEntry
  {
    /// <summary>
    /// Is empty until RunCommandLine builds the daily log path, so WriteLog only has a real target
    /// on the command-line path.
    /// </summary>
    private static string logFilePath = "";

    /// <summary>
    /// The single-threaded apartment is what Windows Forms dialogs and the message loop expect; it
    /// applies to both the window run and the help dialog shown from the command line.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining), STAThread]
    private static void Main(string[] args)
    {
        // The three checks run in sequence with no else, so any culture other than the listed
        // Chinese ones or one starting with en keeps whatever LanguageOperation.LanguageCode
        // already was.
        string name = CultureInfo.InstalledUICulture.Name;
        if (((name == "zh-HK") || (name == "zh-MO")) || ((name == "zh-TW") || (name == "zh-Hant")))
        {
            LanguageOperation.LanguageCode = "zh-Hant";
        }
        // For example, en-GB and en-US both match this prefix and select en.
        if (name.StartsWith("en"))
        {
            LanguageOperation.LanguageCode = "en";
        }
        // Any argument at all selects batch mode, and in that mode no window, mutex or global
        // exception handler is set up.
        if (args.Length > 0)
        {
            RunCommandLine(args);
        }
        else
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool createdNew;
            // The named mutex is requested with initial ownership. A second instance gets
            // createdNew false, skips Application.Run and exits without showing anything.
            Mutex mutex = new Mutex(true, "JPGCompress", out createdNew);
            if (createdNew)
            {
                Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
                Application.Run(new JpgMain());
            }
            // Keeps the mutex reachable until Application.Run returns; if it were collected
            // earlier, another instance could create the same name and start while this window is
            // still open.
            GC.KeepAlive(mutex);
        }
    }

    /// <summary>
    /// Handles exceptions thrown on the UI thread. All of them except those whose stack trace
    /// mentions DrawFlatCombo end with the process exiting.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnThreadException(object sender, ThreadExceptionEventArgs args)
    {
        string message = args.Exception.Message;
        // When DrawFlatCombo appears in the stack trace, the handler does nothing and the
        // application keeps running.
        if (!args.Exception.StackTrace.Contains("DrawFlatCombo"))
        {
            // Messages containing this token only get the plain error box and no report form
            // before the exit below.
            if (message.Contains("b03f5f7f11d50a3a"))
            {
                DALMELINMessageBox.Show(message, LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                dalmelinBugReport report;
                // Matches memory-related messages written in Simplified Chinese, Traditional
                // Chinese or English; the original message is shown before anything else.
                if ((message.Contains("内存") || message.Contains("記憶體")) || message.Contains("memory"))
                {
                    DALMELINMessageBox.Show(message, LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // When JpgMain.IsHaveUpdate is set, an informational message is shown in place
                    // of the report form.
                    if (JpgMain.IsHaveUpdate)
                    {
                        DALMELINMessageBox.Show(LanguageOperation.ResStr("_F014"), LanguageOperation.ResStr("_A001"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        report = new dalmelinBugReport(args.Exception);
                        report.ShowDialog();
                    }
                }
                else
                {
                    DALMELINMessageBox.Show(LanguageOperation.ResStr("_A007"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    report = new dalmelinBugReport(args.Exception);
                    // The static sendMode is set before ShowDialog so that the form sees it. The
                    // memory branch above never sets it, so there the form runs with whatever
                    // value the field already held.
                    dalmelinBugReport.sendMode = 1;
                    report.ShowDialog();
                }
            }
            // Reached after every branch except the DrawFlatCombo case, so once the dialogs close
            // the process ends with exit code 0.
            Environment.Exit(0);
        }
    }

    /// <summary>
    /// Handles exceptions from any thread that reach the AppDomain, so it shows the generic error
    /// box and the report form even for failures outside the message loop.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
    {
        DALMELINMessageBox.Show(LanguageOperation.ResStr("_A007"), LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        // The as cast yields null when the thrown object is not an Exception, and that null is
        // what the report form receives.
        dalmelinBugReport report = new dalmelinBugReport(args.ExceptionObject as Exception);
        dalmelinBugReport.sendMode = 1;
        report.ShowDialog();
        Application.Exit();
    }

    /// <summary>
    /// Parses switches in a fixed order: mode, quality, path, resize, clip, watermark. It stops at
    /// the first bad value, writing one log line and returning. Options go into static fields on
    /// JpgMain, and the images are processed only when at least one operation is enabled.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void RunCommandLine(string[] args)
    {
        // Only the first argument is checked for help, so /? placed later on the command line is
        // parsed like any other value.
        if ((args[0] == "/?") || (args[0] == "-?"))
        {
            CmdHelp help = new CmdHelp();
            help.ShowDialog();
        }
        else
        {
            // Produces one log file per calendar day in the program folder, named Jpg-C_ followed
            // by yyyyMMdd, so repeated runs on the same day append to the same file.
            logFilePath = Application.StartupPath + @"\Jpg-C_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
            string pathOption = "";
            string sourcePath = "";
            string targetPath = "";
            try
            {
                // A missing -m makes GetOptionValue return null, and calling ToString on it
                // throws; a following switch yields error, which int.Parse rejects. Both land in
                // the catch and stop the run.
                JpgMain.saveMode = int.Parse(GetOptionValue(args, "-m").ToString());
            }
            catch
            {
                WriteLog(LanguageOperation.ResStr("_C001"));
                return;
            }
            // Compression is on by default and is turned off only by -q 0.
            JpgMain.isCompression = true;
            try
            {
                // Without -q, JpgMain.lQuality keeps its existing value and compression stays
                // enabled.
                if (GetOptionValue(args, "-q") != null)
                {
                    int level = int.Parse(GetOptionValue(args, "-q").ToString());
                    if (level == 0)
                    {
                        JpgMain.isCompression = false;
                    }
                    // Maps levels 1 to 7 onto quality 30 to 90 in steps of 10, so -q 3 gives 50.
                    // Level 0 or any other number keeps the current lQuality; level 0 also
                    // disables compression on the line above.
                    JpgMain.lQuality = (level == 1) ? 30L : ((level == 2) ? 40L : ((level == 3) ? 50L : ((level == 4) ? 60L : ((level == 5) ? 70L : ((level == 6) ? 80L : ((level == 7) ? 90L : JpgMain.lQuality))))));
                }
            }
            catch
            {
                WriteLog(LanguageOperation.ResStr("_C002"));
                return;
            }
            // Each path switch is looked up independently, and a later one overwrites the earlier
            // result. If several are given, -di wins over -d, and -d wins over -f.
            object option = GetPathOption(args, "-f", JpgMain.saveMode);
            // A successful lookup returns a string array, whose ToString is the type name and
            // never equals error, so this test only filters out the error marker and null.
            if ((option != null) && (option.ToString() != "error"))
            {
                pathOption = "-f";
                sourcePath = (option as string[])[0];
                targetPath = (option as string[])[1];
            }
            // In save modes other than 3 the target stays empty, because GetPathOption reads only
            // one argument after the switch.
            option = GetPathOption(args, "-d", JpgMain.saveMode);
            if ((option != null) && (option.ToString() != "error"))
            {
                pathOption = "-d";
                sourcePath = (option as string[])[0];
                targetPath = (option as string[])[1];
            }
            option = GetPathOption(args, "-di", JpgMain.saveMode);
            if ((option != null) && (option.ToString() != "error"))
            {
                pathOption = "-di";
                sourcePath = (option as string[])[0];
                targetPath = (option as string[])[1];
            }
            // An empty source means no path switch was found or every one failed to parse.
            if (sourcePath == "")
            {
                WriteLog(LanguageOperation.ResStr("_C003"));
            }
            else
            {
                try
                {
                    // The -s value is optional. Null means the switch is absent, error means its
                    // value is missing or starts with a dash, and both checks below rely on that
                    // difference.
                    option = GetOptionValue(args, "-s");
                    if ((option != null) && (option.ToString() == "error"))
                    {
                        WriteLog(LanguageOperation.ResStr("_C004"));
                        return;
                    }
                    if ((option != null) && (option.ToString() != ""))
                    {
                        JpgMain.isResize = true;
                        string[] parts = option.ToString().Split(new char[] { ',' });
                        // A single part must look like p:50 to set a percentage of 50; any other
                        // single part still turns resizing on but sets nothing.
                        if ((parts.Length == 1) && parts[0].StartsWith("p:"))
                        {
                            JpgMain.resizePercentage = int.Parse(parts[0].Trim().Substring(2));
                        }
                        // With two parts each one is checked for both prefixes, so w:800,h:600 and
                        // h:600,w:800 both give width 800 and height 600.
                        if (parts.Length == 2)
                        {
                            for (int index = 0; index < 2; index++)
                            {
                                if (parts[index].StartsWith("w:"))
                                {
                                    JpgMain.resizeWidth = int.Parse(parts[index].Trim().Substring(2));
                                }
                                if (parts[index].StartsWith("h:"))
                                {
                                    JpgMain.resizeHeight = int.Parse(parts[index].Trim().Substring(2));
                                }
                            }
                        }
                    }
                    // Rejects a resize request in which none of width, height or percentage ends
                    // up at least 1, for example -s w:0,h:0.
                    if (((JpgMain.isResize && (JpgMain.resizeWidth < 1)) && (JpgMain.resizeHeight < 1)) && (JpgMain.resizePercentage < 1))
                    {
                        WriteLog(LanguageOperation.ResStr("_C005"));
                        return;
                    }
                }
                catch
                {
                    WriteLog(LanguageOperation.ResStr("_C004"));
                    return;
                }
                try
                {
                    // Clip values are comma separated with the prefixes up, down, left and right.
                    // Each Substring length matches its prefix, so up:10,left:5 sets the top clip
                    // to 10 and the left clip to 5.
                    option = GetOptionValue(args, "-c");
                    if ((option != null) && (option.ToString() == "error"))
                    {
                        WriteLog(LanguageOperation.ResStr("_C006"));
                        return;
                    }
                    if ((option != null) && (option.ToString() != ""))
                    {
                        JpgMain.isClip = true;
                        // Parts are matched in any order and unknown parts are ignored; a repeated
                        // prefix keeps its last value.
                        foreach (string part in option.ToString().Split(new char[] { ',' }))
                        {
                            if (part.StartsWith("up:"))
                            {
                                JpgMain.clipTop = int.Parse(part.Trim().Substring(3));
                            }
                            if (part.StartsWith("down:"))
                            {
                                JpgMain.clipBottom = int.Parse(part.Trim().Substring(5));
                            }
                            if (part.StartsWith("left:"))
                            {
                                JpgMain.clipLeft = int.Parse(part.Trim().Substring(5));
                            }
                            if (part.StartsWith("right:"))
                            {
                                JpgMain.clipRight = int.Parse(part.Trim().Substring(6));
                            }
                        }
                    }
                    // Clipping that is switched on but has no edge of at least 1 is treated as
                    // invalid input, the same as a bad -c value.
                    if (((JpgMain.isClip && (JpgMain.clipTop < 1)) && (JpgMain.clipBottom < 1)) && ((JpgMain.clipLeft < 1) && (JpgMain.clipRight < 1)))
                    {
                        WriteLog(LanguageOperation.ResStr("_C006"));
                        return;
                    }
                }
                catch
                {
                    WriteLog(LanguageOperation.ResStr("_C006"));
                    return;
                }
                try
                {
                    // Opacity defaults to 50 percent when no o: part is given.
                    string path = "";
                    string opacityText = "50";
                    // The watermark switch reads two or three following arguments as an array of
                    // parts, for example wf:mark.png o:40 lu:10-20.
                    option = GetWatermarkOption(args, "-w");
                    if ((option != null) && (option.ToString() == "error"))
                    {
                        WriteLog(LanguageOperation.ResStr("_C007"));
                        return;
                    }
                    if ((option != null) && (option.ToString() != ""))
                    {
                        JpgMain.isWatermark = true;
                        // The third default element is the bare text 50, which matches no prefix,
                        // so opacity changes only through an explicit o: part.
                        foreach (string part in option as string[])
                        {
                            if (part.StartsWith("wf:"))
                            {
                                path = part.Trim().Substring(3);
                            }
                            if (part.StartsWith("o:"))
                            {
                                opacityText = part.Trim().Substring(2);
                            }
                            if (part == "Center")
                            {
                                JpgMain.watermarkLocation = 0;
                            }
                            // Corner codes map lu to 1, ru to 2, ld to 3 and rd to 4, while Center
                            // maps to 0. Each corner code also carries the margins after the
                            // colon.
                            if (((part.StartsWith("lu:") || part.StartsWith("ld:")) || part.StartsWith("ru:")) || part.StartsWith("rd:"))
                            {
                                if (part.StartsWith("lu:"))
                                {
                                    JpgMain.watermarkLocation = 1;
                                }
                                if (part.StartsWith("ld:"))
                                {
                                    JpgMain.watermarkLocation = 3;
                                }
                                if (part.StartsWith("ru:"))
                                {
                                    JpgMain.watermarkLocation = 2;
                                }
                                if (part.StartsWith("rd:"))
                                {
                                    JpgMain.watermarkLocation = 4;
                                }
                                // For lu:10-20 the dash sits at index 5, so Substring(3, 2) gives
                                // a top/bottom margin of 10 and the text after the dash gives a
                                // left/right margin of 20. A part without a dash throws here and
                                // is logged as a bad watermark.
                                JpgMain.watermark_TB_Margins = int.Parse(part.Trim().Substring(3, part.Trim().IndexOf("-") - 3));
                                JpgMain.watermark_LR_Margins = int.Parse(part.Trim().Substring(part.Trim().IndexOf("-") + 1));
                            }
                        }
                    }
                    if (path != "")
                    {
                        // The image file is loaded only when a wf: part supplied a path.
                        Bitmap image = new Bitmap(path);
                        // For example o:40 gives 0.4, which is below 1 and is applied; o:100 gives
                        // 1.0, which leaves the image untouched.
                        float opacityvalue = float.Parse(opacityText) / 100f;
                        if (opacityvalue < 1f)
                        {
                            image = Set.OpacityImage(opacityvalue, image);
                        }
                        // Stores a new Bitmap built from the loaded one, so the stored watermark
                        // is a separate object from the one disposed on the next line.
                        JpgMain.watermarkImage = new Bitmap(image);
                        image.Dispose();
                    }
                }
                catch
                {
                    WriteLog(LanguageOperation.ResStr("_C007"));
                    return;
                }
                // With -q 0 and no resize, clip or watermark there is nothing to do, so the run
                // logs that fact and processes no files.
                if (((!JpgMain.isCompression && !JpgMain.isResize) && !JpgMain.isClip) && !JpgMain.isWatermark)
                {
                    WriteLog(LanguageOperation.ResStr("_C008"));
                }
                else
                {
                    // Only save mode 3 writes to a separate folder, so it is the only mode that
                    // needs the target created before processing. With -f the target is the output
                    // file itself, not a folder.
                    if (((JpgMain.saveMode == 3) && (pathOption != "-f")) && !Directory.Exists(targetPath))
                    {
                        try
                        {
                            Directory.CreateDirectory(targetPath);
                        }
                        catch
                        {
                            WriteLog(LanguageOperation.ResStr("_A072"));
                            return;
                        }
                    }
                    // Any exception thrown while processing, for example from an unreadable
                    // folder, aborts the rest of the batch with a single log line; per-file
                    // failures reported by CompressPic are logged inside ProcessImages instead.
                    try
                    {
                        ProcessImages(pathOption, sourcePath, targetPath);
                    }
                    catch
                    {
                        WriteLog(LanguageOperation.ResStr("_C009"));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the trimmed argument that follows the exact, case-sensitive switch name. It returns
    /// null when the switch is absent, and error when the value starts with a dash or the switch is
    /// the last argument, which throws an IndexOutOfRangeException that is caught here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetOptionValue(string[] args, string name)
    {
        object value = null;
        try
        {
            // The loop does not stop at the first match, so the last occurrence of a repeated
            // switch decides the result.
            for (int index = 0; index < args.Length; index++)
            {
                if (args[index] == name)
                {
                    value = args[index + 1].Trim();
                    if (value.ToString().StartsWith("-"))
                    {
                        value = "error";
                    }
                }
            }
        }
        catch
        {
            value = "error";
        }
        return value;
    }

    /// <summary>
    /// Works like GetOptionValue for path switches, but compares the argument in lowercase so -D
    /// matches -d, and it returns a source and target pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetPathOption(string[] args, string name, int saveMode)
    {
        object value = null;
        string[] paths = new string[] { "", "" };
        try
        {
            for (int index = 0; index < args.Length; index++)
            {
                if (args[index].ToLower() == name)
                {
                    paths[0] = args[index + 1];
                    // Only save mode 3 takes a second argument as the target. In other modes the
                    // target is empty, so its dash check never fails.
                    paths[1] = (saveMode == 3) ? args[index + 2] : "";
                    value = paths;
                    if (paths[0].StartsWith("-") || paths[1].StartsWith("-"))
                    {
                        value = "error";
                    }
                }
            }
        }
        catch
        {
            value = "error";
        }
        return value;
    }

    /// <summary>
    /// Collects the arguments after -w. The first two are required, because reading past the end
    /// throws and yields error. The third is read only when it exists and otherwise keeps its
    /// default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetWatermarkOption(string[] args, string name)
    {
        object value = null;
        // The third element is checked for a leading dash only through its later parsing, because
        // the test below covers the first two elements only.
        string[] parts = new string[] { "", "", "50" };
        try
        {
            for (int index = 0; index < args.Length; index++)
            {
                if (args[index].ToLower() == name)
                {
                    parts[0] = args[index + 1];
                    parts[1] = args[index + 2];
                    // Guards the optional third argument so that a watermark given with just two
                    // parts is still accepted.
                    if ((index + 3) < args.Length)
                    {
                        parts[2] = args[index + 3];
                    }
                    value = parts;
                    if (parts[0].StartsWith("-") || parts[1].StartsWith("-"))
                    {
                        value = "error";
                    }
                }
            }
        }
        catch
        {
            value = "error";
        }
        return value;
    }

    /// <summary>
    /// Runs CompressPic for one file or for each image file in a folder, choosing the output name
    /// by save mode. Mode 1 replaces files in place, mode 2 writes a copy with the _Jc suffix next
    /// to the source, and mode 3 writes into a separate target folder. -d covers only the top
    /// folder, while -di also walks subfolders.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ProcessImages(string pathOption, string source, string target)
    {
        string sFileFullName;
        // In mode 1 the output replaces the source, with its extension changed to .jpg only when
        // compression is on.
        if (JpgMain.saveMode == 1)
        {
            string extension;
            string error;
            if (pathOption == "-f")
            {
                extension = Path.GetExtension(source).ToLower();
                // With compression on, photo.png becomes photo.jpg; with compression off the
                // source path itself is the output.
                sFileFullName = JpgMain.isCompression ? Path.ChangeExtension(source, ".jpg") : source;
                error = JpgMain.CompressPic(source, ref sFileFullName, JpgMain.lQuality);
                // After a successful compression that produced a new .jpg name, the source file is
                // deleted. Delete failures are ignored, so the original may remain beside the new
                // file.
                if (error != "")
                {
                    WriteLog(error);
                }
                else if ((extension != ".jpg") && JpgMain.isCompression)
                {
                    try
                    {
                        File.Delete(source);
                    }
                    catch
                    {
                    }
                }
            }
            if (pathOption == "-d")
            {
                DirectoryInfo directory = new DirectoryInfo(source);
                foreach (FileInfo file in directory.GetFiles())
                {
                    extension = Path.GetExtension(file.FullName).ToLower();
                    // Only jpg, jpeg, png, bmp and files without an extension are processed; every
                    // other file in the folder is skipped silently.
                    if ((((extension == ".jpg") || (extension == ".jpeg")) || ((extension == ".png") || (extension == ""))) || (extension == ".bmp"))
                    {
                        // ChangeExtension adds the dot whether it is given jpg or .jpg, so this
                        // produces the same names as the single-file branch, and a file without an
                        // extension gains .jpg.
                        sFileFullName = JpgMain.isCompression ? Path.ChangeExtension(file.FullName, "jpg") : file.FullName;
                        error = JpgMain.CompressPic(file.FullName, ref sFileFullName, JpgMain.lQuality);
                        if (error != "")
                        {
                            WriteLog(error);
                        }
                        else if ((extension != ".jpg") && JpgMain.isCompression)
                        {
                            try
                            {
                                File.Delete(file.FullName);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            if (pathOption == "-di")
            {
                foreach (string filePath in Directory.GetFiles(source, "*.*", SearchOption.AllDirectories))
                {
                    extension = Path.GetExtension(filePath).ToLower();
                    if ((((extension == ".jpg") || (extension == ".jpeg")) || ((extension == ".png") || (extension == ""))) || (extension == ".bmp"))
                    {
                        sFileFullName = JpgMain.isCompression ? Path.ChangeExtension(filePath, "jpg") : filePath;
                        error = JpgMain.CompressPic(filePath, ref sFileFullName, JpgMain.lQuality);
                        if (error != "")
                        {
                            WriteLog(error);
                        }
                        else if ((extension != ".jpg") && JpgMain.isCompression)
                        {
                            try
                            {
                                File.Delete(filePath);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }
        // Mode 2 never deletes anything, because the output always has a different name from the
        // source.
        if (JpgMain.saveMode == 2)
        {
            if (pathOption == "-f")
            {
                // For C:\pics\a.png the output is C:\pics\a_Jc.jpg, whatever the source extension.
                target = Path.Combine(Path.GetDirectoryName(source), Path.GetFileNameWithoutExtension(source) + "_Jc.jpg");
                string error = JpgMain.CompressPic(source, ref target, JpgMain.lQuality);
                if (error != "")
                {
                    WriteLog(error);
                }
            }
            if (pathOption == "-d")
            {
                DirectoryInfo directory = new DirectoryInfo(source);
                foreach (FileInfo file in directory.GetFiles())
                {
                    string extension = Path.GetExtension(file.FullName).ToLower();
                    if ((((extension == ".jpg") || (extension == ".jpeg")) || ((extension == ".png") || (extension == ""))) || (extension == ".bmp"))
                    {
                        sFileFullName = Path.Combine(file.DirectoryName, Path.GetFileNameWithoutExtension(file.Name) + "_Jc.jpg");
                        string error = JpgMain.CompressPic(file.FullName, ref sFileFullName, JpgMain.lQuality);
                        if (error != "")
                        {
                            WriteLog(error);
                        }
                    }
                }
            }
            if (pathOption == "-di")
            {
                foreach (string filePath in Directory.GetFiles(source, "*.*", SearchOption.AllDirectories))
                {
                    string extension = Path.GetExtension(filePath).ToLower();
                    if ((((extension == ".jpg") || (extension == ".jpeg")) || ((extension == ".png") || (extension == ""))) || (extension == ".bmp"))
                    {
                        sFileFullName = Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath) + "_Jc.jpg");
                        string error = JpgMain.CompressPic(filePath, ref sFileFullName, JpgMain.lQuality);
                        if (error != "")
                        {
                            WriteLog(error);
                        }
                    }
                }
            }
        }
        // Mode 3 needs both a source and a target, and refuses when they name the same place.
        if (JpgMain.saveMode == 3)
        {
            // Drops one trailing backslash so that D:\in and D:\in\ compare as equal in the
            // same-folder test below.
            string sourceTrimmed = (source.Substring(source.Length - 1, 1) == @"\") ? source.Remove(source.LastIndexOf(@"\"), 1) : source;
            string targetTrimmed = (target.Substring(target.Length - 1, 1) == @"\") ? target.Remove(target.LastIndexOf(@"\"), 1) : target;
            // A blank source or target is logged and nothing is processed.
            if ((source.Trim() == "") || (target.Trim() == ""))
            {
                WriteLog(LanguageOperation.ResStr("_C010"));
            }
            else if ((source == target) || (sourceTrimmed == targetTrimmed))
            {
                WriteLog(LanguageOperation.ResStr("_C011"));
            }
            else
            {
                string error;
                string extension;
                if (pathOption == "-f")
                {
                    error = JpgMain.CompressPic(source, ref target, JpgMain.lQuality);
                    if (error != "")
                    {
                        WriteLog(error);
                    }
                }
                if (pathOption == "-d")
                {
                    DirectoryInfo directory = new DirectoryInfo(source);
                    foreach (FileInfo file in directory.GetFiles())
                    {
                        extension = Path.GetExtension(file.FullName).ToLower();
                        if ((((extension == ".jpg") || (extension == ".jpeg")) || ((extension == ".png") || (extension == ""))) || (extension == ".bmp"))
                        {
                            // Keeps the full file name and appends .jpg unless the extension is
                            // already .jpg, so a.png becomes a.png.jpg and a.jpeg becomes
                            // a.jpeg.jpg.
                            sFileFullName = Path.Combine(target, (extension != ".jpg") ? (file.Name + ".jpg") : file.Name);
                            error = JpgMain.CompressPic(file.FullName, ref sFileFullName, JpgMain.lQuality);
                            if (error != "")
                            {
                                WriteLog(error);
                            }
                        }
                    }
                }
                if (pathOption == "-di")
                {
                    foreach (string filePath in Directory.GetFiles(source, "*.*", SearchOption.AllDirectories))
                    {
                        extension = Path.GetExtension(filePath).ToLower();
                        if ((((extension == ".jpg") || (extension == ".jpeg")) || ((extension == ".png") || (extension == ""))) || (extension == ".bmp"))
                        {
                            // Uses the bare file name with .jpg and ignores the subfolder, so
                            // files from every level of the tree land directly in the target
                            // folder and files with the same name resolve to the same output path.
                            sFileFullName = Path.Combine(target, Path.GetFileNameWithoutExtension(filePath) + ".jpg");
                            error = JpgMain.CompressPic(filePath, ref sFileFullName, JpgMain.lQuality);
                            if (error != "")
                            {
                                WriteLog(error);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Appends one timestamped line, using the localized error caption, to the daily log. Opening
    /// the file in append mode creates it when missing, and any I/O failure is swallowed so that
    /// logging never stops a batch.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void WriteLog(string message)
    {
        try
        {
            message = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "    " + LanguageOperation.ResStr("_A002") + ": " + message;
            // The writer is opened and closed for each message, so each line reaches the file as
            // soon as it is written.
            StreamWriter writer = new StreamWriter(logFilePath, true);
            writer.WriteLine(message);
            writer.Close();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Shows the message in an error box, then the command-line help dialog, then asks the
    /// application to exit; the help dialog stays modal until it is closed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ShowErrorAndHelp(string message)
    {
        DALMELINMessageBox.Show(message, LanguageOperation.ResStr("_A002"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        CmdHelp help = new CmdHelp();
        help.ShowDialog();
        Application.Exit();
    }
}
}
