using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 皮肤控件共用的方法：读写 SkinParameters ("Key::value")、按名称或位置取皮肤图片、九宫格绘制。
    /// 皮肤引擎把同一样式的列表对象交给所有使用该样式的控件，所以这里从不改动传入的列表。
    /// </summary>
    internal static class SkinHelper
    {
        internal const string Separator = "::";

        /// <summary>
        /// 把 Key 为 target 可写属性名的参数按该属性的类型转换器 (InvariantCulture) 设到 target 上，
        /// 如 "Size::300,36"、"Orientation::1"、"SkinTextOffset::4,0"；其余参数由控件绘制时自己读取。
        /// </summary>
        internal static void ApplyParameters(object target, List<string> parameters)
        {
            if (parameters == null)
                return;
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(target);
            foreach (string parameter in parameters.ToArray())
            {
                int index = parameter == null ? -1 : parameter.IndexOf(Separator);
                if (index <= 0)
                    continue;
                PropertyDescriptor pd = props[parameter.Substring(0, index)];
                if (pd == null || pd.IsReadOnly || pd.Name == "SkinParameters")
                    continue;
                try
                {
                    pd.SetValue(target, pd.Converter.ConvertFromInvariantString(parameter.Substring(index + Separator.Length)));
                }
                catch (Exception)
                {
                    // 值无法转换成该属性的类型时保留原值
                }
            }
        }

        /// <summary>
        /// 取参数 key 的值，没有时返回 null。
        /// </summary>
        internal static string GetParameter(List<string> parameters, string key)
        {
            if (parameters != null)
            {
                foreach (string parameter in parameters)
                {
                    if (parameter != null && parameter.StartsWith(key + Separator))
                        return parameter.Substring(key.Length + Separator.Length);
                }
            }
            return null;
        }

        /// <summary>
        /// 返回把 key 的值换成 value 的新参数列表。
        /// </summary>
        internal static List<string> SetParameter(List<string> parameters, string key, string value)
        {
            List<string> result = parameters == null ? new List<string>() : new List<string>(parameters);
            result.RemoveAll(p => p != null && p.StartsWith(key + Separator));
            result.Add(key + Separator + value);
            return result;
        }

        /// <summary>
        /// 取参数 key 的整数值，没有或不是整数时返回 defaultValue。
        /// </summary>
        internal static int GetIntParameter(List<string> parameters, string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetParameter(parameters, key), out value) ? value : defaultValue;
        }

        /// <summary>
        /// 按 ImageInfo.ImageName 取图片；没有该名称时取第 index 张 (index 小于 0 时不按位置取)。
        /// </summary>
        internal static Image GetImage(List<Image> images, string name, int index)
        {
            if (images == null)
                return null;
            foreach (Image image in images)
            {
                ImageInfo info = image == null ? null : image.Tag as ImageInfo;
                if (info != null && info.ImageName == name)
                    return image;
            }
            return index >= 0 && index < images.Count ? images[index] : null;
        }

        /// <summary>
        /// 取 count 个状态中第 index 个状态的图片及其在图片中的区域：列表每个状态一张时按位置取；
        /// 只有一张时把它从上到下等分成 count 条，取第 index 条 (整除剩下的行不用)。
        /// </summary>
        internal static Image GetStateImage(List<Image> images, int index, int count, out Rectangle source)
        {
            source = Rectangle.Empty;
            if (images == null || index < 0 || index >= count)
                return null;
            Image image = null;
            if (images.Count == 1 && count > 1)
            {
                image = images[0];
                if (image != null)
                {
                    int height = image.Height / count;
                    source = new Rectangle(0, height * index, image.Width, height);
                }
            }
            else if (index < images.Count)
            {
                image = images[index];
                if (image != null)
                    source = new Rectangle(Point.Empty, image.Size);
            }
            return source.Width > 0 && source.Height > 0 ? image : null;
        }

        /// <summary>
        /// 第 index 个状态的图片；从单张横条中取时复制出该条。
        /// </summary>
        internal static Image GetStateImage(List<Image> images, int index, int count)
        {
            Rectangle source;
            Image image = GetStateImage(images, index, count, out source);
            if (image == null || source.Size == image.Size)
                return image;
            Bitmap part = new Bitmap(source.Width, source.Height);
            using (Graphics g = Graphics.FromImage(part))
            {
                g.DrawImage(image, new Rectangle(Point.Empty, source.Size), source, GraphicsUnit.Pixel);
            }
            return part;
        }

        /// <summary>
        /// 返回把第 index 个状态图换成 image 的新列表 (共 count 张，单张横条先切开，缺的为 null)。
        /// </summary>
        internal static List<Image> SetStateImage(List<Image> images, int index, int count, Image image)
        {
            if (image == null && (images == null || images.Count == 0))
                return images;
            List<Image> result = new List<Image>(count);
            for (int i = 0; i < count; i++)
            {
                result.Add(GetStateImage(images, i, count));
            }
            result[index] = image;
            return result;
        }

        /// <summary>
        /// 把 image 的 source 区域画到 dest：cutting 的 X、Y、Width、Height 依次是左、上、右、下的切割边距，
        /// 四角不拉伸、四边单向拉伸、中间双向拉伸；cutting 全为 0 时整体拉伸。
        /// </summary>
        internal static void DrawImage(Graphics g, Image image, Rectangle source, Rectangle dest, Rectangle cutting)
        {
            DrawImage(g, image, source, dest, new Padding(cutting.X, cutting.Y, cutting.Width, cutting.Height));
        }

        internal static void DrawImage(Graphics g, Image image, Rectangle source, Rectangle dest, Padding cutting)
        {
            if (image == null)
                return;
            // 拉伸时不混入图片外的透明像素
            GraphicsState state = g.Save();
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            GraphicsHelper.DrawNineSlice(g, image, source, dest, cutting);
            g.Restore(state);
        }

        /// <summary>
        /// 画整张图片 (九宫格拉伸到 dest)。
        /// </summary>
        internal static void DrawImage(Graphics g, Image image, Rectangle dest, Rectangle cutting)
        {
            if (image != null)
                DrawImage(g, image, new Rectangle(Point.Empty, image.Size), dest, cutting);
        }

        /// <summary>
        /// 按滚动条皮肤画滚动条。皮肤是一张图：水平滚动条每行一个状态 (正常、高亮、按下)，
        /// 行内依次是滑块、增加按钮、减少按钮各 cell 宽，最后 1 像素宽的背景；垂直滚动条每列一个状态，
        /// 列内自上而下依次是滑块、增加按钮、减少按钮各 cell 高，最后 1 像素高的背景。
        /// cell 为空时由图片大小推出 (3 个格子加 1 像素，3 个状态)。
        /// </summary>
        internal static void DrawScrollBar(Graphics g, ScrollBar bar, Image sprite, Size cell, int state, bool vertical)
        {
            if (cell.Width <= 0 || cell.Height <= 0)
            {
                cell = vertical ? new Size(sprite.Width / 3, (sprite.Height - 1) / 3) : new Size((sprite.Width - 1) / 3, sprite.Height / 3);
            }
            if (cell.Width <= 0 || cell.Height <= 0)
                return;
            Rectangle client = bar.ClientRectangle;
            // 沿滚动方向的各部分在图片中的位置：0 滑块，1 增加按钮，2 减少按钮，3 背景
            Rectangle[] parts = new Rectangle[4];
            for (int i = 0; i < 4; i++)
            {
                parts[i] = vertical
                    ? new Rectangle(cell.Width * state, cell.Height * i, cell.Width, i == 3 ? 1 : cell.Height)
                    : new Rectangle(cell.Width * i, cell.Height * state, i == 3 ? 1 : cell.Width, cell.Height);
            }
            int length = vertical ? client.Height : client.Width;
            int thickness = vertical ? client.Width : client.Height;
            int button = Math.Min(vertical ? cell.Height : cell.Width, length / 2);
            int track = length - 2 * button;
            int range = bar.Maximum - bar.Minimum + 1;
            int thumb = range > 0 ? Math.Max(button, track * Math.Max(bar.LargeChange, 1) / range) : track;
            thumb = Math.Min(thumb, track);
            int scrollable = bar.Maximum - bar.LargeChange + 1 - bar.Minimum;
            int offset = scrollable > 0 ? (track - thumb) * (bar.Value - bar.Minimum) / scrollable : 0;
            offset = Math.Max(0, Math.Min(offset, track - thumb));

            Func<int, int, Rectangle> along = (start, size) => vertical
                ? new Rectangle(client.X, client.Y + start, thickness, size)
                : new Rectangle(client.X + start, client.Y, size, thickness);
            DrawImage(g, sprite, parts[3], client, Padding.Empty);
            DrawImage(g, sprite, parts[2], along(0, button), Padding.Empty);
            DrawImage(g, sprite, parts[1], along(length - button, button), Padding.Empty);
            if (bar.Enabled && track > 0)
                DrawImage(g, sprite, parts[0], along(button + offset, thumb), Padding.Empty);
        }
    }
}
