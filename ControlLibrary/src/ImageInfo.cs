namespace ControlLibrary
{
    /// <summary>
    /// 皮肤图片的来源信息，放在 Image.Tag 中随图片传递。
    /// </summary>
    public class ImageInfo
    {
        public ImageInfo()
        {
        }

        public ImageInfo(string originalName)
        {
            OriginalName = originalName;
        }

        /// <summary>皮肤文件中的图片名 (name 属性)</summary>
        public string ImageName { get; set; }

        /// <summary>相对皮肤目录的路径</summary>
        public string ImagePath { get; set; }

        /// <summary>导入时的原文件名</summary>
        public string OriginalName { get; set; }
    }
}
