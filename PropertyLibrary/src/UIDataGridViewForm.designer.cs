using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using UIDControls;
using ControlLibrary;
namespace PropertyLibrary
{
    public partial class UIDataGridViewForm: UIPropertyForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            groupBox4 = new UIDGroupBox();
            UIDataGridViewSelectionMode = new UIDCheckBox();
            UIDataGridViewsScrollBars = new UIDComboBox();
            label1 = new Label();
            UIDataGridViewBackgroundColor = new PropertyLibraryControls.ColorSetBox();
            label10 = new Label();
            groupBox1 = new UIDGroupBox();
            UIDataGridViewRowCopy = new UIDButton();
            UIDataGridViewRowDown = new UIDButton();
            UIDataGridViewRowUp = new UIDButton();
            UIDataGridViewRowDelete = new UIDButton();
            UIDataGridViewEditColumn = new UIDButton();
            UIDataGridViewMakeNumColumn = new UIDButton();
            UIDataGridViewApplyToColumn = new UIDButton();
            UIDataGridViewDeleteColumn = new UIDButton();
            UIDataGridViewInsertColumn = new UIDButton();
            UIDataGridViewNewColumn = new UIDButton();
            UIDataGridViewObject = new DataGridView();
            Controlgroupbox1.SuspendLayout();
            Controlgroupbox2.SuspendLayout();
            Controlpanel1.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UIDataGridViewObject).BeginInit();
            SuspendLayout();
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(UIDataGridViewSelectionMode);
            groupBox4.Controls.Add(UIDataGridViewsScrollBars);
            groupBox4.Controls.Add(label1);
            groupBox4.Controls.Add(UIDataGridViewBackgroundColor);
            groupBox4.Controls.Add(label10);
            groupBox4.Location = new System.Drawing.Point(4, 420);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(660, 61);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            groupBox4.Text = "样式";
            // 
            // UIDataGridViewSelectionMode
            // 
            UIDataGridViewSelectionMode.AutoSize = true;
            UIDataGridViewSelectionMode.Location = new System.Drawing.Point(490, 24);
            UIDataGridViewSelectionMode.Name = "UIDataGridViewSelectionMode";
            UIDataGridViewSelectionMode.Size = new System.Drawing.Size(108, 16);
            UIDataGridViewSelectionMode.TabIndex = 11;
            UIDataGridViewSelectionMode.Text = "选中时整行选中";
            UIDataGridViewSelectionMode.UseVisualStyleBackColor = true;
            // 
            // UIDataGridViewsScrollBars
            // 
            UIDataGridViewsScrollBars.DropDownStyle = ComboBoxStyle.DropDownList;
            UIDataGridViewsScrollBars.FormattingEnabled = true;
            UIDataGridViewsScrollBars.Items.AddRange(new object[] { "无滚动条", "只有垂直滚动条", "只有横向滚动条", "垂直和横向滚动条" });
            UIDataGridViewsScrollBars.Location = new System.Drawing.Point(261, 22);
            UIDataGridViewsScrollBars.Name = "UIDataGridViewsScrollBars";
            UIDataGridViewsScrollBars.Size = new System.Drawing.Size(185, 20);
            UIDataGridViewsScrollBars.TabIndex = 10;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(208, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 12);
            label1.TabIndex = 9;
            label1.Text = "滚动条:";
            // 
            // UIDataGridViewBackgroundColor
            // 
            UIDataGridViewBackgroundColor.Location = new System.Drawing.Point(82, 20);
            UIDataGridViewBackgroundColor.Name = "UIDataGridViewBackgroundColor";
            UIDataGridViewBackgroundColor.TabIndex = 5;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(29, 25);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(47, 12);
            label10.TabIndex = 4;
            label10.Text = "背景色:";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(UIDataGridViewRowCopy);
            groupBox1.Controls.Add(UIDataGridViewRowDown);
            groupBox1.Controls.Add(UIDataGridViewRowUp);
            groupBox1.Controls.Add(UIDataGridViewRowDelete);
            groupBox1.Controls.Add(UIDataGridViewEditColumn);
            groupBox1.Controls.Add(UIDataGridViewMakeNumColumn);
            groupBox1.Controls.Add(UIDataGridViewApplyToColumn);
            groupBox1.Controls.Add(UIDataGridViewDeleteColumn);
            groupBox1.Controls.Add(UIDataGridViewInsertColumn);
            groupBox1.Controls.Add(UIDataGridViewNewColumn);
            groupBox1.Controls.Add(UIDataGridViewObject);
            groupBox1.Location = new System.Drawing.Point(4, 176);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(659, 238);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "网络内容";
            // 
            // UIDataGridViewRowCopy
            // 
            UIDataGridViewRowCopy.Enabled = false;
            UIDataGridViewRowCopy.Location = new System.Drawing.Point(459, 205);
            UIDataGridViewRowCopy.Name = "UIDataGridViewRowCopy";
            UIDataGridViewRowCopy.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewRowCopy.TabIndex = 11;
            UIDataGridViewRowCopy.Text = "复制行";
            UIDataGridViewRowCopy.UseVisualStyleBackColor = true;
            UIDataGridViewRowCopy.Click += button10_Click;
            // 
            // UIDataGridViewRowDown
            // 
            UIDataGridViewRowDown.Enabled = false;
            UIDataGridViewRowDown.Location = new System.Drawing.Point(378, 205);
            UIDataGridViewRowDown.Name = "UIDataGridViewRowDown";
            UIDataGridViewRowDown.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewRowDown.TabIndex = 10;
            UIDataGridViewRowDown.Text = "下移行";
            UIDataGridViewRowDown.UseVisualStyleBackColor = true;
            UIDataGridViewRowDown.Click += button9_Click;
            // 
            // UIDataGridViewRowUp
            // 
            UIDataGridViewRowUp.Enabled = false;
            UIDataGridViewRowUp.Location = new System.Drawing.Point(297, 205);
            UIDataGridViewRowUp.Name = "UIDataGridViewRowUp";
            UIDataGridViewRowUp.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewRowUp.TabIndex = 9;
            UIDataGridViewRowUp.Text = "上移行";
            UIDataGridViewRowUp.UseVisualStyleBackColor = true;
            UIDataGridViewRowUp.Click += button8_Click;
            // 
            // UIDataGridViewRowDelete
            // 
            UIDataGridViewRowDelete.Enabled = false;
            UIDataGridViewRowDelete.Location = new System.Drawing.Point(569, 205);
            UIDataGridViewRowDelete.Name = "UIDataGridViewRowDelete";
            UIDataGridViewRowDelete.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewRowDelete.TabIndex = 8;
            UIDataGridViewRowDelete.Text = "删除行";
            UIDataGridViewRowDelete.UseVisualStyleBackColor = true;
            UIDataGridViewRowDelete.Click += UIDataGridViewRowDelete_Click;
            // 
            // UIDataGridViewEditColumn
            // 
            UIDataGridViewEditColumn.Enabled = false;
            UIDataGridViewEditColumn.Location = new System.Drawing.Point(8, 78);
            UIDataGridViewEditColumn.Name = "UIDataGridViewEditColumn";
            UIDataGridViewEditColumn.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewEditColumn.TabIndex = 7;
            UIDataGridViewEditColumn.Text = "编辑列";
            UIDataGridViewEditColumn.UseVisualStyleBackColor = true;
            UIDataGridViewEditColumn.Click += UIDataGridViewEditColumn_Click;
            // 
            // UIDataGridViewMakeNumColumn
            // 
            UIDataGridViewMakeNumColumn.Enabled = false;
            UIDataGridViewMakeNumColumn.Location = new System.Drawing.Point(8, 176);
            UIDataGridViewMakeNumColumn.Name = "UIDataGridViewMakeNumColumn";
            UIDataGridViewMakeNumColumn.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewMakeNumColumn.TabIndex = 5;
            UIDataGridViewMakeNumColumn.Text = "为该列编号";
            UIDataGridViewMakeNumColumn.UseVisualStyleBackColor = true;
            UIDataGridViewMakeNumColumn.Click += UIDataGridViewMakeNumColumn_Click;
            // 
            // UIDataGridViewApplyToColumn
            // 
            UIDataGridViewApplyToColumn.Enabled = false;
            UIDataGridViewApplyToColumn.Location = new System.Drawing.Point(8, 147);
            UIDataGridViewApplyToColumn.Name = "UIDataGridViewApplyToColumn";
            UIDataGridViewApplyToColumn.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewApplyToColumn.TabIndex = 4;
            UIDataGridViewApplyToColumn.Text = "应用到全列";
            UIDataGridViewApplyToColumn.UseVisualStyleBackColor = true;
            UIDataGridViewApplyToColumn.Click += UIDataGridViewApplyToColumn_Click;
            // 
            // UIDataGridViewDeleteColumn
            // 
            UIDataGridViewDeleteColumn.Enabled = false;
            UIDataGridViewDeleteColumn.Location = new System.Drawing.Point(8, 104);
            UIDataGridViewDeleteColumn.Name = "UIDataGridViewDeleteColumn";
            UIDataGridViewDeleteColumn.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewDeleteColumn.TabIndex = 3;
            UIDataGridViewDeleteColumn.Text = "删除列";
            UIDataGridViewDeleteColumn.UseVisualStyleBackColor = true;
            UIDataGridViewDeleteColumn.Click += UIDataGridViewDeleteColumn_Click;
            // 
            // UIDataGridViewInsertColumn
            // 
            UIDataGridViewInsertColumn.Enabled = false;
            UIDataGridViewInsertColumn.Location = new System.Drawing.Point(8, 49);
            UIDataGridViewInsertColumn.Name = "UIDataGridViewInsertColumn";
            UIDataGridViewInsertColumn.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewInsertColumn.TabIndex = 2;
            UIDataGridViewInsertColumn.Text = "插入列";
            UIDataGridViewInsertColumn.UseVisualStyleBackColor = true;
            UIDataGridViewInsertColumn.Click += UIDataGridViewInsertColumn_Click;
            // 
            // UIDataGridViewNewColumn
            // 
            UIDataGridViewNewColumn.Location = new System.Drawing.Point(8, 20);
            UIDataGridViewNewColumn.Name = "UIDataGridViewNewColumn";
            UIDataGridViewNewColumn.Size = new System.Drawing.Size(75, 23);
            UIDataGridViewNewColumn.TabIndex = 1;
            UIDataGridViewNewColumn.Text = "新建列";
            UIDataGridViewNewColumn.UseVisualStyleBackColor = true;
            UIDataGridViewNewColumn.Click += UIDataGridViewNewColumn_Click;
            // 
            // UIDataGridViewObject
            // 
            UIDataGridViewObject.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            UIDataGridViewObject.Location = new System.Drawing.Point(89, 20);
            UIDataGridViewObject.MultiSelect = false;
            UIDataGridViewObject.Name = "UIDataGridViewObject";
            UIDataGridViewObject.RowTemplate.Height = 23;
            UIDataGridViewObject.Size = new System.Drawing.Size(555, 179);
            UIDataGridViewObject.TabIndex = 0;
            UIDataGridViewObject.SelectionChanged += UIDataGridViewObject_SelectionChanged;
            // 
            // UIDataGridViewForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            ClientSize = new System.Drawing.Size(669, 521);
            Controls.Add(groupBox1);
            Controls.Add(groupBox4);
            Name = "UIDataGridViewForm";
            Text = "";
            Load += UIDataGridViewForm_Load;
            Controls.SetChildIndex(groupBox4, 0);
            Controls.SetChildIndex(groupBox1, 0);
            Controlgroupbox1.ResumeLayout(false);
            Controlgroupbox1.PerformLayout();
            Controlgroupbox2.ResumeLayout(false);
            Controlgroupbox2.PerformLayout();
            Controlpanel1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UIDataGridViewObject).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView UIDataGridViewObject;
        private UIDButton UIDataGridViewApplyToColumn;
        private UIDButton UIDataGridViewDeleteColumn;
        private UIDButton UIDataGridViewInsertColumn;
        private UIDButton UIDataGridViewNewColumn;
        private UIDButton UIDataGridViewMakeNumColumn;
        private UIDButton UIDataGridViewEditColumn;
        private UIDButton UIDataGridViewRowDelete;
        private UIDButton UIDataGridViewRowCopy;
        private UIDButton UIDataGridViewRowDown;
        private UIDButton UIDataGridViewRowUp;
        private PropertyLibraryControls.ColorSetBox UIDataGridViewBackgroundColor;
        private System.Windows.Forms.Label label10;
        private UIDCheckBox UIDataGridViewSelectionMode;
        private UIDGroupBox groupBox4;
        private UIDGroupBox groupBox1;
        private UIDComboBox UIDataGridViewsScrollBars;
        private Label label1;

        #endregion
    }
}
