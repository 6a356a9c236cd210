/*
 * Edits a skin's project, interface and visual designer name on a fixed-size panel, exposing them
 * as ProjectName, UIName and VisualDesigner. The constructor runs the Load handler itself, so the
 * project list is bound and m_IsLoaded is true before any caller sets ProjectName. The Load event
 * later runs the same handler again. Once m_IsLoaded is set, each change handler writes the value
 * back through its property and then raises ValueChanged with the inner control as sender.
 */
using System;
using System.Windows.Forms;

namespace SkinEditer
{
    public partial class SkinProjectControl : UserControl
    {
        /// <summary>
        /// Items are shown by their ProjectKey member, while SelectedValue, and therefore
        /// ProjectName, yields their ProjectName member.
        /// </summary>
        private const string ProjectDisplayMember = "ProjectKey";
        private const string ProjectValueMember = "ProjectName";
        public event EventHandler ValueChanged;

        /// <summary>
        /// Stays false during the first Load call, so selection changes caused by binding the
        /// project list raise no ValueChanged.
        /// </summary>
        private bool m_IsLoaded = false;

        /// <summary>
        /// UID项目名
        /// </summary>
        public string ProjectName
        {
            get
            {
                // A missing selection reads as an empty string.
                if (ProjectComboBox.SelectedValue == null)
                {
                    return string.Empty;
                }

                return ProjectComboBox.SelectedValue.ToString();
            }

            set
            {
                // Null or empty values are ignored, so this setter cannot clear the selection.
                if (!string.IsNullOrEmpty(value))
                {
                    ProjectComboBox.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// UI界面名
        /// </summary>
        public string UIName
        {
            get
            {
                if (UIComboBox.SelectedValue == null)
                {
                    return string.Empty;
                }

                return UIComboBox.SelectedValue.ToString();
            }

            set
            {
                // As with ProjectName, null or empty values leave the current selection in place.
                if (!string.IsNullOrEmpty(value))
                {
                    UIComboBox.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// 可视化设计者
        /// </summary>
        public string VisualDesigner
        {
            get
            {
                return VisionTextBox.Text.Trim();
            }

            set
            {
                // Skips empty values and values equal to the current text, so the name cannot be
                // cleared here and an unchanged name causes no write.
                if (!VisionTextBox.Text.Equals(value)
                    && !string.IsNullOrEmpty(value))
                {
                    this.VisionTextBox.Text = value;
                }
            }
        }

        public SkinProjectControl()
        {
            InitializeComponent();
            // 构造时即绑定项目列表，编辑器在构造函数中设置、读取的项目名才有效
            SkinProjectControl_Load(this, EventArgs.Empty);
        }

        private void SkinProjectControl_Load(object sender, EventArgs e)
        {
            // Binds only while the list is empty, so the second call from the Load event keeps the
            // bound list and its selection.
            if (ProjectComboBox.Items.Count == 0)
            {
                this.ProjectComboBox.DisplayMember = ProjectDisplayMember;
                this.ProjectComboBox.ValueMember = ProjectValueMember;
                this.ProjectComboBox.DataSource = Utils.GetUIDProjects();
            }

            // Runs on every call. On the Load-event call m_IsLoaded is already true, so a
            // differing user name replaces any name set since construction and raises
            // ValueChanged.
            this.VisionTextBox.Text = UIDUserInfo.UserInfo.Info.UserName;

            m_IsLoaded = true;
        }

        private void ProjectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                ComboBox comboBox = sender as ComboBox;

                if (comboBox != null)
                {
                    // Convert.ToString turns a null SelectedValue into an empty string, which the
                    // setter then ignores.
                    this.ProjectName = Convert.ToString(comboBox.SelectedValue);

                    if (ValueChanged != null)
                    {
                        ValueChanged(ProjectComboBox, EventArgs.Empty);
                    }
                }
            }
        }

        private void UIComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                ComboBox comboBox = sender as ComboBox;

                if (comboBox != null)
                {
                    // A null SelectedValue becomes an empty string here and leaves UIName
                    // unchanged, but ValueChanged is still raised.
                    this.UIName = Convert.ToString(comboBox.SelectedValue);

                    if (ValueChanged != null)
                    {
                        ValueChanged(UIComboBox, EventArgs.Empty);
                    }
                }
            }
        }

        private void VisionTextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_IsLoaded)
            {
                TextBox textBox = sender as TextBox;

                if (textBox != null)
                {
                    // The text is written back as typed, so the setter skips it; the getter
                    // returns it trimmed.
                    this.VisualDesigner = textBox.Text;

                    if (ValueChanged != null)
                    {
                        ValueChanged(VisionTextBox, EventArgs.Empty);
                    }
                }
            }
        }
    }
}
