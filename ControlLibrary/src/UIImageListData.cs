using System;
using System.Collections;
using System.Drawing;

namespace ControlLibrary
{
    /// <summary>
    /// 控件图像列表的设计数据：图片 (Bitmap) 与图片尺寸。
    /// </summary>
    [Serializable, System.ComponentModel.TypeConverter(typeof(UIImageListDataConverter))]
    public class UIImageListData
    {
        public ArrayList ImgList = new ArrayList();
        public Size ImgSize = new Size(16, 16);
    }
}
