/*
 * Starts the editor, or hands over to a copy that is already running. Visual styles are set first,
 * and nothing else happens unless the authorization check passes. RunningInstance then looks for
 * another process with the same name whose main window title begins with "UIDesigner". If there is
 * none, a logo process is started and MainForm runs. Otherwise HandleRunningInstance brings that
 * window forward and sends it the first argument through WM_COPYDATA. Once Main has finished these
 * steps, the splash form is closed if one was set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using aut;
using System.Diagnostics;
using ControlLibrary;
namespace UIEditer
{
    static class Program
    {
        private const int SW_SHOWNOACTIVATE = 4;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both calls must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            aut.AutManage aut = new AutManage();
            if (aut.CheckAuthorization(true))
            {
                Process instance = RunningInstance();
                if (instance == null)
                {
                    try
                    {
                        String uidstart = "uidstart " + System.Windows.Forms.Application.ProductVersion + " " + "Alpha";
                        // A failure to start the logo program is swallowed, so the main form still
                        // opens.
                        Process.Start(Application.StartupPath + @"\startlogo.exe", uidstart);
                    }
                    catch
                    { }
                    MainForm mform = new MainForm(args);
                    Application.Run(mform); //如果没有以前版本，启动新的程序实例，显示主窗体
                }
                else
                {
                    HandleRunningInstance(instance, args);  //如果有以前版本，则执行以前窗口的弹出并关闭程序
                }
            }
            else
            {
                MessageBox.Show("软件未授权！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // This is also reached when authorization fails or another instance takes over, so
            // only a splash form that was actually set is closed.
            if (MainForm.TheSplashForm != null)
            {
                MainForm.TheSplashForm.Close();
            }
            
        }
        public static Process RunningInstance()
        {
            //取得当前进程
            Process current = Process.GetCurrentProcess();
            //取得所有同名进程
            Process[] processes = Process.GetProcessesByName(current.ProcessName); //遍历当前所有同名进程
            //检查所有进程找到主窗体
            foreach (Process process in processes)
            {
                //忽略当前进程
                if (process.Id != current.Id && process.MainWindowTitle.StartsWith("UIDesigner"))
                {
                    // The first match is returned. The current process is skipped by its Id, and
                    // processes without a window title starting with "UIDesigner" are skipped too.
                    return process;
                }
            }
            return null;
        }
        public static void HandleRunningInstance(Process instance, string[] args)
        {
            // The window is shown without activation first, then brought to the foreground by the
            // next call.
            USER32.ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNOACTIVATE);
            USER32.SetForegroundWindow(instance.MainWindowHandle);
            // A file given as the first argument is forwarded to the running instance.
            if ( (args != null) && args.Length>0)
            {
                //发送打开程序的命令
                byte[] str_ascii = System.Text.Encoding.Default.GetBytes(args[0]);
                //字符的位数
                int len = str_ascii.Length;
                //分配空间
                USER32.COPYDATASTRUCT cds;
                cds.dwData = (IntPtr)100;
                cds.lpData = args[0];
                // The byte count covers args[0] in the system default code page, plus one for a
                // terminating zero. A five-byte name gives 6.
                cds.cbData = len + 1;
                USER32.SendMessage(instance.MainWindowHandle, USER32.WM_COPYDATA, 0, ref cds);
            }
        }    
    }    
}
