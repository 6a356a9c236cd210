using System.IO;
using System.Windows.Forms;

namespace TemplateManager
{
    /// <summary>
    /// 模板保存在程序目录下的 templates 文件夹，每种风格一个子文件夹；
    /// 每个模板是一个 .uid 文件和同名的 .png 预览图。
    /// </summary>
    internal static class TemplatePath
    {
        public static string Root
        {
            get { return Path.Combine(Application.StartupPath, "templates"); }
        }
    }
}
