using System;
using System.Collections;
using System.IO;
using System.Text;

namespace UIDLog
{
    /// <summary>
    /// 日志：写入程序目录下的 UIDLog.txt
    /// </summary>
    public static class Log
    {
        private static readonly object s_Lock = new object();

        private static string LogFileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UIDLog.txt"); }
        }

        public static void Write(string message)
        {
            WriteLine(message);
        }

        /// <summary>
        /// 写入来源对象及每个错误
        /// </summary>
        public static void Write(object sender, ArrayList messages)
        {
            StringBuilder text = new StringBuilder();
            foreach (object message in messages)
            {
                text.Append(Environment.NewLine).Append("    ").Append(message);
            }
            WriteLine(sender, text.ToString());
        }

        public static void WriteLine(object sender, string message)
        {
            WriteLine((sender == null ? string.Empty : sender.GetType().FullName + ": ") + message);
        }

        public static void WriteLine(string message)
        {
            try
            {
                lock (s_Lock)
                {
                    File.AppendAllText(LogFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                // 日志写不进去时不影响程序
            }
        }
    }
}
