using System.Drawing;
using System.Windows.Forms;

namespace UIDControls
{
    /// <summary>
    /// 编辑器自身窗体的基类
    /// </summary>
    public class UIDForm : Form
    {
        private bool m_UserSizeable;

        public UIDForm()
        {
            // Not sizeable until a form sets UserSizeable.
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// 用户能否拖动边框改变窗体大小
        /// </summary>
        public bool UserSizeable
        {
            get { return m_UserSizeable; }
            set
            {
                m_UserSizeable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// 是否显示最大化按钮
        /// </summary>
        public bool SkinShowMaxiBox
        {
            get { return MaximizeBox; }
            set { MaximizeBox = value; }
        }

        /// <summary>
        /// 标题文字的偏移
        /// </summary>
        public Size SkinTextOffset { get; set; }
    }
}
