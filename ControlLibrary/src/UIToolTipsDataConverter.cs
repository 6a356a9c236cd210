using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// UIToolTipsData 与文本互转，设计文档 (.uid) 以此保存控件的工具提示。
    /// 文本为以 ';' 分隔的：标题;文字;InitialDelay;AutoPopDelay;BackColor;ForeColor;IsBalloon;ToolTipIcon，
    /// 标题和文字经 Uri.EscapeDataString 转义。
    /// </summary>
    public class UIToolTipsDataConverter : TypeConverter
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
            string[] parts = text.Split(';');
            if (parts.Length != 8)
            {
                throw new FormatException("无法识别的工具提示数据：" + text);
            }
            TypeConverter colorConverter = TypeDescriptor.GetConverter(typeof(Color));
            UIToolTipsData data = new UIToolTipsData();
            data.ToolTipTitle = Uri.UnescapeDataString(parts[0]);
            data.ToolTipText = Uri.UnescapeDataString(parts[1]);
            data.InitialDelay = int.Parse(parts[2], CultureInfo.InvariantCulture);
            data.AutoPopDelay = int.Parse(parts[3], CultureInfo.InvariantCulture);
            data.BackColor = (Color)colorConverter.ConvertFromInvariantString(parts[4]);
            data.ForeColor = (Color)colorConverter.ConvertFromInvariantString(parts[5]);
            data.IsBalloon = bool.Parse(parts[6]);
            data.ToolTipIcon = (ToolTipIcon)Enum.Parse(typeof(ToolTipIcon), parts[7]);
            return data;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            UIToolTipsData data = value as UIToolTipsData;
            if (destinationType == typeof(string) && data != null)
            {
                TypeConverter colorConverter = TypeDescriptor.GetConverter(typeof(Color));
                return string.Join(";", new string[] {
                    Uri.EscapeDataString(data.ToolTipTitle ?? ""),
                    Uri.EscapeDataString(data.ToolTipText ?? ""),
                    data.InitialDelay.ToString(CultureInfo.InvariantCulture),
                    data.AutoPopDelay.ToString(CultureInfo.InvariantCulture),
                    colorConverter.ConvertToInvariantString(data.BackColor),
                    colorConverter.ConvertToInvariantString(data.ForeColor),
                    data.IsBalloon.ToString(),
                    data.ToolTipIcon.ToString() });
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
