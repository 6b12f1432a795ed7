/*
 * Runs JPGCompress.exe under mono as a child process with command-line switches, then checks only
 * the files it leaves behind. Each test builds its inputs with MakeImage in its own temp folder,
 * calls Run with a locale and the switches, and then inspects output names, the JPEG signature,
 * file sizes, image sizes or pixel colours. The constructor creates the folder and Dispose deletes
 * it with everything in it, so every test starts from an empty folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using JPGCompress;
using Xunit;

// The window tests share static state and one UI thread, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JPGCompress.Tests
{
    /// <summary>The exe run with arguments, as a user runs it: mono with MONO_IOMAP=all.</summary>
    public class BatchCommandTests : IDisposable
    {
        /// <summary>
        /// The exe must sit in the test domain's base directory; both Run and the log path in
        /// MissingModeIsLoggedInTheSystemLanguageAndWritesNothing are built from this path.
        /// </summary>
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JPGCompress.exe");
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own GUID-named folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "batch_" + Guid.NewGuid().ToString("N"));

        public BatchCommandTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static void Run(string lang, params string[] args)
        {
            // Only the exe path is quoted. The other arguments are joined with single spaces, so
            // any argument that contains a space reaches the program as two arguments.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Exe + "\" " + string.Join(" ", args));
            info.UseShellExecute = false;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            // LANG and LC_ALL are both set to the same locale, so the child's system language
            // follows the lang argument rather than the test runner's own.
            info.EnvironmentVariables["LANG"] = lang;
            info.EnvironmentVariables["LC_ALL"] = lang;
            using (Process process = Process.Start(info))
            {
                // Fails the test if the process runs longer than 60 s. The exit code is never
                // read, so every outcome is judged by the files alone.
                Assert.True(process.WaitForExit(60000));
            }
        }

        private string MakeImage(string name, int width, int height, ImageFormat format)
        {
            string path = Path.Combine(dir, name);
            // A fixed seed makes images of equal size identical on every run. The random noise
            // keeps a JPEG large, so recompressing it at low quality gives a measurably smaller
            // file.
            Random random = new Random(1);
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                // A JPEG is saved through the encoder found by MIME type at quality 95, so the
                // source is a high-quality file. Other formats go through Bitmap.Save's default
                // encoder for that format.
                if (format == ImageFormat.Jpeg)
                {
                    EncoderParameters parameters = new EncoderParameters(1);
                    parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 95L);
                    bitmap.Save(path, Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.MimeType == "image/jpeg"), parameters);
                }
                else
                {
                    bitmap.Save(path, format);
                }
            }
            return path;
        }

        private static Size SizeOf(string path)
        {
            // Image.FromFile holds the file open until the image is disposed, so the size is read
            // inside a using block; that lets the next Run overwrite the same output.
            using (Image image = Image.FromFile(path))
                return image.Size;
        }

        [Fact]
        public void FileInMode2WritesLowerQualityJpegBeside()
        {
            // Mode 2 at quality 1 must write x_Jc.jpg beside the source, start with the JPEG
            // start-of-image bytes FF D8, and be smaller than the quality-95 source.
            string source = MakeImage("x.jpg", 120, 90, ImageFormat.Jpeg);
            Run("zh_CN.UTF-8", "-m", "2", "-q", "1", "-f", source);
            string output = Path.Combine(dir, "x_Jc.jpg");
            Assert.True(File.Exists(output));
            byte[] bytes = File.ReadAllBytes(output);
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { bytes[0], bytes[1] });
            Assert.True(bytes.Length < new FileInfo(source).Length);
        }

        [Fact]
        public void MissingModeIsLoggedInTheSystemLanguageAndWritesNothing()
        {
            string source = MakeImage("y.png", 20, 20, ImageFormat.Png);
            // The log sits beside the exe and is named Jpg-C_ plus today's date as yyyyMMdd. It is
            // deleted first so the assertion sees only this run's text.
            string log = Path.Combine(Path.GetDirectoryName(Exe), "Jpg-C_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            File.Delete(log);
            // No -m switch is passed. With an en_US locale the message must come from the English
            // resources.
            Run("en_US.UTF-8", "-q", "3", "-f", source);
            // The expected text is read for key _C001 straight from the exe's own resources for
            // culture en.
            string english = new ResourceManager("Localization.LocalizedStrings", typeof(JpgMain).Assembly).GetString("_C001", CultureInfo.GetCultureInfo("en"));
            Assert.Contains(english, File.ReadAllText(log));
            // Only the source image remains in the folder, so nothing was written. The log lives
            // in the exe's folder, not here.
            Assert.Single(Directory.GetFiles(dir));
        }

        [Fact]
        public void FolderInMode3FillsANewTargetFolder()
        {
            string source = Path.Combine(dir, "in");
            Directory.CreateDirectory(source);
            File.Move(MakeImage("a.png", 30, 20, ImageFormat.Png), Path.Combine(source, "a.png"));
            File.Move(MakeImage("b.bmp", 30, 20, ImageFormat.Bmp), Path.Combine(source, "b.bmp"));
            // A file that is not an image, which must produce no output.
            File.WriteAllText(Path.Combine(source, "notes.txt"), "not an image");
            // The out folder does not exist before the run, so mode 3 with -d must create it.
            string target = Path.Combine(dir, "out");
            Run("zh_CN.UTF-8", "-m", "3", "-q", "4", "-d", source, target);
            // In mode 3 a folder's images keep their full names with .jpg appended, so a.png
            // becomes a.png.jpg; notes.txt is absent from the list.
            Assert.Equal(new[] { "a.png.jpg", "b.bmp.jpg" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void FolderInMode2WritesNameJcBeside()
        {
            string source = Path.Combine(dir, "in");
            Directory.CreateDirectory(source);
            File.Move(MakeImage("p.jpg", 30, 20, ImageFormat.Jpeg), Path.Combine(source, "p.jpg"));
            Run("zh_CN.UTF-8", "-m", "2", "-q", "4", "-d", source);
            // Mode 2 on a folder writes p_Jc.jpg next to p.jpg in the same folder.
            Assert.Equal(new[] { "p.jpg", "p_Jc.jpg" }, Directory.GetFiles(source).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void FileInMode3WritesTheTargetFile()
        {
            string source = MakeImage("s.png", 30, 20, ImageFormat.Png);
            string target = Path.Combine(dir, "target.jpg");
            // In mode 3 with -f, the argument after the source file is the output file's path.
            Run("zh_CN.UTF-8", "-m", "3", "-q", "4", "-f", source, target);
            Assert.True(File.Exists(target));
            byte[] bytes = File.ReadAllBytes(target);
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { bytes[0], bytes[1] });
        }

        [Fact]
        public void ResizeCropAndWatermarkShapeTheOutput()
        {
            string source = MakeImage("r.png", 100, 80, ImageFormat.Png);
            string output = Path.Combine(dir, "r_Jc.jpg");
            // p:50 scales both sides to 50 percent: 100 x 80 becomes 50 x 40.
            Run("zh_CN.UTF-8", "-m", "2", "-f", source, "-s", "p:50");
            Assert.Equal(new Size(50, 40), SizeOf(output));

            // Overwrites the same r_Jc.jpg. Cropping 5 + 15 px from the width and 10 + 20 px from
            // the height turns 100 x 80 into 80 x 50.
            Run("zh_CN.UTF-8", "-m", "2", "-f", source, "-c", "up:10,down:20,left:5,right:15");
            Assert.Equal(new Size(80, 50), SizeOf(output));

            // An all-white source, so any red pixel in the result can only come from the
            // watermark.
            string plain = Path.Combine(dir, "w.bmp");
            using (Bitmap white = new Bitmap(100, 80))
            {
                using (Graphics g = Graphics.FromImage(white))
                    g.Clear(Color.White);
                white.Save(plain, ImageFormat.Bmp);
            }
            string mark = Path.Combine(dir, "mark.png");
            using (Bitmap red = new Bitmap(20, 20))
            {
                using (Graphics g = Graphics.FromImage(red))
                    g.Clear(Color.Red);
                red.Save(mark, ImageFormat.Png);
            }
            // Watermark image file, rd position with margins 5 and 10, and opacity 100, so the
            // mark covers its pixels fully.
            Run("zh_CN.UTF-8", "-m", "2", "-f", plain, "-w", "wf:" + mark, "rd:5-10", "o:100");
            using (Bitmap result = new Bitmap(Path.Combine(dir, "w_Jc.jpg")))
            {
                // Bottom right with 5 px from the bottom and 10 px from the right: x 70..89, y 55..74.
                Assert.True(IsRed(result.GetPixel(80, 65)));
                // Far from the bottom right corner, so this pixel stays white.
                Assert.False(IsRed(result.GetPixel(20, 15)));
                // Inside the mark's columns but at y 78, within the 5 px bottom margin, so it
                // stays white.
                Assert.False(IsRed(result.GetPixel(80, 78)));
            }
        }

        private static bool IsRed(Color c)
        {
            // JPEG compression shifts colours, so red is tested with thresholds rather than exact
            // values.
            return c.R > 200 && c.G < 80 && c.B < 80;
        }
    }
}
