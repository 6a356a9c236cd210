using System.Drawing;
using System.IO;

namespace Render.UIDGraphics
{
    /// <summary>
    /// 图片辅助方法
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// 读入图片文件，不占用文件（文件可随后改写或删除）
        /// </summary>
        public static Image GetImageFromFile(string fileName)
        {
            // The image keeps the memory stream, not the file.
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName)));
        }
    }
}
