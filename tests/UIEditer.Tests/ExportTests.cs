using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using HostLoaderLibrary;
using Xunit;

namespace UIEditer.Tests
{
    // answers its file dialog as PanelsTests does, so the two never run at once
    [Collection("memuCommand")]
    public class ExportTests
    {
        private static readonly string bin = Path.GetDirectoryName(typeof(ExportTests).Assembly.Location);

        /// <summary>A saved design whose button opens a second .uid (OpenUID), in a new folder.</summary>
        private static string SaveDesign(string folder)
        {
            string second = Path.Combine(folder, "second.uid");
            File.WriteAllText(second, "<Object type=\"ControlLibrary.UIForm, ControlLibrary\" name=\"Form2\"><Property name=\"Name\">Form2</Property><Property name=\"Text\">SecondForm</Property></Object>");
            string main = Path.Combine(folder, "main.uid");
            File.WriteAllText(main, "<Object type=\"ControlLibrary.UIForm, ControlLibrary\" name=\"Form1\" children=\"Controls\"><Property name=\"Name\">Form1</Property><Property name=\"Text\">ExportDemo</Property>"
                + "<Object type=\"ControlLibrary.UIButton, ControlLibrary\" name=\"button1\" parent=\"Form1\"><Property name=\"Name\">button1</Property><Property name=\"Text\">Open</Property></Object></Object>\n"
                + "<Event source=\"button1\" dest=\"null\" action=\"单击(Click)\" property=\"OpenUID\" solution=\"" + folder + "\" enable=\"true\" type=\"-1\" eventID=\"01\">" + second + "</Event>");
            return main;
        }

        /// <summary>MakeExe's two steps: the player copy gets the design appended, then DemoApp, ControlLibrary.dll and it are merged.</summary>
        private static string Export(string folder)
        {
            string demo = Path.Combine(folder, "UIDesignerDemoWithUID.exe");
            File.Copy(Path.Combine(bin, "UIDesignerDemo.exe"), demo);
            MainForm mainForm = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(mainForm);
            typeof(MainForm).GetMethod("MakeUIDesinerDemo", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(mainForm, new object[] { SaveDesign(folder), demo });
            string exe = Path.Combine(folder, "Exported.exe");
            Assert.True(mainForm.ResourceCombination(Path.Combine(bin, "DemoApp.exe"), demo, Path.Combine(bin, "ControlLibrary.dll"), exe));
            return exe;
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The 12-byte length block ending at end: decimal digits, then the digit count in the last byte.</summary>
        private static int ReadLength(byte[] file, int end)
        {
            int length = 0;
            for (int i = 0; i < file[end - 1]; i++)
                length = length * 10 + file[end - 12 + i];
            return length;
        }

        private static byte[] Part(byte[] file, int offset, int count)
        {
            byte[] part = new byte[count];
            Array.Copy(file, offset, part, 0, count);
            return part;
        }

        [Fact]
        public void Export_ReadsBackFromTheTailBlocks()
        {
            string folder = NewFolder();
            byte[] file = File.ReadAllBytes(Export(folder));
            byte[] app = File.ReadAllBytes(Path.Combine(bin, "DemoApp.exe"));
            byte[] dll = File.ReadAllBytes(Path.Combine(bin, "ControlLibrary.dll"));
            byte[] demo = File.ReadAllBytes(Path.Combine(folder, "UIDesignerDemoWithUID.exe"));

            // DemoApp | ControlLibrary.dll | player with design | dll length | player length
            Assert.Equal(app.Length + dll.Length + demo.Length + 24, file.Length);
            Assert.Equal(demo.Length, ReadLength(file, file.Length));
            Assert.Equal(dll.Length, ReadLength(file, file.Length - 12));
            Assert.Equal(app, Part(file, 0, app.Length));
            Assert.Equal(dll, Part(file, app.Length, dll.Length));
            Assert.Equal(demo, Part(file, app.Length + dll.Length, demo.Length));

            // player | FileCollection | where the FileCollection starts
            int start = ReadLength(demo, demo.Length);
            Assert.Equal(new FileInfo(Path.Combine(bin, "UIDesignerDemo.exe")).Length, start);
            FileCollection files = (FileCollection)new BinaryFormatter().Deserialize(new MemoryStream(demo, start, demo.Length - 12 - start));
            Assert.Equal("ExportDemo", files.GetMainFormDocument().SelectSingleNode("//Property[@name='Text']").InnerText);
            Assert.Equal("SecondForm", files.GetDocument(Path.Combine(folder, "second.uid")).SelectSingleNode("//Property[@name='Text']").InnerText);
        }

        [Fact]
        public void ExportedProgram_ShowsTheDesignedForm()
        {
            string folder = NewFolder();
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Export(folder) + "\"");
            start.UseShellExecute = false;
            start.EnvironmentVariables["TMPDIR"] = folder;  // DemoApp unpacks the player into a temp folder
            Process.Start(start).WaitForExit();
            try
            {
                Assert.True(WaitForWindow("\"ExportDemo\""));
            }
            finally
            {
                // the player DemoApp started from the unpacked folder
                foreach (string process in Directory.GetDirectories("/proc"))
                {
                    try
                    {
                        if (File.ReadAllText(process + "/cmdline").Contains(folder))
                            Process.GetProcessById(int.Parse(Path.GetFileName(process))).Kill();
                    }
                    catch (Exception)
                    {
                        // not a process, or gone meanwhile
                    }
                }
            }
        }

        [Fact]
        public void ExportPicture_ShowsTheDesignsControl()
        {
            string file = Path.Combine(NewFolder(), "picture.png");
            XmlDocument document = new XmlDocument();
            document.LoadXml("<DOCUMENT_ELEMENT><Object type=\"ControlLibrary.UIForm, ControlLibrary\" name=\"Form1\" children=\"Controls\"><Property name=\"Name\">Form1</Property>"
                + "<Object type=\"ControlLibrary.UIPanel, ControlLibrary\" name=\"panel1\" parent=\"Form1\"><Property name=\"Name\">panel1</Property><Property name=\"Dock\">Fill</Property><Property name=\"BackColor\">Red</Property></Object></Object></DOCUMENT_ELEMENT>");
            PanelsTests.AnswerFileDialog(file);
            // 生成 > 导出图片 > 到本地磁盘, as PNG
            new DemoHostLoader().CaptureImage(document, 2, 2);
            for (int i = 0; i < 200 && !File.Exists(file); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            using (Bitmap picture = new Bitmap(file))
                Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(picture.Width / 2, picture.Height / 2).ToArgb());
        }

        private static bool WaitForWindow(string title)
        {
            for (int i = 0; i < 120; i++)
            {
                ProcessStartInfo start = new ProcessStartInfo("xwininfo", "-root -tree");
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                using (Process xwininfo = Process.Start(start))
                {
                    string windows = xwininfo.StandardOutput.ReadToEnd();
                    xwininfo.WaitForExit();
                    if (windows.Contains(title))
                        return true;
                }
                Thread.Sleep(500);
            }
            return false;
        }
    }
}
