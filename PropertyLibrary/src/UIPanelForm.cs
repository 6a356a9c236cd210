/*
 * Edits a Panel's back color and border style in a property dialog built on UIPropertyForm. The
 * ref constructor stores the panel as TheControl, builds the base layout and then this form's
 * style group, and registers UIPanelForm_Save as the save callback. On Load, once the base default
 * settings load succeeds, the panel's values are copied into the editors. Saving runs the base
 * save first, then writes the editors back to the panel and refreshes it. TheControl must be a
 * Panel, because both paths cast it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UIDControls;

namespace PropertyLibrary
{
    /// <summary>
    /// UI管理面板类属性对话框,
    /// </summary>
    public class UIPanelForm : UIPropertyForm
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UIPanelForm()
        {
            // This constructor sets no target control and registers no save callback.
            this.baseInitializeComponent();
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SelectControl"></param>
        public UIPanelForm(ref Control SelectControl)
        {
            this.TheControl = SelectControl;
            // InitializeComponent suspends and resumes Controlgroupbox1, Controlgroupbox2 and
            // Controlpanel1, so the base layout has to be built first.
            this.baseInitializeComponent();
            InitializeComponent();
            // Lines up the base group box with the style group so both share the same left edge
            // and width.
            this.Controlgroupbox1.Left = this.groupBox4.Left;
            this.Controlgroupbox1.Width = this.groupBox4.Width;
            this.SaveControl = new SaveControlSetting(UIPanelForm_Save);
        }
        #endregion


        #region 属性表单


        #region 窗口事件
        private void UIPanelForm_Load(object sender, EventArgs e)
        {
            // If the base load fails, the editors keep their designer defaults.
            if (!LoadDefaultControlSeting()) return;

            Panel obj = (Panel)this.TheControl;
            this.UIPanelBackColor.BackColor = obj.BackColor;

            // The combo indexes 0, 1 and 2 follow the item order None, FixedSingle, Fixed3D. Save
            // uses the same mapping in reverse.
            switch (obj.BorderStyle)
            {
                case BorderStyle.None:
                    this.UIPanelBorderStyle.SelectedIndex = 0;
                    break;
                case BorderStyle.FixedSingle:
                    this.UIPanelBorderStyle.SelectedIndex = 1;
                    break;
                case BorderStyle.Fixed3D:
                    this.UIPanelBorderStyle.SelectedIndex = 2;
                    break;
            }
            SetDefaultFocus(UIPanelBorderStyle);
        }

        private bool UIPanelForm_Save()
        {
            // A failed base save returns false before the panel is changed.
            if (!SaveDefaultControlSeting())
                return false;

            Panel obj = (Panel)this.TheControl;
            obj.BackColor = UIPanelBackColor.BackColor;

            // An index of -1 (nothing selected) matches no case, so the border style stays as it
            // was.
            switch (this.UIPanelBorderStyle.SelectedIndex)
            {
                case 0:
                    obj.BorderStyle = BorderStyle.None;
                    break;
                case 1:
                    obj.BorderStyle = BorderStyle.FixedSingle;
                    break;
                case 2:
                    obj.BorderStyle = BorderStyle.Fixed3D;
                    break;
            }
            // The refresh runs only after both properties have been written.
            ReflashTheControl();

            return true;
        }
        #endregion
        #endregion


        #region 生成器变量
        private System.ComponentModel.IContainer components;

        #endregion 生成器变量

        #region 对话框释放
        /// <summary>
        /// 释放窗体
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 对话框释放

        #region 对话框生成器代码
        private UIDGroupBox groupBox4;
        private PropertyLibraryControls.ColorSetBox UIPanelBackColor;
        private Label label10;
        private UIDComboBox UIPanelBorderStyle;
        private Label label1;
        /// <summary>
        /// SetChildIndex(groupBox4, 0) moves the style group to the front of the form's z-order,
        /// above the base controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new UIDControls.UIDGroupBox();
            this.UIPanelBorderStyle = new UIDControls.UIDComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.UIPanelBackColor = new PropertyLibraryControls.ColorSetBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Controlgroupbox1.SuspendLayout();
            this.Controlgroupbox2.SuspendLayout();
            this.Controlpanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UIPanelBorderStyle);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.UIPanelBackColor);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(4, 174);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(348, 94);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            // 
            // UIPanelBorderStyle
            // 
            this.UIPanelBorderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UIPanelBorderStyle.FormattingEnabled = true;
            this.UIPanelBorderStyle.Items.AddRange(new object[] {
            "无边框",
            "单线条边框",
            "3D陷入效果边框"});
            this.UIPanelBorderStyle.Location = new System.Drawing.Point(82, 56);
            this.UIPanelBorderStyle.Name = "UIPanelBorderStyle";
            this.UIPanelBorderStyle.Size = new System.Drawing.Size(185, 20);
            this.UIPanelBorderStyle.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "边框:";
            // 
            // UIPanelBackColor
            // 
            this.UIPanelBackColor.Location = new System.Drawing.Point(82, 20);
            this.UIPanelBackColor.Name = "UIPanelBackColor";            
            this.UIPanelBackColor.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "背景色:";
            // 
            // UIPanelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 308);
            this.Controls.Add(this.groupBox4);
            this.Name = "UIPanelForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.UIPanelForm_Load);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controlgroupbox1.ResumeLayout(false);
            this.Controlgroupbox1.PerformLayout();
            this.Controlgroupbox2.ResumeLayout(false);
            this.Controlgroupbox2.PerformLayout();
            this.Controlpanel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion 对话框生成器代码
    }
}
