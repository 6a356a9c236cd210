/*
 * Edits a Splitter's back color, border style and docking side in a property dialog built on
 * UIPropertyForm. The ref constructor stores the splitter as TheControl, builds the base layout
 * and then this form's style group, and registers UISplitterForm_Save as the save callback. On
 * Load, after the base default settings load succeeds, the splitter's values are mapped into the
 * three editors. Saving runs the base save first, then maps the editors back onto the splitter
 * before refreshing it. TheControl must be a Splitter, because both paths cast it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UIDControls;

namespace PropertyLibrary
{
    /// <summary>
    /// UI拆分窗体属性设置窗口
    /// </summary>
    public class UISplitterForm : UIPropertyForm
    {
        #region 生成器变量
        private System.ComponentModel.IContainer components;
        private UIDGroupBox groupBox4;
        private PropertyLibraryControls.ColorSetBox UISplitterBackColor;
        private Label label10;
        private UIDComboBox UISplitterBorderStyle;
        private Label label1;
        private UIDComboBox UISplitterDirection;
        private Label label2;
        #endregion 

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
        #endregion

        #region 对话框生成器代码
        /// <summary>
        /// The direction combo's four items, in order, are the docking sides Left, Right, Top and
        /// Bottom. Load and Save both depend on that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new UIDControls.UIDGroupBox();
            this.UISplitterBorderStyle = new UIDControls.UIDComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.UISplitterBackColor = new PropertyLibraryControls.ColorSetBox();
            this.label10 = new System.Windows.Forms.Label();
            this.UISplitterDirection = new UIDControls.UIDComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UISplitterDirection);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.UISplitterBorderStyle);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.UISplitterBackColor);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(4, 174);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(348, 113);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            // 
            // UISplitterBorderStyle
            // 
            this.UISplitterBorderStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UISplitterBorderStyle.FormattingEnabled = true;
            this.UISplitterBorderStyle.Items.AddRange(new object[] {
            "无边框",
            "单线条边框",
            "3D陷入效果边框"});
            this.UISplitterBorderStyle.Location = new System.Drawing.Point(82, 56);
            this.UISplitterBorderStyle.Name = "UISplitterBorderStyle";
            this.UISplitterBorderStyle.Size = new System.Drawing.Size(185, 20);
            this.UISplitterBorderStyle.TabIndex = 10;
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
            // UISplitterBackColor
            // 
            this.UISplitterBackColor.Location = new System.Drawing.Point(82, 20);
            this.UISplitterBackColor.Name = "UISplitterBackColor";
            this.UISplitterBackColor.TabIndex = 5;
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
            // UISplitterDirection
            // 
            this.UISplitterDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UISplitterDirection.FormattingEnabled = true;
            this.UISplitterDirection.Items.AddRange(new object[] {
            "垂直方向 (靠左)",
            "垂直方向 (靠右)",
            "水平方向 (靠上)",
            "水平方向 (靠下)"});
            this.UISplitterDirection.Location = new System.Drawing.Point(82, 82);
            this.UISplitterDirection.Name = "UISplitterDirection";
            this.UISplitterDirection.Size = new System.Drawing.Size(185, 20);
            this.UISplitterDirection.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "方向:";
            // 
            // UISplitterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 327);
            this.Controls.Add(this.groupBox4);
            this.Name = "UISplitterForm";
            this.Load += new System.EventHandler(this.UISplitterForm_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UISplitterForm()
        {
            // This constructor sets no target control and registers no save callback.
            this.baseInitializeComponent();
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="SelectControl"></param>
        public UISplitterForm(ref Control SelectControl)
        {
            this.TheControl = SelectControl;
            this.baseInitializeComponent();
            InitializeComponent();
            // Makes the base group box match the style group's left edge and width.
            this.Controlgroupbox1.Left = this.groupBox4.Left;
            this.Controlgroupbox1.Width = this.groupBox4.Width;
            this.SaveControl = new SaveControlSetting(UISplitterForm_Save);
        }
        #endregion

        #region 窗口事件

        private void UISplitterForm_Load(object sender, EventArgs e)
        {
            // If the base load fails, every editor keeps its designer default.
            if (!LoadDefaultControlSeting()) return;

            // This cast throws if the selected control is not a Splitter.
            Splitter obj = (Splitter)this.TheControl;
            this.UISplitterBackColor.BackColor = obj.BackColor;
            // Tags the color box with the string "NoToTransparent". The panel form sets no such
            // tag on its color box.
            this.UISplitterBackColor.Tag = "NoToTransparent";
            switch (obj.BorderStyle)
            {
                case BorderStyle.None:
                    this.UISplitterBorderStyle.SelectedIndex = 0;
                    break;

                case BorderStyle.FixedSingle:
                    this.UISplitterBorderStyle.SelectedIndex = 1;
                    break;

                case BorderStyle.Fixed3D:
                    this.UISplitterBorderStyle.SelectedIndex = 2;
                    break;
            }
            // A Dock of None or Fill matches no case, so the direction combo stays unselected
            // (index -1). Saving then leaves Dock unchanged.
            switch (obj.Dock)
            {
                case DockStyle.Left:
                    this.UISplitterDirection.SelectedIndex = 0;
                    break;
                case DockStyle.Right:
                    this.UISplitterDirection.SelectedIndex = 1;
                    break;
                case DockStyle.Top:
                    this.UISplitterDirection.SelectedIndex = 2;
                    break;
                case DockStyle.Bottom:
                    this.UISplitterDirection.SelectedIndex = 3;
                    break;
            }
            this.SetDefaultFocus(UISplitterDirection);
        }


        private bool UISplitterForm_Save()
        {
            // A failed base save returns false before any splitter property changes.
            if (!SaveDefaultControlSeting())
                return false;

            Splitter obj = (Splitter)this.TheControl;
            obj.BackColor = UISplitterBackColor.BackColor;

            // Uses the same index mapping as Load: 0 is None, 1 is FixedSingle, 2 is Fixed3D. Any
            // other index leaves the border as it was.
            int i = this.UISplitterBorderStyle.SelectedIndex;
            switch (i)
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

            // Changing Dock moves the splitter to another edge of its parent. For example, index 2
            // docks it to the top.
            switch (this.UISplitterDirection.SelectedIndex)
            {
                case 0:
                    obj.Dock = DockStyle.Left;
                    break;

                case 1:
                    obj.Dock = DockStyle.Right;
                    break;

                case 2:
                    obj.Dock = DockStyle.Top;
                    break;

                case 3:
                    obj.Dock = DockStyle.Bottom;
                    break;
            }


            // The refresh runs after the color, border and dock have all been written.
            ReflashTheControl();

            return true;
        }

        #endregion
    }
}
