/*
 * Rescales a tree of controls by a factor, changing each control before recursing into its
 * children. Base font and size for each control are stored through ControlLibrary.Command under
 * "ScaleFlag", "BeforeScaleFont" and "BeforeScaleSize". Size and font are therefore derived from
 * that stored base on every call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ImageProcess
{
    public class ScaleControl
    {
        public ScaleControl() { }

        #region 缩放控件
        /// <summary>
        /// 转换Point
        /// </summary>
        private Point ScalePointType(Point srcPoint, float factor)
        {
            // Truncates toward zero: factor 1.5 turns (7, 3) into (10, 4).
            return new Point((int)(factor * srcPoint.X), (int)(factor * srcPoint.Y));
        }

        /// <summary>
        /// 转换Size
        /// </summary>
        private Size ScaleSizeType(Size srcSize, float factor)
        {
            return new Size((int)(factor * srcSize.Width), (int)(factor * srcSize.Height));
        }

        /// <summary>
        /// 缩放控件
        /// </summary>
        public void Scale(Control sender, float factor)
        {
            // The control itself is scaled before its children, depth-first.
            ExcuteScale(sender, factor);
            if (sender.HasChildren)
            {
                foreach (Control ctrl in sender.Controls)
                {
                    Scale(ctrl, factor);
                }
            }
        }

        /// <summary>
        /// 缩放控件
        /// </summary>
        private void ExcuteScale(Control sender, float factor)
        {
            object scaleFlag = ControlLibrary.Command.GetObjectValue(sender, "ScaleFlag");  // 如果缩放标记位不存在，则表示该控件上一次缩放完毕
            // A control with no ScaleFlag value is left unchanged, but Scale still visits its
            // children.
            if (scaleFlag == null)
            {
                return;
            }

            Font tmpFont;
            Size tmpSize;

            // The flag must hold a boxed int. The value 0 marks a first pass: the current font and
            // size become the base and the flag is set to 1. Later passes reuse that base, so
            // width 200 scaled by 1.5 gives 300, and then scaled by 2 gives 400, not 600.
            if ((int)scaleFlag == 0)
            {
                ControlLibrary.Command.SetObjectValue(sender, "BeforeScaleFont", sender.Font);  // 将之前缩放的控件的大小保存
                ControlLibrary.Command.SetObjectValue(sender, "BeforeScaleSize", sender.Size);  // 将之前缩放的控件的大小保存
                tmpFont = sender.Font;
                tmpSize = sender.Size;
                ControlLibrary.Command.SetObjectValue(sender, "ScaleFlag", 1);                                             // 设置缩放标记
            }
            else
            {
                tmpFont = (Font)ControlLibrary.Command.GetObjectValue(sender, "BeforeScaleFont");     // 从保存值重新设置大小
                tmpSize = (Size)ControlLibrary.Command.GetObjectValue(sender, "BeforeScaleSize");
            }


            // Only the exact Form and PictureBox types match here; subclasses such as
            // ImagePreviewForm take the last branch. A Form scales its current ClientSize and
            // returns before the font step.
            if (sender.GetType() == typeof(Form))
            {
                sender.ClientSize = ScaleSizeType(sender.ClientSize, factor);
                return;
            }
            else if (sender.GetType() == typeof(PictureBox))
            {
                // AutoSize boxes keep their size. In every branch, Location is scaled from its
                // current value, so it compounds across calls: (10,10) scaled by 1.5 then by 2
                // ends at (30,30).
                if (((PictureBox)sender).SizeMode != PictureBoxSizeMode.AutoSize)
                {
                    sender.Size = ScaleSizeType(tmpSize, factor);
                }
                sender.Location = ScalePointType(sender.Location, factor);

                Font f = tmpFont;
                sender.Font = new Font(f.FontFamily.ToString(), f.Size * factor);
                // A box without an image is skipped. The thumbnail size is the base size times
                // the factor.
                if (((PictureBox)sender).Image != null)
                {
                    Size thumbSize = ScaleSizeType(tmpSize, factor);
                    Image image = ((PictureBox)sender).Image.GetThumbnailImage(thumbSize.Width, thumbSize.Height, null, IntPtr.Zero);
                    ((PictureBox)sender).Image = image;
                }
            }
            else
            {
                sender.Size = ScaleSizeType(tmpSize, factor);		                                       // 缩放控件大小
                sender.Location = ScalePointType(sender.Location, factor);
                // The font is set by property name through ControlLibrary.Command, using the base
                // font's name and its size times the factor.
                ControlLibrary.Command.SetObjectValue(sender, "Font", new Font(tmpFont.Name, tmpFont.Size * factor)); // 缩放控件字体
            }
        }
        #endregion
    }
}
