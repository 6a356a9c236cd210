using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using HostLoaderLibrary;

namespace UIDesignerDemo
{
    /// <summary>
    /// 原型演示程序：本文件尾部是序列化的FileCollection和记录其起点的12字节长度块
    /// （UIEditer MainForm.MakeUIDesinerDemo写入），读出后像“预览”一样显示主窗体
    /// </summary>
    static class Program
    {
        private static Dictionary<string, Assembly> embeddedAssemblies = new Dictionary<string, Assembly>();

        [STAThread]
        static void Main()
        {
            AppDomain.CurrentDomain.AssemblyResolve += LoadEmbeddedAssembly;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ShowMainForm();
        }

        //另起方法：用到HostLoaderLibrary的代码须在注册AssemblyResolve之后编译
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void ShowMainForm()
        {
            byte[] file = File.ReadAllBytes(Application.ExecutablePath);
            int start = ReadLength(file, file.Length - 12);
            FileCollection fileCollection = (FileCollection)new BinaryFormatter().Deserialize(
                new MemoryStream(file, start, file.Length - 12 - start));
            new BasicDemoHostLoader().Preview(fileCollection);
        }

        //长度块：第i字节是长度的第i位十进制数字，最后一字节是位数（MainForm.LongToByteArray）
        static int ReadLength(byte[] file, int offset)
        {
            int length = 0;
            for (int i = 0; i < file[offset + 11]; i++)
                length = length * 10 + file[offset + i];
            return length;
        }

        //导出的原型只带ControlLibrary.dll，其余程序集从本程序的资源加载（每个只加载一次）
        static Assembly LoadEmbeddedAssembly(object sender, ResolveEventArgs args)
        {
            string name = new AssemblyName(args.Name).Name + ".dll";
            lock (embeddedAssemblies)
            {
                Assembly assembly;
                if (!embeddedAssemblies.TryGetValue(name, out assembly))
                {
                    using (Stream stream = typeof(Program).Assembly.GetManifestResourceStream(name))
                    {
                        if (stream == null)
                            return null;
                        byte[] bytes = new byte[stream.Length];
                        stream.Read(bytes, 0, bytes.Length);
                        embeddedAssemblies[name] = assembly = Assembly.Load(bytes);
                    }
                }
                return assembly;
            }
        }
    }
}
