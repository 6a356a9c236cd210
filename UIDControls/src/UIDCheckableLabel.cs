using System;
using System.Drawing;
using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// IsCheckChanged 事件的参数
    /// </summary>
    public class IsCheckChangedEventArgs : EventArgs
    {
        public IsCheckChangedEventArgs(bool isChecked)
        {
            IsChecked = isChecked;
        }

        /// <summary>
        /// 改变后的选中状态
        /// </summary>
        public bool IsChecked { get; private set; }
    }

    /// <summary>
    /// 可选中的图片标签：单击切换选中状态，图片随鼠标状态变化
    /// </summary>
    public class UIDCheckableLabel : Label
    {
        private bool m_IsChecked;
        private bool m_IsMouseOver;
        private bool m_IsMouseDown;
        private Image m_NormalImage;
        private Image m_DisableImage;
        private Image m_CheckedBkImage;
        private Image m_UncheckedBkImage;

        /// <summary>
        /// 选中状态改变
        /// </summary>
        public event EventHandler<IsCheckChangedEventArgs> IsCheckChanged;

        public Image NormalImage
        {
            get { return m_NormalImage; }
            set { m_NormalImage = value; RefreshImage(); }
        }

        public Image FocusImage { get; set; }

        public Image PressedImage { get; set; }

        public Image DisableImage
        {
            get { return m_DisableImage; }
            set { m_DisableImage = value; RefreshImage(); }
        }

        /// <summary>
        /// 选中时的背景
        /// </summary>
        public Image CheckedBkImage
        {
            get { return m_CheckedBkImage; }
            set { m_CheckedBkImage = value; RefreshImage(); }
        }

        /// <summary>
        /// 未选中时的背景
        /// </summary>
        public Image UncheckedBkImage
        {
            get { return m_UncheckedBkImage; }
            set { m_UncheckedBkImage = value; RefreshImage(); }
        }

        /// <summary>
        /// 是否选中；改变时引发 IsCheckChanged
        /// </summary>
        public bool IsChecked
        {
            get { return m_IsChecked; }
            set
            {
                if (m_IsChecked == value)
                {
                    return;
                }
                m_IsChecked = value;
                RefreshImage();
                if (IsCheckChanged != null)
                {
                    IsCheckChanged(this, new IsCheckChangedEventArgs(value));
                }
            }
        }

        public UIDCheckableLabel()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        private void RefreshImage()
        {
            BackgroundImage = m_IsChecked ? m_CheckedBkImage : m_UncheckedBkImage;
            Image image = m_NormalImage;
            if (!Enabled)
            {
                image = m_DisableImage;
            }
            else if (m_IsMouseDown && PressedImage != null)
            {
                image = PressedImage;
            }
            else if (m_IsMouseOver && FocusImage != null)
            {
                image = FocusImage;
            }
            if (image != null)
            {
                Image = image;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            IsChecked = !IsChecked;
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            m_IsMouseOver = true;
            RefreshImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_IsMouseOver = false;
            RefreshImage();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_IsMouseDown = true;
            RefreshImage();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_IsMouseDown = false;
            RefreshImage();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            RefreshImage();
            base.OnEnabledChanged(e);
        }
    }
}
