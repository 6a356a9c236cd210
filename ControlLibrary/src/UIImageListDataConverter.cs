using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace ControlLibrary
{
    /// <summary>
    /// UIImageListData 与文本互转，设计文档 (.uid) 以此保存控件的图标列表。
    /// 文本为"宽, 高:图1,图2,..."，每张图是 PNG 数据的 Base64。
    /// </summary>
    public class UIImageListDataConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
            {
                return base.ConvertFrom(context, culture, value);
            }
            if (text.Trim().Length == 0)
            {
                return null;
            }
            int colon = text.IndexOf(':');
            if (colon < 0)
            {
                throw new FormatException("无法识别的图标列表数据");
            }
            UIImageListData data = new UIImageListData();
            data.ImgSize = (Size)TypeDescriptor.GetConverter(typeof(Size)).ConvertFromInvariantString(text.Substring(0, colon));
            foreach (string image in text.Substring(colon + 1).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(image.Trim())))
                using (Image loaded = Image.FromStream(stream))
                {
                    data.ImgList.Add(new Bitmap(loaded));
                }
            }
            return data;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            UIImageListData data = value as UIImageListData;
            if (destinationType == typeof(string) && data != null)
            {
                string[] images = new string[data.ImgList.Count];
                for (int i = 0; i < images.Length; i++)
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        ((Image)data.ImgList[i]).Save(stream, ImageFormat.Png);
                        images[i] = Convert.ToBase64String(stream.ToArray());
                    }
                }
                return TypeDescriptor.GetConverter(typeof(Size)).ConvertToInvariantString(data.ImgSize) + ":" + string.Join(",", images);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
