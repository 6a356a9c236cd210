using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 绘图辅助方法。
    /// </summary>
    public static class GraphicsHelper
    {
        /// <summary>
        /// 用下拉框皮肤图片画出指定大小的下拉框：图片右侧 buttonPartWidth 宽为按钮部分，其余为边框部分，
        /// 两部分各按自己的切割边距 (九宫格) 拉伸；text 不为空时以 textOffset 为左边距画在边框部分中。
        /// </summary>
        public static Image CreateComboBoxImage(Image imgComboBox, Size destSize, int buttonPartWidth,
            Padding framePartCutSquare, Padding buttonPartCutSquare, string text, Font font, Brush brush, int textOffset)
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, destSize.Width), Math.Max(1, destSize.Height));
            if (imgComboBox == null)
                return bitmap;
            int srcButtonWidth = Math.Min(buttonPartWidth, imgComboBox.Width);
            int destButtonWidth = Math.Min(buttonPartWidth, destSize.Width);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = PixelOffsetMode.Half;
                Rectangle srcFrame = new Rectangle(0, 0, imgComboBox.Width - srcButtonWidth, imgComboBox.Height);
                Rectangle destFrame = new Rectangle(0, 0, destSize.Width - destButtonWidth, destSize.Height);
                DrawNineSlice(g, imgComboBox, srcFrame, destFrame, framePartCutSquare);
                Rectangle srcButton = new Rectangle(srcFrame.Right, 0, srcButtonWidth, imgComboBox.Height);
                Rectangle destButton = new Rectangle(destFrame.Right, 0, destButtonWidth, destSize.Height);
                DrawNineSlice(g, imgComboBox, srcButton, destButton, buttonPartCutSquare);
                if (!string.IsNullOrEmpty(text) && font != null && brush != null)
                {
                    StringFormat format = new StringFormat();
                    format.LineAlignment = StringAlignment.Center;
                    format.FormatFlags = StringFormatFlags.NoWrap;
                    RectangleF textRect = new RectangleF(textOffset, 0, Math.Max(0, destFrame.Width - textOffset), destSize.Height);
                    g.DrawString(text, font, brush, textRect, format);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// 把 src 区域按 cut 边距切成九块画到 dest：四角不拉伸，四边单向拉伸，中间双向拉伸。
        /// </summary>
        internal static void DrawNineSlice(Graphics g, Image img, Rectangle src, Rectangle dest, Padding cut)
        {
            if (src.Width <= 0 || src.Height <= 0 || dest.Width <= 0 || dest.Height <= 0)
                return;
            int l = Math.Min(cut.Left, Math.Min(src.Width, dest.Width) / 2);
            int r = Math.Min(cut.Right, Math.Min(src.Width, dest.Width) / 2);
            int t = Math.Min(cut.Top, Math.Min(src.Height, dest.Height) / 2);
            int b = Math.Min(cut.Bottom, Math.Min(src.Height, dest.Height) / 2);
            int[] sx = { src.Left, src.Left + l, src.Right - r, src.Right };
            int[] sy = { src.Top, src.Top + t, src.Bottom - b, src.Bottom };
            int[] dx = { dest.Left, dest.Left + l, dest.Right - r, dest.Right };
            int[] dy = { dest.Top, dest.Top + t, dest.Bottom - b, dest.Bottom };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    Rectangle s = Rectangle.FromLTRB(sx[i], sy[j], sx[i + 1], sy[j + 1]);
                    Rectangle d = Rectangle.FromLTRB(dx[i], dy[j], dx[i + 1], dy[j + 1]);
                    if (s.Width > 0 && s.Height > 0 && d.Width > 0 && d.Height > 0)
                    {
                        // libgdiplus 拉伸图片的一部分时只画出 d 中不超出原图大小的部分，所以先把 s 复制成单独的图
                        using (Bitmap part = new Bitmap(s.Width, s.Height))
                        {
                            using (Graphics pg = Graphics.FromImage(part))
                                pg.DrawImage(img, new Rectangle(0, 0, s.Width, s.Height), s, GraphicsUnit.Pixel);
                            g.DrawImage(part, d);
                        }
                    }
                }
            }
        }
    }
}
