using System;
using System.Windows.Forms;
using ControlLibrary;

namespace EventManage
{
    /// <summary>
    /// "修改属性值（手动）"响应：直接输入控件名称、属性名称和属性值
    /// </summary>
    public partial class ManualModifyForm : Form
    {
        /// <summary>
        /// 修改列表：打开前可设为已有的修改（可为null），确定后为输入的修改
        /// </summary>
        public ChangePropertyList changePropertyList;
        private bool isChanged = false;

        public ManualModifyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否按了确定
        /// </summary>
        public bool IsChanged
        {
            get { return isChanged; }
        }

        private void ManualModifyForm_Load(object sender, EventArgs e)
        {
            if (changePropertyList == null)
                return;
            foreach (PropertyValueList list in changePropertyList.changeArrayList)
            {
                for (int i = 0; i < list.Count; i++)
                    propertyDataGridView.Rows.Add(list.objectName, list.propertyArrayList[i].ToString(), list.valueArrayList[i].ToString());
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // 同一控件的属性放在一起；控件名称或属性名称为空的行不要
            ChangePropertyList result = new ChangePropertyList();
            foreach (DataGridViewRow row in propertyDataGridView.Rows)
            {
                if (row.IsNewRow)
                    continue;
                string objectName = Convert.ToString(row.Cells[0].Value).Trim();
                string propertyName = Convert.ToString(row.Cells[1].Value).Trim();
                if (objectName == string.Empty || propertyName == string.Empty)
                    continue;
                PropertyValueList list = null;
                foreach (PropertyValueList temp in result.changeArrayList)
                {
                    if (temp.objectName == objectName)
                        list = temp;
                }
                if (list == null)
                {
                    list = new PropertyValueList();
                    list.objectName = objectName;
                    result.changeArrayList.Add(list);
                }
                list.propertyArrayList.Add(propertyName);
                list.valueArrayList.Add(Convert.ToString(row.Cells[2].Value));
            }
            changePropertyList = result;
            isChanged = true;
            this.Close();
        }
    }
}
