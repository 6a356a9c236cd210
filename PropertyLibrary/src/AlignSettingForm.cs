/*
 * Shows a borderless popup just below a given control so the user can pick one of the nine
 * ContentAlignment values. The control's Tag supplies the starting value, and each radio button's
 * Tag holds the alignment it stands for. The constructor checks the button whose Tag matches and
 * hooks every button's mouse click. A click stores the choice, sets DialogResult to OK and closes
 * the form. Losing focus cancels instead. On close, an OK result writes the alignment back into
 * the control's Tag and Text, and the form then disposes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PropertyLibrary
{
    /// <summary>
    /// 控制项相对位置设置窗口
    /// </summary>
    public class AlignSettingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 选中的对齐方式,默认为MiddleCenter
        /// </summary>
        public ContentAlignment SelectContentAlignment = ContentAlignment.MiddleCenter;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="senderControl"></param>
        public AlignSettingForm(Control senderControl)
        {
            InitializeComponent();
            // senderControl.Tag must hold a boxed ContentAlignment; a null Tag or any other type
            // makes this unboxing cast throw.
            SelectContentAlignment = (System.Drawing.ContentAlignment)senderControl.Tag;
            SelectControl = senderControl;

            // The point is taken in the parent's client coordinates and then converted to screen
            // coordinates, so senderControl needs a parent. Example: Left 10 and Bottom 30 give
            // (10, 31), one pixel below the control. StartPosition is set to Manual in
            // InitializeComponent, so this Location is kept.
            this.Location = senderControl.Parent.PointToScreen(new Point(senderControl.Left, senderControl.Bottom + 1));

            // The button Tags have to be set before the loop below, which unboxes each Tag to
            // compare it with the current value.
            this.TL_Button.Tag = ContentAlignment.TopLeft;
            this.TC_Button.Tag = ContentAlignment.TopCenter;
            this.TR_Button.Tag = ContentAlignment.TopRight;

            this.ML_Button.Tag = ContentAlignment.MiddleLeft;
            this.MC_Button.Tag = ContentAlignment.MiddleCenter;
            this.MR_Button.Tag = ContentAlignment.MiddleRight;

            this.BL_Button.Tag = ContentAlignment.BottomLeft;
            this.BC_Button.Tag = ContentAlignment.BottomCenter;
            this.BR_Button.Tag = ContentAlignment.BottomRight;

            // Only direct children of ButtonBase that are RadioButton instances are visited. If
            // the Tag value matches none of the nine buttons, none is checked.
            foreach (Control c in this.ButtonBase.Controls)
            {
                if (c is RadioButton)
                {
                    RadioButton eachRadioButton = (RadioButton)c;
                    if ((ContentAlignment)eachRadioButton.Tag == this.SelectContentAlignment)
                    {
                        eachRadioButton.Checked = true;
                    }
                    // The choice is committed on MouseClick rather than CheckedChanged. Clicking
                    // the already-checked button still closes with OK, and keyboard changes to the
                    // checked button commit nothing.
                    eachRadioButton.MouseClick += new MouseEventHandler(eachRadioButton_MouseClick);
                }
            }

            this.Deactivate += new EventHandler(AlignSettingForm_Deactivate);
            this.FormClosed += new FormClosedEventHandler(AlignSettingForm_FormClosed);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel ButtonBase;
        private UIDControls.UIDRadioButton BR_Button;
        private UIDControls.UIDRadioButton BC_Button;
        private UIDControls.UIDRadioButton BL_Button;
        private UIDControls.UIDRadioButton MR_Button;
        private UIDControls.UIDRadioButton MC_Button;
        private UIDControls.UIDRadioButton ML_Button;
        private UIDControls.UIDRadioButton TR_Button;
        private UIDControls.UIDRadioButton TC_Button;
        private UIDControls.UIDRadioButton TL_Button;
        /// <summary>
        /// 选中的控制项
        /// </summary>
        public System.Windows.Forms.Control SelectControl;

        private void AlignSettingForm_Deactivate(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that the FormClosed handler sees Cancel and
            // leaves the control untouched.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void eachRadioButton_MouseClick(object sender, MouseEventArgs e)
        {
            if (sender is RadioButton)
            {
                this.SelectContentAlignment = (System.Drawing.ContentAlignment)((RadioButton)sender).Tag;
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void AlignSettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only an OK result, which a button click sets, changes the control's Tag and its
            // displayed text.
            if (DialogResult == DialogResult.OK)
            {
                this.SelectControl.Tag = this.SelectContentAlignment;
                this.SelectControl.Text = Command.ContentAlignmentToStr(this.SelectContentAlignment);
            }
            this.Dispose();
        }

        /// <summary>
        /// 释放窗口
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

        #region 窗口初始化
        /// <summary>
        /// Lays out a 3×3 grid of button-style radio buttons. The rows are at y 11, 45 and 80, and
        /// the columns at x 11, 72 and 149.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonBase = new System.Windows.Forms.Panel();
            this.BR_Button = new UIDControls.UIDRadioButton();
            this.BC_Button = new UIDControls.UIDRadioButton();
            this.BL_Button = new UIDControls.UIDRadioButton();
            this.MR_Button = new UIDControls.UIDRadioButton();
            this.MC_Button = new UIDControls.UIDRadioButton();
            this.ML_Button = new UIDControls.UIDRadioButton();
            this.TR_Button = new UIDControls.UIDRadioButton();
            this.TC_Button = new UIDControls.UIDRadioButton();
            this.TL_Button = new UIDControls.UIDRadioButton();
            this.ButtonBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonBase
            // 
            this.ButtonBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ButtonBase.Controls.Add(this.BR_Button);
            this.ButtonBase.Controls.Add(this.BC_Button);
            this.ButtonBase.Controls.Add(this.BL_Button);
            this.ButtonBase.Controls.Add(this.MR_Button);
            this.ButtonBase.Controls.Add(this.MC_Button);
            this.ButtonBase.Controls.Add(this.ML_Button);
            this.ButtonBase.Controls.Add(this.TR_Button);
            this.ButtonBase.Controls.Add(this.TC_Button);
            this.ButtonBase.Controls.Add(this.TL_Button);
            this.ButtonBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonBase.Location = new System.Drawing.Point(0, 0);
            this.ButtonBase.Name = "ButtonBase";
            this.ButtonBase.Size = new System.Drawing.Size(217, 117);
            this.ButtonBase.TabIndex = 9;
            // 
            // BR_Button
            // 
            this.BR_Button.Appearance = System.Windows.Forms.Appearance.Button;
            this.BR_Button.Location = new System.Drawing.Point(149, 80);
            this.BR_Button.Name = "BR_Button";
            this.BR_Button.Size = new System.Drawing.Size(55, 24);
            this.BR_Button.TabIndex = 8;
            this.BR_Button.TabStop = true;
            this.BR_Button.Text = "右下";
            this.BR_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BR_Button.UseVisualStyleBackColor = true;
            // 
            // BC_Button
            // 
            this.BC_Button.Appearance = System.Windows.Forms.Appearance.Button;
            this.BC_Button.Location = new System.Drawing.Point(72, 80);
            this.BC_Button.Name = "BC_Button";
            this.BC_Button.Size = new System.Drawing.Size(71, 24);
            this.BC_Button.TabIndex = 7;
            this.BC_Button.TabStop = true;
            this.BC_Button.Text = "中下";
            this.BC_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC_Button.UseVisualStyleBackColor = true;
            // 
            // BL_Button
            // 
            this.BL_Button.Appearance = System.Windows.Forms.Appearance.Button;
            this.BL_Button.Location = new System.Drawing.Point(11, 80);
            this.BL_Button.Name = "BL_Button";
            this.BL_Button.Size = new System.Drawing.Size(55, 24);
            this.BL_Button.TabIndex = 6;
            this.BL_Button.TabStop = true;
            this.BL_Button.Text = "左下";
            this.BL_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BL_Button.UseVisualStyleBackColor = true;
            // 
            // MR_Button
            // 
            this.MR_Button.Appearance = System.Windows.Forms.Appearance.Button;
            this.MR_Button.Location = new System.Drawing.Point(149, 45);
            this.MR_Button.Name = "MR_Button";
            this.MR_Button.Size = new System.Drawing.Size(55, 24);
            this.MR_Button.TabIndex = 5;
            this.MR_Button.TabStop = true;
            this.MR_Button.Text = "右中";
            this.MR_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MR_Button.UseVisualStyleBackColor = true;
            // 
            // MC_Button
            // 
            this.MC_Button.Appearance = System.Windows.Forms.Appearance.Button;
            this.MC_Button.Location = new System.Drawing.Point(72, 45);
            this.MC_Button.Name = "MC_Button";
            this.MC_Button.Size = new System.Drawing.Size(71, 24);
            this.MC_Button.TabIndex = 4;
            this.MC_Button.TabStop = true;
            this.MC_Button.Text = "正中";
            this.MC_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MC_Button.UseVisualStyleBackColor = true;
            // 
            // ML_Button
            // 
            this.ML_Button.Appearance = System.Windows.Forms.Appearance.Button;
            this.ML_Button.Location = new System.Drawing.Point(11, 45);
            this.ML_Button.Name = "ML_Button";
            this.ML_Button.Size = new System.Drawing.Size(55, 24);
            this.ML_Button.TabIndex = 3;
            this.ML_Button.TabStop = true;
            this.ML_Button.Text = "左中";
            this.ML_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ML_Button.UseVisualStyleBackColor = true;
            // 
            // TR_Button
            // 
            this.TR_Button.Appearance = System.Windows.Forms.Appearance.Button;
            this.TR_Button.Location = new System.Drawing.Point(149, 11);
            this.TR_Button.Name = "TR_Button";
            this.TR_Button.Size = new System.Drawing.Size(55, 24);
            this.TR_Button.TabIndex = 2;
            this.TR_Button.TabStop = true;
            this.TR_Button.Text = "右上";
            this.TR_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TR_Button.UseVisualStyleBackColor = true;
            // 
            // TC_Button
            // 
            this.TC_Button.Appearance = System.Windows.Forms.Appearance.Button;
            this.TC_Button.Location = new System.Drawing.Point(72, 11);
            this.TC_Button.Name = "TC_Button";
            this.TC_Button.Size = new System.Drawing.Size(71, 24);
            this.TC_Button.TabIndex = 1;
            this.TC_Button.TabStop = true;
            this.TC_Button.Text = "中上";
            this.TC_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TC_Button.UseVisualStyleBackColor = true;
            // 
            // TL_Button
            // 
            this.TL_Button.Appearance = System.Windows.Forms.Appearance.Button;
            this.TL_Button.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TL_Button.Location = new System.Drawing.Point(11, 11);
            this.TL_Button.Name = "TL_Button";
            this.TL_Button.Size = new System.Drawing.Size(55, 24);
            this.TL_Button.TabIndex = 0;
            this.TL_Button.TabStop = true;
            this.TL_Button.Text = "左上";
            this.TL_Button.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TL_Button.UseVisualStyleBackColor = true;
            // 
            // AlignSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(217, 117);
            this.Controls.Add(this.ButtonBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlignSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AlignSettingForm";
            this.ButtonBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
