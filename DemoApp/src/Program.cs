using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DemoApp
{
    /// <summary>
    /// 导出的原型程序：本文件尾部依次是ControlLibrary.dll、UIDesignerDemoWithUID.exe和两个12字节的长度块
    /// （UIEditer MainForm.ResourceCombination写入），解出到临时文件夹后启动演示程序
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            byte[] file = File.ReadAllBytes(Application.ExecutablePath);
            int demoLength = ReadLength(file, file.Length - 12);
            int dllLength = ReadLength(file, file.Length - 24);
            int demoStart = file.Length - 24 - demoLength;

            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string demoPath = Path.Combine(folder, "UIDesignerDemo.exe");
            Write(Path.Combine(folder, "ControlLibrary.dll"), file, demoStart - dllLength, dllLength);
            Write(demoPath, file, demoStart, demoLength);
            Process.Start(demoPath);
        }

        //长度块：第i字节是长度的第i位十进制数字，最后一字节是位数（MainForm.LongToByteArray）
        static int ReadLength(byte[] file, int offset)
        {
            int length = 0;
            for (int i = 0; i < file[offset + 11]; i++)
                length = length * 10 + file[offset + i];
            return length;
        }

        static void Write(string path, byte[] file, int offset, int count)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create))
                stream.Write(file, offset, count);
        }
    }
}
