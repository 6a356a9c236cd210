/*
 * A fixed dialog with four toggle-button check boxes lets the user choose which edges a control is
 * anchored to. The AnchorStyles constructor pre-checks the matching boxes, and on close the
 * checked boxes are OR-ed into ReturnAnchorStyles for the caller to read.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UIDControls;

namespace PropertyLibrary
{
	/// <summary>
	/// 控件边距设置窗口类
	/// </summary>
	public class AnchorForm : Form
	{
		private IContainer components = null;
		private UIDCheckBox AnchorTop;
		private UIDCheckBox AnchorLeft;
		private UIDCheckBox AnchorBottom;
		private UIDCheckBox AnchorRight;
		private Label label1;

		/// <summary>
		/// 边距属性
		/// </summary>
		public AnchorStyles ReturnAnchorStyles;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.AnchorTop = new UIDControls.UIDCheckBox();
			this.AnchorLeft = new UIDControls.UIDCheckBox();
			this.AnchorBottom = new UIDControls.UIDCheckBox();
			this.AnchorRight = new UIDControls.UIDCheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// AnchorTop
			// 
			this.AnchorTop.Appearance = System.Windows.Forms.Appearance.Button;
			this.AnchorTop.Location = new System.Drawing.Point(94, 12);
			this.AnchorTop.Name = "AnchorTop";
			this.AnchorTop.Size = new System.Drawing.Size(75, 75);
			this.AnchorTop.TabIndex = 0;
			this.AnchorTop.Text = "顶部";
			this.AnchorTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.AnchorTop.UseVisualStyleBackColor = true;
			// 
			// AnchorLeft
			// 
			this.AnchorLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.AnchorLeft.Location = new System.Drawing.Point(12, 95);
			this.AnchorLeft.Name = "AnchorLeft";
			this.AnchorLeft.Size = new System.Drawing.Size(75, 75);
			this.AnchorLeft.TabIndex = 1;
			this.AnchorLeft.Text = "左边";
			this.AnchorLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.AnchorLeft.UseVisualStyleBackColor = true;
			// 
			// AnchorBottom
			// 
			this.AnchorBottom.Appearance = System.Windows.Forms.Appearance.Button;
			this.AnchorBottom.Location = new System.Drawing.Point(94, 179);
			this.AnchorBottom.Name = "AnchorBottom";
			this.AnchorBottom.Size = new System.Drawing.Size(75, 75);
			this.AnchorBottom.TabIndex = 2;
			this.AnchorBottom.Text = "底部";
			this.AnchorBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.AnchorBottom.UseVisualStyleBackColor = true;
			// 
			// AnchorRight
			// 
			this.AnchorRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.AnchorRight.Location = new System.Drawing.Point(176, 95);
			this.AnchorRight.Name = "AnchorRight";
			this.AnchorRight.Size = new System.Drawing.Size(75, 75);
			this.AnchorRight.TabIndex = 3;
			this.AnchorRight.Text = "右边";
			this.AnchorRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.AnchorRight.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label1.Location = new System.Drawing.Point(10, 269);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(241, 28);
			this.label1.TabIndex = 4;
			this.label1.Text = "设置保持边距后,可以在窗口改变大小时保持控件边界与容器的距离.";
			// 
			// AnchorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(263, 306);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.AnchorRight);
			this.Controls.Add(this.AnchorBottom);
			this.Controls.Add(this.AnchorLeft);
			this.Controls.Add(this.AnchorTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AnchorForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "保持边距设置";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnchorForm_FormClosed);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 显示窗口
		/// </summary>
		/// <param name="ActionTypeIn"></param>
		public AnchorForm(AnchorStyles ActionTypeIn)
		{
			InitializeComponent();

			// Each box is checked only when its flag bit is set in the input; for example,
			// Top|Left checks AnchorTop and AnchorLeft and leaves the other two clear.
			this.AnchorTop.Checked    = (ActionTypeIn & AnchorStyles.Top) == AnchorStyles.Top;
			this.AnchorLeft.Checked   = (ActionTypeIn & AnchorStyles.Left) == AnchorStyles.Left;
			this.AnchorRight.Checked  = (ActionTypeIn & AnchorStyles.Right) == AnchorStyles.Right;
			this.AnchorBottom.Checked = (ActionTypeIn & AnchorStyles.Bottom) == AnchorStyles.Bottom;
		}

		/// <summary>
		/// 显示窗口
		/// </summary>
		public AnchorForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 窗口关闭返回确认的参数
		/// </summary>
		private void AnchorForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Flags are only added here, so ReturnAnchorStyles starts at its default of None and
			// stays None if no box is checked.
			if (this.AnchorTop.Checked) {
				this.ReturnAnchorStyles |= AnchorStyles.Top;
			}
			if (this.AnchorLeft.Checked) {
				this.ReturnAnchorStyles |= AnchorStyles.Left;
			}
			if (this.AnchorRight.Checked) {
				this.ReturnAnchorStyles |= AnchorStyles.Right;
			}
			if (this.AnchorBottom.Checked) {
				this.ReturnAnchorStyles |= AnchorStyles.Bottom;
			}
		}
	}
}
