using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 设计器中的便签：在设计的界面上写下说明文字，双击或"属性"打开编辑窗口
    /// </summary>
    [ToolboxBitmap(typeof(UINote), "Resources.blank.png")]
    public class UINote : Control
    {
        #region 设计器公共属性

        private UIToolTipsData m_ToolTipsData;

        /// <summary>控件类型的显示文字 (属性窗口标题、对象层次)</summary>
        public string DisplayText { get; set; } = "便签";

        /// <summary>控件的显示名称</summary>
        public string DisplayName { get; set; }

        /// <summary>运行时显示的工具提示</summary>
        public UIToolTipsData ToolTipsData
        {
            get { return m_ToolTipsData; }
            set { m_ToolTipsData = value; UIToolTips.SetToolTip(this, value); }
        }

        /// <summary>缩放标记：0 尚未缩放，1 已保存缩放前的字体和大小</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ScaleFlag { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Font BeforeScaleFont { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size BeforeScaleSize { get; set; }

        #endregion

        private UINoteEditorForm m_Editor;

        public UINote()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.FromArgb(255, 255, 225);
        }

        protected override Size DefaultSize
        {
            get { return new Size(150, 100); }
        }

        /// <summary>
        /// 显示便签的编辑窗口 (不阻塞设计器)；已打开时激活它。
        /// </summary>
        public void ShowEditor()
        {
            if (m_Editor == null || m_Editor.IsDisposed)
            {
                m_Editor = new UINoteEditorForm(this);
            }
            m_Editor.Show();
            m_Editor.Activate();
        }

        /// <summary>
        /// 把编辑窗口中的内容存入便签 (保存设计文档前调用)。
        /// </summary>
        public void SaveNote()
        {
            if (m_Editor != null && !m_Editor.IsDisposed && m_Editor.NoteText != Text)
            {
                // 经属性描述符写入，设计器才会记下这次修改
                PropertyDescriptor textProperty = TypeDescriptor.GetProperties(this)["Text"];
                textProperty.SetValue(this, m_Editor.NoteText);
            }
        }

        /// <summary>
        /// 关闭编辑窗口，不存入其中的内容 (关闭设计文档时调用)。
        /// </summary>
        public void CloseEditor()
        {
            if (m_Editor != null && !m_Editor.IsDisposed)
            {
                m_Editor.CloseWithoutSave();
            }
            m_Editor = null;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseEditor();
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rect = ClientRectangle;
            rect.Width -= 1;
            rect.Height -= 1;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, rect);
            rect.Inflate(-4, -4);
            TextRenderer.DrawText(e.Graphics, Text, Font, rect, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }
    }
}
