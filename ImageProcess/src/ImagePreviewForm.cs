/*
 * Preview window for a captured image that holds a whole-window bitmap and a client-area bitmap
 * and shows one of them according to the border check box. Callers assign FormBitmap and
 * ClientBitmap and then call SetImage, and toggling the check box calls SetImage again. Copying
 * puts the shown image on the clipboard and closes the form, and closing disposes both bitmaps. A
 * static helper saves a given bitmap through a save dialog as JPEG, BMP or PNG.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ImageProcess
{
	public class ImagePreviewForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
		private System.ComponentModel.IContainer components;
        private PictureBox MainPictureBox;
        private Panel buttonPanel;
        private Button exportButton;
        private Button copyButton;
        private Panel panel2;
        private Panel panel3;
        private CheckBox haveBorderCheckBox;
        private Panel panel4;
        private ToolTip toolTip1;
        /// <summary>
        /// Once assigned, these belong to the form: FormClosing disposes them, so callers must not
        /// use them after the form closes.
        /// </summary>
        private Bitmap formBitmap;
        private Bitmap clientBitmap;
        public string filename;
		public ImagePreviewForm()
		{
			InitializeComponent();
		}

        // <summary>
        // 清理所有正在使用的资源。

        // </summary>
        protected override void Dispose(bool disposing)
        {
            // 释放管理资源
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagePreviewForm));
            this.MainPictureBox = new System.Windows.Forms.PictureBox();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.haveBorderCheckBox = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.exportButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPictureBox
            // 
            this.MainPictureBox.BackColor = System.Drawing.SystemColors.Control;
            this.MainPictureBox.Location = new System.Drawing.Point(2, 2);
            this.MainPictureBox.Name = "MainPictureBox";
            this.MainPictureBox.Size = new System.Drawing.Size(322, 240);
            this.MainPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.MainPictureBox.TabIndex = 0;
            this.MainPictureBox.TabStop = false;
            // 
            // buttonPanel
            // 
            this.buttonPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonPanel.Controls.Add(this.panel4);
            this.buttonPanel.Controls.Add(this.panel3);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(562, 38);
            this.buttonPanel.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.haveBorderCheckBox);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(170, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(111, 36);
            this.panel4.TabIndex = 4;
            // 
            // haveBorderCheckBox
            // 
            this.haveBorderCheckBox.AutoSize = true;
            this.haveBorderCheckBox.Checked = true;
            this.haveBorderCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.haveBorderCheckBox.Location = new System.Drawing.Point(6, 10);
            this.haveBorderCheckBox.Name = "haveBorderCheckBox";
            this.haveBorderCheckBox.Size = new System.Drawing.Size(96, 16);
            this.haveBorderCheckBox.TabIndex = 3;
            this.haveBorderCheckBox.Text = "包括窗体边框";
            this.haveBorderCheckBox.UseVisualStyleBackColor = true;
            this.haveBorderCheckBox.CheckedChanged += new System.EventHandler(this.haveBorderCheckBox_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.exportButton);
            this.panel3.Controls.Add(this.copyButton);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(170, 36);
            this.panel3.TabIndex = 3;
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(8, 6);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(75, 23);
            this.exportButton.TabIndex = 2;
            this.exportButton.Text = "导出图片";
            this.toolTip1.SetToolTip(this.exportButton, "导出图片到指定目录");
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.Location = new System.Drawing.Point(89, 6);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(75, 23);
            this.copyButton.TabIndex = 0;
            this.copyButton.Text = "到剪贴板";
            this.toolTip1.SetToolTip(this.copyButton, "将图片拷贝到剪贴板中");
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.MainPictureBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(562, 392);
            this.panel2.TabIndex = 2;
            // 
            // ImagePreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 430);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.buttonPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImagePreviewForm";
            this.Text = "图片预览";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImagePreviewForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Assigning does not change the displayed picture; SetImage must be called afterwards.
        /// </summary>
        public Bitmap FormBitmap
        {
            get
            {
                return formBitmap;
            }
            set
            {
                this.formBitmap = value;
            }
        }

        public Bitmap ClientBitmap
        {
            get
            {
                return clientBitmap;
            }
            set
            {
                this.clientBitmap = value;
            }
        }

        /// <summary>
        /// Checked picks FormBitmap and unchecked picks ClientBitmap; if the chosen bitmap is null,
        /// the previously shown image stays in place.
        /// </summary>
        public void SetImage()
        {
            if (this.haveBorderCheckBox.Checked && this.FormBitmap != null)
            {
                this.MainPictureBox.Image = (Image)this.FormBitmap;
            }
            else if (!this.haveBorderCheckBox.Checked && this.ClientBitmap != null)
            {
                this.MainPictureBox.Image = (Image)this.ClientBitmap;
            }
        }

        private void CopyButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                Clipboard.SetData(DataFormats.Bitmap, MainPictureBox.Image);
                // The form closes only after SetData succeeds, so it stays open when an error is
                // shown; closing runs FormClosing, which disposes both bitmaps.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("复制图像失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void exportButton_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// filename must not be null because EndsWith is called on it; a null bitmap shows an error
        /// and returns without opening a dialog.
        /// </summary>
        public static void SaveProjectBitmap(Bitmap bitmap, string filename, int nImageExportFileStyle)
        {
            if (bitmap == null)
            {
                MessageBox.Show("发生错误：位图为空！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();

            if (filename.EndsWith(".uid"))
            {
                // Strips a trailing ".uid", so "plan.uid" is suggested as "plan".
                dialog.FileName = filename.Substring(0, filename.Length - 4);
            }
            else
            {
                dialog.FileName = filename;
            }
            dialog.Filter = "JPEG图像(*.jpg,*jpeg)|*.jpg|"
                + "位图图像(*.bmp)|*.bmp|"
                + "可移植网络图形(*.png)|*.png";
            // FilterIndex counts from 1, so style 0 selects JPEG, 1 selects BMP and 2 selects PNG.
            dialog.FilterIndex = nImageExportFileStyle + 1;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string dialogFileName = dialog.FileName;

                // The format comes from the ending of the chosen name, not from the filter index.
                // Matching is case-sensitive, and any other ending, such as ".JPG", is saved as
                // BMP.
                if (dialogFileName.EndsWith("jpg") || dialogFileName.EndsWith("jpeg"))
                {
                    bitmap.Save(dialogFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else if (dialogFileName.EndsWith("png"))
                {
                    bitmap.Save(dialogFileName, System.Drawing.Imaging.ImageFormat.Png);
                }
                else
                {
                    bitmap.Save(dialogFileName, System.Drawing.Imaging.ImageFormat.Bmp);
                }
            }
        }

        private void haveBorderCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.SetImage();
        }

        private void ImagePreviewForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.FormBitmap != null)
            {
                this.FormBitmap.Dispose();
            }
            if (this.ClientBitmap != null)
            {
                this.clientBitmap.Dispose();
            }
        }
    }
}
