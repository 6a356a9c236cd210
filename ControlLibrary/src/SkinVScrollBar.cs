using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤垂直滚动条。皮肤是一张图 (SkinImage)：每列一个状态 (正常、高亮、按下)，列内自上而下依次是滑块、
    /// 下按钮、上按钮各 SkinVariableSize 高，最后 1 像素高的背景。UseSkin 为 false 或没有皮肤图片时就是普通滚动条。
    /// </summary>
    public class SkinVScrollBar : VScrollBar, ISkin
    {
        private bool m_MouseOver;
        private bool m_MouseDown;

        /// <summary>
        /// 滚动条皮肤图 (SkinBackgroundImage 的第一张)。
        /// </summary>
        [Browsable(false)]
        public Image SkinImage
        {
            get { return m_SkinBackgroundImage != null && m_SkinBackgroundImage.Count > 0 ? m_SkinBackgroundImage[0] : null; }
        }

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
            Image sprite = m_UseSkin ? SkinImage : null;
            if (sprite == null)
            {
                base.OnPaint(e);
                return;
            }
            SkinHelper.DrawScrollBar(e.Graphics, this, sprite, SkinVariableSize, m_MouseDown ? 2 : m_MouseOver ? 1 : 0, true);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            m_MouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_MouseOver = false;
            Invalidate();
            base.OnMouseLeave(e);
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
