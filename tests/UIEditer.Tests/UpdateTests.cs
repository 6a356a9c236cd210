using System;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using HostLoaderLibrary;
using Xunit;

namespace UIEditer.Tests
{
    /// <summary>
    /// The update check and download (UpdateForm) against the stand-in update server (stubs/update), started on
    /// the port of the tests' UpdateUrl setting and answering from a temp folder holding the installer V&lt;version&gt;.exe.
    /// </summary>
    [Collection("memuCommand")]
    public class UpdateTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly TcpListener server;

        public UpdateTests()
        {
            Directory.CreateDirectory(folder);
            server = UpdateServer.Server.Start(folder, new Uri(ConfigurationManager.AppSettings["UpdateUrl"]).Port);
        }

        public void Dispose()
        {
            server.Stop();
            Directory.Delete(folder, true);
        }

        private static int LocalVersion()
        {
            return (int)typeof(UpdateForm).GetMethod("GetLocalVersion", Private).Invoke(null, null);
        }

        private static int TimerState
        {
            get { return (int)typeof(UpdateForm).GetField("nTimerState", Private).GetValue(null); }
            set { typeof(UpdateForm).GetField("nTimerState", Private).SetValue(null, value); }
        }

        private static void Tick(UpdateForm form)
        {
            typeof(UpdateForm).GetMethod("timer1_Tick", Private).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void IsNeedUpdate_YesForNewerServerVersion_NoForEqual()
        {
            string installer = Path.Combine(folder, "V" + (LocalVersion() + 1) + ".exe");
            File.WriteAllText(installer, "setup");
            Assert.True(UpdateForm.IsNeedUpdate());

            File.Move(installer, Path.Combine(folder, "V" + LocalVersion() + ".exe"));
            Assert.False(UpdateForm.IsNeedUpdate());
        }

        /// <summary>
        /// Steps UpdateForm as its timer does from the state StartUpdate sets: query, start the download, wait for it,
        /// MD5 check (on a match it saves through the assist button and starts the installer).
        /// The installer is the stand-in's own exe: started with the program's path, which is no folder, it exits at once.
        /// </summary>
        private UpdateForm RunUpdate(bool changeFileAfterQuery, UpdateForm form)
        {
            string installer = Path.Combine(folder, "V" + (LocalVersion() + 1) + ".exe");
            File.Copy(typeof(UpdateServer.Server).Assembly.Location, installer);
            string tmp = Path.Combine(Application.StartupPath, "tmp");
            try
            {
                TimerState = 1;
                Tick(form);                         // query
                Assert.Equal(2, TimerState);
                if (changeFileAfterQuery)
                    File.AppendAllText(installer, "changed");
                Tick(form);                         // the download starts
                DateTime end = DateTime.Now.AddSeconds(20);
                while (TimerState == 3 && DateTime.Now < end)
                    Application.DoEvents();
                Assert.Equal(4, TimerState);
                Tick(form);                         // MD5 check
                return form;
            }
            finally
            {
                WaitForInstallerToExit();
                File.Delete(Path.Combine(tmp, "uidUpdate_tmp.exe"));
                if (Directory.Exists(tmp) && Directory.GetFileSystemEntries(tmp).Length == 0)
                    Directory.Delete(tmp);
            }
        }

        /// <summary>The installer UpdateForm started reads its file as it starts: it must be gone before the file is touched.</summary>
        private static void WaitForInstallerToExit()
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (DateTime.Now < end && Array.Exists(Directory.GetDirectories("/proc"), delegate (string p)
            {
                try { return File.ReadAllText(Path.Combine(p, "cmdline")).Contains("uidUpdate_tmp.exe"); }
                catch { return false; }
            }))
            {
                System.Threading.Thread.Sleep(100);
            }
        }

        [Fact]
        public void Download_Md5CheckAcceptsTheServedFile_RefusesAChangedOne()
        {
            int saves = 0;
            using (Button assist = new Button())
            {
                assist.Click += delegate { saves++; };
                using (UpdateForm form = RunUpdate(false, new UpdateForm { assistUpdateFormButton = assist }))
                {
                    Assert.Equal(1, saves);
                    Assert.Equal("ExcuteUpdateForm", form.closeType);
                }
                File.Delete(Directory.GetFiles(folder, "V*.exe")[0]);
                using (UpdateForm form = RunUpdate(true, new UpdateForm { assistUpdateFormButton = assist }))
                {
                    Assert.Equal(1, saves);
                    Assert.Equal("", form.closeType);
                    Tick(form);                     // the timer, still running, shows the refusal
                    Assert.Equal("下载的文件不全，请重新下载或上官网寻求帮助。", form.Controls["progressLabel"].Text);
                }
            }
        }

        [Fact]
        public void RefusedDownloadThenClose_ShowsTheMainWindowAgain()
        {
            string config = Path.Combine(Application.StartupPath, "resource", "Config.dat");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            File.WriteAllText(config, "<Config><Property name=\"AutoUpdate\" value=\"False\" /></Config>");
            MainForm main = new MainForm(new string[0]);
            main.Show();
            // as 立即升级 hides the window; the dialog's steps are those of its timer, then 关闭
            main.Visible = false;
            Timer user = new Timer { Interval = 10 };
            user.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is UpdateForm)
                    {
                        user.Dispose();
                        ((Timer)typeof(UpdateForm).GetField("timer1", Private).GetValue(open)).Stop();
                        Tick(RunUpdate(true, (UpdateForm)open));
                        ((Button)open.Controls["closeButton"]).PerformClick();
                        return;
                    }
                }
            };
            user.Start();
            try
            {
                typeof(MainForm).GetMethod("ExcuteUpdate", Private).Invoke(main, new object[] { false });
                Assert.True(main.Visible);
            }
            finally
            {
                main.isNeedSaveWhenClosing = false;
                main.Close();
                main.Dispose();
            }
        }
    }
}
