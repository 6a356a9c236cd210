using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary.Properties;

namespace ControlLibrary
{
    /// <summary>
    /// 可换肤加载动画：上面的图片框显示加载图 (GIF 自动播放)，下面的标签显示 Text。
    /// 皮肤图片的第一张就是加载图；UseSkin 为 false 或没有皮肤图片时显示默认的加载图。
    /// </summary>
    public class SkinLoading : UserControl, ISkin
    {
        private PictureBox m_PictureBox;
        private Label m_Label;

        public SkinLoading()
        {
            m_PictureBox = new PictureBox();
            m_PictureBox.Dock = DockStyle.Fill;
            m_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            m_PictureBox.BackColor = Color.Transparent;
            m_Label = new Label();
            m_Label.Dock = DockStyle.Bottom;
            m_Label.TextAlign = ContentAlignment.MiddleCenter;
            m_Label.BackColor = Color.Transparent;
            m_Label.Visible = false;
            Controls.Add(m_PictureBox);
            Controls.Add(m_Label);
            Size = new Size(100, 100);
            SkinChanged();
        }

        /// <summary>
        /// 在对象层次中显示的类型名。
        /// </summary>
        [Browsable(false)]
        public string DisplayText
        {
            get { return "加载动画"; }
        }

        /// <summary>
        /// 加载图下方的文字，为空时不显示。
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                m_Label.Text = value;
                m_Label.Visible = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// 当前显示的加载图。
        /// </summary>
        private void SkinChanged()
        {
            Image image = m_UseSkin && m_SkinBackgroundImage != null && m_SkinBackgroundImage.Count > 0 ? m_SkinBackgroundImage[0] : null;
            m_PictureBox.Image = image ?? Resources.Loading;
        }

        #region ISkin 成员

        private List<Image> m_SkinBackgroundImage;
        private Font m_SkinFont;
        private Color m_SkinForeColor;
        private List<string> m_SkinParameters;
        private bool m_UseSkin = true;
        private bool m_IsInTemplate = false;

        public List<Image> SkinBackgroundImage
        {
            get { return m_SkinBackgroundImage; }
            set { m_SkinBackgroundImage = value; SkinChanged(); }
        }

        public List<SkinIcon> SkinIcon { get; set; }

        /// <summary>
        /// 皮肤字体，设置时同时作为文字的字体。
        /// </summary>
        public Font SkinFont
        {
            get { return m_SkinFont; }
            set
            {
                m_SkinFont = value;
                if (value != null)
                    Font = value;
            }
        }

        /// <summary>
        /// 皮肤文字颜色，设置时同时作为文字的颜色。
        /// </summary>
        public Color SkinForeColor
        {
            get { return m_SkinForeColor; }
            set
            {
                m_SkinForeColor = value;
                if (!value.IsEmpty)
                    ForeColor = value;
            }
        }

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
            set { m_UseSkin = value; SkinChanged(); }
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
    }
}
