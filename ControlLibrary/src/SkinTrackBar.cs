using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤滑动条。皮肤图片按 ImageInfo.ImageName 区分 (SkinTrackNomalImage、SkinThumbNomalImage、
    /// SkinTrackProcessedImage、SkinThumbDownImage)，没有名称时前两张依次是滑轨和滑块；滑轨、滑块的尺寸及
    /// Size、Orientation、Maximum 等由 SkinParameters 设置。UseSkin 为 false 或没有皮肤图片时就是普通滑动条。
    /// </summary>
    public class SkinTrackBar : TrackBar, ISkin
    {
        private int m_SkinTrackWidth = 10;
        private int m_SkinThumbWidth = 20;
        private int m_SkinThumbHeight = 20;
        private bool m_MouseDown;

        #region 滑动条皮肤属性

        /// <summary>
        /// 滑轨图片。
        /// </summary>
        [Browsable(false)]
        public Image SkinTrackNomalImage
        {
            get { return SkinHelper.GetImage(m_SkinBackgroundImage, "SkinTrackNomalImage", 0); }
        }

        /// <summary>
        /// 滑块图片。
        /// </summary>
        [Browsable(false)]
        public Image SkinThumbNomalImage
        {
            get { return SkinHelper.GetImage(m_SkinBackgroundImage, "SkinThumbNomalImage", 1); }
        }

        /// <summary>
        /// 滑轨已滑过部分的图片，可以没有。
        /// </summary>
        [Browsable(false)]
        public Image SkinTrackProcessedImage
        {
            get { return SkinHelper.GetImage(m_SkinBackgroundImage, "SkinTrackProcessedImage", -1); }
        }

        /// <summary>
        /// 滑块按下时的图片，可以没有。
        /// </summary>
        [Browsable(false)]
        public Image SkinThumbDownImage
        {
            get { return SkinHelper.GetImage(m_SkinBackgroundImage, "SkinThumbDownImage", -1); }
        }

        /// <summary>
        /// 滑轨的粗细。
        /// </summary>
        public int SkinTrackWidth
        {
            get { return m_SkinTrackWidth; }
            set { m_SkinTrackWidth = value; Invalidate(); }
        }

        /// <summary>
        /// 滑块的宽。
        /// </summary>
        public int SkinThumbWidth
        {
            get { return m_SkinThumbWidth; }
            set { m_SkinThumbWidth = value; Invalidate(); }
        }

        /// <summary>
        /// 滑块的高。
        /// </summary>
        public int SkinThumbHeight
        {
            get { return m_SkinThumbHeight; }
            set { m_SkinThumbHeight = value; Invalidate(); }
        }

        #endregion

        #region ISkin 成员

        private List<Image> m_SkinBackgroundImage;
        private List<string> m_SkinParameters;
        private bool m_UseSkin = true;
        private bool m_IsInTemplate = false;

        public List<Image> SkinBackgroundImage
        {
            get { return m_SkinBackgroundImage; }
            set { m_SkinBackgroundImage = value; Invalidate(); }
        }

        public List<SkinIcon> SkinIcon { get; set; }

        public Font SkinFont { get; set; }

        public Color SkinForeColor { get; set; }

        public Rectangle SkinCutting { get; set; }

        public Rectangle SkinCornerRadius { get; set; }

        public Size SkinVariableSize { get; set; }

        public List<string> SkinParameters
        {
            get { return m_SkinParameters; }
            set
            {
                m_SkinParameters = value;
                SkinHelper.ApplyParameters(this, value);
                Invalidate();
            }
        }

        public string[] SkinControlStyles { get; set; }

        public string SkinStyle { get; set; }

        public string SkinName { get; set; }

        public bool UseSkin
        {
            get { return m_UseSkin; }
            set { m_UseSkin = value; Invalidate(); }
        }

        [Browsable(false)]
        public bool IsInTemplate
        {
            get { return m_IsInTemplate; }
            set
            {
                m_IsInTemplate = value;
                Command.SetObjectValue(this, "Locked", value, true);
            }
        }

        public Image SkinThumbnailImage { get; set; }

        #endregion

        #region 绘制

        protected override void OnPaint(PaintEventArgs e)
        {
            Image track = m_UseSkin ? SkinTrackNomalImage : null;
            Image thumb = m_UseSkin ? SkinThumbNomalImage : null;
            if (track == null || thumb == null)
            {
                base.OnPaint(e);
                return;
            }
            Graphics g = e.Graphics;
            using (Brush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, ClientRectangle);
            }
            bool horizontal = Orientation == Orientation.Horizontal;
            Size thumbSize = new Size(m_SkinThumbWidth > 0 ? m_SkinThumbWidth : thumb.Width, m_SkinThumbHeight > 0 ? m_SkinThumbHeight : thumb.Height);
            int thumbLength = horizontal ? thumbSize.Width : thumbSize.Height;
            int length = (horizontal ? Width : Height) - thumbLength;
            int thickness = horizontal ? Height : Width;
            int trackWidth = m_SkinTrackWidth > 0 ? m_SkinTrackWidth : (horizontal ? track.Height : track.Width);
            int range = Maximum - Minimum;
            int offset = range > 0 ? length * (Value - Minimum) / range : 0;
            // 垂直滑动条的最小值在下方
            int thumbStart = horizontal ? offset : length - offset;
            Rectangle trackRect = horizontal
                ? new Rectangle(thumbLength / 2, (thickness - trackWidth) / 2, Math.Max(0, length), trackWidth)
                : new Rectangle((thickness - trackWidth) / 2, thumbLength / 2, trackWidth, Math.Max(0, length));
            SkinHelper.DrawImage(g, track, trackRect, SkinCutting);
            Image processed = SkinTrackProcessedImage;
            if (processed != null && offset > 0)
            {
                Rectangle done = horizontal
                    ? new Rectangle(trackRect.X, trackRect.Y, offset, trackRect.Height)
                    : new Rectangle(trackRect.X, trackRect.Bottom - offset, trackRect.Width, offset);
                SkinHelper.DrawImage(g, processed, done, SkinCutting);
            }
            Image thumbImage = m_MouseDown && SkinThumbDownImage != null ? SkinThumbDownImage : thumb;
            Rectangle thumbRect = horizontal
                ? new Rectangle(thumbStart, (thickness - thumbSize.Height) / 2, thumbSize.Width, thumbSize.Height)
                : new Rectangle((thickness - thumbSize.Width) / 2, thumbStart, thumbSize.Width, thumbSize.Height);
            g.DrawImage(thumbImage, thumbRect);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_MouseDown = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_MouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            Invalidate();
            base.OnValueChanged(e);
        }

        #endregion
    }
}
