using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace PropertyLibrary
{
    /// <summary>
    /// 控件关联设置窗口：从设计窗体中选出一个指定类型的组件（如右键菜单）绑定到控件上
    /// </summary>
    public partial class ControlRelevancySetForm : Form
    {
        // 列表第 0 项为"(无)"，其后依次对应 Candidates 中的组件
        private List<IComponent> Candidates = new List<IComponent>();

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="RelevancyType">可选组件的类型</param>
        /// <param name="DesignForm">设计中的窗体，从其容器中查找组件</param>
        /// <param name="Current">当前绑定的组件，可为 null</param>
        /// <param name="Caption">组件类型的名称，如"右键菜单"</param>
        public ControlRelevancySetForm(Type RelevancyType, Form DesignForm, object Current, string Caption)
        {
            InitializeComponent();
            this.Text = "绑定" + Caption;
            this.RelevancyLabel.Text = "选择要绑定的" + Caption + ":";
            this.RelevancyList.Items.Add("(无)");
            this.RelevancyList.SelectedIndex = 0;
            if (DesignForm != null && DesignForm.Site != null)
            {
                foreach (IComponent Component in DesignForm.Site.Container.Components)
                {
                    if (!RelevancyType.IsInstanceOfType(Component)) continue;
                    Candidates.Add(Component);
                    int Index = this.RelevancyList.Items.Add(Component.Site.Name);
                    if (Component == Current) this.RelevancyList.SelectedIndex = Index;
                }
            }
        }

        /// <summary>
        /// 选中的组件，选"(无)"时为 null
        /// </summary>
        public object Selected
        {
            get
            {
                int Index = this.RelevancyList.SelectedIndex;
                return Index > 0 ? Candidates[Index - 1] : null;
            }
        }
    }
}
