using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;
using HostLoaderLibrary;

namespace EventManage
{
    /// <summary>
    /// "修改属性值"响应：在正在设计的窗体的预览中单击控件（或在列表中选择），用属性表修改它的属性；
    /// 修改过的属性记入changePropertyList
    /// </summary>
    public partial class AddChangePropertyForm : Form
    {
        /// <summary>
        /// 修改列表：打开前可设为已有的修改（可为null），确定后为全部修改
        /// </summary>
        public ChangePropertyList changePropertyList;
        /// <summary>
        /// 此响应的编号（响应列表中该项的Name）
        /// </summary>
        public string eventID;
        private bool isChanged = false;
        private BasicHostLoader loader;
        private Form previewForm;

        public AddChangePropertyForm(EventManageForm eventManageForm, BasicHostLoader loader)
        {
            InitializeComponent();
            this.Owner = eventManageForm;
            this.loader = loader;
        }

        /// <summary>
        /// 是否按了确定
        /// </summary>
        public bool IsChanged
        {
            get { return isChanged; }
        }

        private void AddChangePropertyForm_Load(object sender, EventArgs e)
        {
            if (changePropertyList == null)
                changePropertyList = new ChangePropertyList();
            ShowPreview();
            ShowChangeList();
        }

        /// <summary>
        /// 由设计界面的内容建立窗体的预览，并把已有的修改设置上去
        /// </summary>
        private void ShowPreview()
        {
            if (previewForm != null)
                previewForm.Dispose();
            loader.Flush();
            DemoHostLoader demoHostLoader = new DemoHostLoader();
            demoHostLoader.ReadFile(loader.xmlDocument);
            previewForm = demoHostLoader.BaseForm;
            foreach (PropertyValueList list in changePropertyList.changeArrayList)
                list.SetValue(Command.FindControl(previewForm, list.objectName), null);

            previewForm.TopLevel = false;
            previewForm.Location = new Point(0, 0);
            previewPanel.Controls.Add(previewForm);
            previewForm.Show();

            objectComboBox.Items.Clear();
            AddControlItem(previewForm);
            objectComboBox.SelectedIndex = 0;
        }

        private void AddControlItem(Control control)
        {
            if (control.Name != string.Empty)
            {
                objectComboBox.Items.Add(control.Name);
                control.MouseDown += new MouseEventHandler(control_MouseDown);
            }
            foreach (Control child in control.Controls)
                AddControlItem(child);
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            objectComboBox.SelectedItem = ((Control)sender).Name;
        }

        private void objectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            propertyGrid.SelectedObject = Command.FindControl(previewForm, (string)objectComboBox.SelectedItem);
        }

        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // 修改的是子属性（如Font的Size）时，记录整个属性（Font）
            GridItem item = e.ChangedItem;
            while (item.Parent != null && item.Parent.GridItemType == GridItemType.Property)
                item = item.Parent;
            Control control = (Control)propertyGrid.SelectedObject;
            SetChange(control.Name, item.PropertyDescriptor.Name, item.PropertyDescriptor.GetValue(control));
            ShowChangeList();
        }

        private void SetChange(string objectName, string propertyName, object value)
        {
            PropertyValueList list = null;
            foreach (PropertyValueList temp in changePropertyList.changeArrayList)
            {
                if (temp.objectName == objectName)
                    list = temp;
            }
            if (list == null)
            {
                list = new PropertyValueList();
                list.objectName = objectName;
                changePropertyList.changeArrayList.Add(list);
            }
            int index = list.propertyArrayList.IndexOf(propertyName);
            if (index >= 0)
            {
                list.valueArrayList[index] = value;
            }
            else
            {
                list.propertyArrayList.Add(propertyName);
                list.valueArrayList.Add(value);
            }
        }

        /// <summary>
        /// 列出所有修改，每行"控件.属性→值"，顺序与changePropertyList相同
        /// </summary>
        private void ShowChangeList()
        {
            changeListBox.Items.Clear();
            foreach (PropertyValueList list in changePropertyList.changeArrayList)
            {
                for (int i = 0; i < list.Count; i++)
                    changeListBox.Items.Add(list.objectName + "." + list.propertyArrayList[i].ToString() + "→" + list.valueArrayList[i].ToString());
            }
            deleteButton.Enabled = false;
        }

        private void changeListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            deleteButton.Enabled = changeListBox.SelectedIndex != -1;
        }

        /// <summary>
        /// 去掉选中的修改，预览重新建立，不再带有这项修改
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            int selected = changeListBox.SelectedIndex;
            foreach (PropertyValueList list in changePropertyList.changeArrayList)
            {
                if (selected < list.Count)
                {
                    list.propertyArrayList.RemoveAt(selected);
                    list.valueArrayList.RemoveAt(selected);
                    if (list.Count == 0)
                        changePropertyList.changeArrayList.Remove(list);
                    break;
                }
                selected -= list.Count;
            }
            ShowPreview();
            ShowChangeList();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            isChanged = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void AddChangePropertyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (previewForm != null)
                previewForm.Dispose();
        }
    }
}
