using System.Windows.Forms;

namespace ControlLibrary
{
    /// <summary>
    /// 便签的编辑窗口：关闭时把内容存入便签，CloseWithoutSave 关闭时丢弃。
    /// </summary>
    public partial class UINoteEditorForm : Form
    {
        private UINote m_Note;
        private bool m_SaveOnClose = true;

        public UINoteEditorForm(UINote note)
        {
            InitializeComponent();
            m_Note = note;
            NoteTextBox.Text = note.Text;
            string name = note.DisplayName;
            if (string.IsNullOrEmpty(name) && note.Site != null)
            {
                name = note.Site.Name;
            }
            Text = "便签 - " + name;
        }

        /// <summary>编辑中的便签内容</summary>
        public string NoteText
        {
            get { return NoteTextBox.Text; }
        }

        public void CloseWithoutSave()
        {
            m_SaveOnClose = false;
            Close();
        }

        private void UINoteEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_SaveOnClose)
            {
                m_Note.SaveNote();
            }
        }
    }
}
