/*
 * Turns a UITreeView into an editable working copy and writes that copy back. Load reads the
 * control's colours, font, flags, item height, images and cloned nodes into this form's widgets,
 * into a preview TreeView and into two parallel image collections, ImgArray and ImgList. The add,
 * move and delete buttons and the per-node detail fields change only the preview tree. AfterSelect
 * refills the details and sets ActiveNode, which decides which node later text and check edits
 * reach. Icon choices go through a library form that shares both image collections. On confirm,
 * the save method checks the item height, copies styles and images, stamps image indices into each
 * node's Tag and replaces the control's nodes with clones of the preview.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;
using UIDControls;
using ControlLibrary;
using NativeMethod;
using UIDBehavior;

namespace PropertyLibrary
{
    /// <summary>
    /// Edits a copy of a UITreeView's nodes, images and style, and writes them back to the control
    /// only in UITreeViewForm_Save.
    /// </summary>
    public class UITreeViewForm : UIPropertyForm
    {

        #region 窗体的实现

        /// <summary>
        /// Only the designer's component container is released here, and only on an explicit
        /// dispose; the base form then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the node group, with the preview tree, the add, move and delete buttons and the
        /// per-node detail box, and the style group below it. Every per-node control starts
        /// disabled and is enabled by AfterSelect, while the add-root button starts enabled so a
        /// first node can always be created.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new UIDControls.UIDGroupBox();
            this.UITreeViewAddChildNode = new UIDControls.UIDButton();
            this.UITreeViewNodes = new System.Windows.Forms.TreeView();
            this.groupBox1 = new UIDControls.UIDGroupBox();
            this.UITreeViewNodeSelectImageSet = new UIDControls.UIDButton();
            this.UITreeViewNodeImageSet = new UIDControls.UIDButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.UITreeViewNodeSelectImage = new System.Windows.Forms.PictureBox();
            this.UITreeViewNodeImage = new System.Windows.Forms.PictureBox();
            this.UITreeViewNodeChecked = new UIDControls.UIDCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.UITreeViewNodeText = new UIDControls.UIDTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.UITreeViewAddRootNode = new UIDControls.UIDButton();
            this.UITreeViewDownNode = new UIDControls.UIDButton();
            this.UITreeViewUpNode = new UIDControls.UIDButton();
            this.UITreeViewDeleteNode = new UIDControls.UIDButton();
            this.groupBox4 = new UIDControls.UIDGroupBox();
            this.UIFormcheckBoxUseSkin = new UIDControls.UIDCheckBox();
            this.UITreeViewUseImg = new UIDControls.UIDCheckBox();
            this.UITreeViewExpandAll = new UIDControls.UIDCheckBox();
            this.UITreeViewItemHeight = new UIDControls.UIDTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.UITreeViewShowLines = new UIDControls.UIDCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.UITreeViewCheckBoxs = new UIDControls.UIDCheckBox();
            this.UITreeViewFont = new UIDControls.UIDTextBox();
            this.UITreeViewFontSet = new UIDControls.UIDButton();
            this.label11 = new System.Windows.Forms.Label();
            this.UITreeViewSelectedColor = new PropertyLibraryControls.ColorSetBox();
            this.UITreeViewBackColor = new PropertyLibraryControls.ColorSetBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.UITreeViewForeColor = new PropertyLibraryControls.ColorSetBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UITreeViewNodeSelectImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UITreeViewNodeImage)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UITreeViewAddChildNode);
            this.groupBox3.Controls.Add(this.UITreeViewNodes);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.UITreeViewAddRootNode);
            this.groupBox3.Controls.Add(this.UITreeViewDownNode);
            this.groupBox3.Controls.Add(this.UITreeViewUpNode);
            this.groupBox3.Controls.Add(this.UITreeViewDeleteNode);
            this.groupBox3.Location = new System.Drawing.Point(4, 177);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(467, 296);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "节点内容";
            // 
            // UITreeViewAddChildNode
            // 
            this.UITreeViewAddChildNode.Enabled = false;
            this.UITreeViewAddChildNode.Location = new System.Drawing.Point(362, 20);
            this.UITreeViewAddChildNode.Name = "UITreeViewAddChildNode";
            this.UITreeViewAddChildNode.Size = new System.Drawing.Size(99, 23);
            this.UITreeViewAddChildNode.TabIndex = 10;
            this.UITreeViewAddChildNode.Text = "添加子节点(&C)";
            this.UITreeViewAddChildNode.UseVisualStyleBackColor = true;
            this.UITreeViewAddChildNode.Click += new System.EventHandler(this.UITreeViewAddChildNode_Click);
            // 
            // UITreeViewNodes
            // 
            this.UITreeViewNodes.HideSelection = false;
            this.UITreeViewNodes.ItemHeight = 16;
            this.UITreeViewNodes.Location = new System.Drawing.Point(8, 20);
            this.UITreeViewNodes.Name = "UITreeViewNodes";
            this.UITreeViewNodes.Size = new System.Drawing.Size(238, 265);
            this.UITreeViewNodes.TabIndex = 9;
            this.UITreeViewNodes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.UITreeViewNodes_AfterSelect);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UITreeViewNodeSelectImageSet);
            this.groupBox1.Controls.Add(this.UITreeViewNodeImageSet);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.UITreeViewNodeSelectImage);
            this.groupBox1.Controls.Add(this.UITreeViewNodeImage);
            this.groupBox1.Controls.Add(this.UITreeViewNodeChecked);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.UITreeViewNodeText);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(252, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 207);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "节点信息";
            // 
            // UITreeViewNodeSelectImageSet
            // 
            this.UITreeViewNodeSelectImageSet.Enabled = false;
            this.UITreeViewNodeSelectImageSet.Location = new System.Drawing.Point(174, 112);
            this.UITreeViewNodeSelectImageSet.Name = "UITreeViewNodeSelectImageSet";
            this.UITreeViewNodeSelectImageSet.Size = new System.Drawing.Size(17, 40);
            this.UITreeViewNodeSelectImageSet.TabIndex = 10;
            this.UITreeViewNodeSelectImageSet.Text = ">";
            this.UITreeViewNodeSelectImageSet.UseVisualStyleBackColor = true;
            this.UITreeViewNodeSelectImageSet.Click += new System.EventHandler(this.UITreeViewNodeSelectImageSet_Click);
            // 
            // UITreeViewNodeImageSet
            // 
            this.UITreeViewNodeImageSet.Enabled = false;
            this.UITreeViewNodeImageSet.Location = new System.Drawing.Point(174, 66);
            this.UITreeViewNodeImageSet.Name = "UITreeViewNodeImageSet";
            this.UITreeViewNodeImageSet.Size = new System.Drawing.Size(17, 40);
            this.UITreeViewNodeImageSet.TabIndex = 9;
            this.UITreeViewNodeImageSet.Text = ">";
            this.UITreeViewNodeImageSet.UseVisualStyleBackColor = true;
            this.UITreeViewNodeImageSet.Click += new System.EventHandler(this.UITreeViewNodeImageSet_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(68, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "选中状态:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(68, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "普通状态:";
            // 
            // UITreeViewNodeSelectImage
            // 
            this.UITreeViewNodeSelectImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UITreeViewNodeSelectImage.Location = new System.Drawing.Point(133, 112);
            this.UITreeViewNodeSelectImage.Name = "UITreeViewNodeSelectImage";
            this.UITreeViewNodeSelectImage.Size = new System.Drawing.Size(40, 40);
            this.UITreeViewNodeSelectImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.UITreeViewNodeSelectImage.TabIndex = 6;
            this.UITreeViewNodeSelectImage.TabStop = false;
            // 
            // UITreeViewNodeImage
            // 
            this.UITreeViewNodeImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UITreeViewNodeImage.Location = new System.Drawing.Point(133, 66);
            this.UITreeViewNodeImage.Name = "UITreeViewNodeImage";
            this.UITreeViewNodeImage.Size = new System.Drawing.Size(40, 40);
            this.UITreeViewNodeImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.UITreeViewNodeImage.TabIndex = 5;
            this.UITreeViewNodeImage.TabStop = false;
            // 
            // UITreeViewNodeChecked
            // 
            this.UITreeViewNodeChecked.AutoSize = true;
            this.UITreeViewNodeChecked.Enabled = false;
            this.UITreeViewNodeChecked.Location = new System.Drawing.Point(63, 171);
            this.UITreeViewNodeChecked.Name = "UITreeViewNodeChecked";
            this.UITreeViewNodeChecked.Size = new System.Drawing.Size(84, 16);
            this.UITreeViewNodeChecked.TabIndex = 4;
            this.UITreeViewNodeChecked.Text = "选中复选框";
            this.UITreeViewNodeChecked.UseVisualStyleBackColor = true;
            this.UITreeViewNodeChecked.CheckedChanged += new System.EventHandler(this.UITreeViewNodeChecked_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "图标:";
            // 
            // UITreeViewNodeText
            // 
            this.UITreeViewNodeText.Enabled = false;
            this.UITreeViewNodeText.Location = new System.Drawing.Point(63, 30);
            this.UITreeViewNodeText.Name = "UITreeViewNodeText";
            this.UITreeViewNodeText.Size = new System.Drawing.Size(131, 21);
            this.UITreeViewNodeText.TabIndex = 1;
            this.UITreeViewNodeText.TextChanged += new System.EventHandler(this.UITreeViewNodeText_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "文本:";
            // 
            // UITreeViewAddRootNode
            // 
            this.UITreeViewAddRootNode.Location = new System.Drawing.Point(254, 20);
            this.UITreeViewAddRootNode.Name = "UITreeViewAddRootNode";
            this.UITreeViewAddRootNode.Size = new System.Drawing.Size(99, 23);
            this.UITreeViewAddRootNode.TabIndex = 4;
            this.UITreeViewAddRootNode.Text = "添加根节点(&A)";
            this.UITreeViewAddRootNode.UseVisualStyleBackColor = true;
            this.UITreeViewAddRootNode.Click += new System.EventHandler(this.UITreeViewAddRootNode_Click);
            // 
            // UITreeViewDownNode
            // 
            this.UITreeViewDownNode.Enabled = false;
            this.UITreeViewDownNode.Location = new System.Drawing.Point(386, 262);
            this.UITreeViewDownNode.Name = "UITreeViewDownNode";
            this.UITreeViewDownNode.Size = new System.Drawing.Size(75, 23);
            this.UITreeViewDownNode.TabIndex = 3;
            this.UITreeViewDownNode.Text = "下移";
            this.UITreeViewDownNode.UseVisualStyleBackColor = true;
            this.UITreeViewDownNode.Click += new System.EventHandler(this.UITreeViewDownNode_Click);
            // 
            // UITreeViewUpNode
            // 
            this.UITreeViewUpNode.Enabled = false;
            this.UITreeViewUpNode.Location = new System.Drawing.Point(302, 262);
            this.UITreeViewUpNode.Name = "UITreeViewUpNode";
            this.UITreeViewUpNode.Size = new System.Drawing.Size(75, 23);
            this.UITreeViewUpNode.TabIndex = 2;
            this.UITreeViewUpNode.Text = "上移";
            this.UITreeViewUpNode.UseVisualStyleBackColor = true;
            this.UITreeViewUpNode.Click += new System.EventHandler(this.UITreeViewUpNode_Click);
            // 
            // UITreeViewDeleteNode
            // 
            this.UITreeViewDeleteNode.Enabled = false;
            this.UITreeViewDeleteNode.Location = new System.Drawing.Point(252, 262);
            this.UITreeViewDeleteNode.Name = "UITreeViewDeleteNode";
            this.UITreeViewDeleteNode.Size = new System.Drawing.Size(44, 23);
            this.UITreeViewDeleteNode.TabIndex = 1;
            this.UITreeViewDeleteNode.Text = "删除";
            this.UITreeViewDeleteNode.UseVisualStyleBackColor = true;
            this.UITreeViewDeleteNode.Click += new System.EventHandler(this.UITreeViewDeleteNode_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.UIFormcheckBoxUseSkin);
            this.groupBox4.Controls.Add(this.UITreeViewUseImg);
            this.groupBox4.Controls.Add(this.UITreeViewExpandAll);
            this.groupBox4.Controls.Add(this.UITreeViewItemHeight);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.UITreeViewShowLines);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.UITreeViewCheckBoxs);
            this.groupBox4.Controls.Add(this.UITreeViewFont);
            this.groupBox4.Controls.Add(this.UITreeViewFontSet);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.UITreeViewSelectedColor);
            this.groupBox4.Controls.Add(this.UITreeViewBackColor);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.UITreeViewForeColor);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(4, 478);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(467, 138);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "样式";
            // 
            // UIFormcheckBoxUseSkin
            // 
            this.UIFormcheckBoxUseSkin.AutoSize = true;
            this.UIFormcheckBoxUseSkin.Location = new System.Drawing.Point(231, 107);
            this.UIFormcheckBoxUseSkin.Name = "UIFormcheckBoxUseSkin";
            this.UIFormcheckBoxUseSkin.Size = new System.Drawing.Size(72, 16);
            this.UIFormcheckBoxUseSkin.TabIndex = 39;
            this.UIFormcheckBoxUseSkin.Text = "使用皮肤";
            this.UIFormcheckBoxUseSkin.UseVisualStyleBackColor = true;
            // 
            // UITreeViewUseImg
            // 
            this.UITreeViewUseImg.AutoSize = true;
            this.UITreeViewUseImg.Location = new System.Drawing.Point(353, 91);
            this.UITreeViewUseImg.Name = "UITreeViewUseImg";
            this.UITreeViewUseImg.Size = new System.Drawing.Size(72, 16);
            this.UITreeViewUseImg.TabIndex = 18;
            this.UITreeViewUseImg.Text = "使用图标";
            this.UITreeViewUseImg.UseVisualStyleBackColor = true;
            this.UITreeViewUseImg.CheckedChanged += new System.EventHandler(this.UITreeViewUseImg_CheckedChanged);
            // 
            // UITreeViewExpandAll
            // 
            this.UITreeViewExpandAll.AutoSize = true;
            this.UITreeViewExpandAll.Location = new System.Drawing.Point(353, 74);
            this.UITreeViewExpandAll.Name = "UITreeViewExpandAll";
            this.UITreeViewExpandAll.Size = new System.Drawing.Size(96, 16);
            this.UITreeViewExpandAll.TabIndex = 17;
            this.UITreeViewExpandAll.Text = "默认全部展开";
            this.UITreeViewExpandAll.UseVisualStyleBackColor = true;
            // 
            // UITreeViewItemHeight
            // 
            this.UITreeViewItemHeight.Location = new System.Drawing.Point(62, 102);
            this.UITreeViewItemHeight.Name = "UITreeViewItemHeight";
            this.UITreeViewItemHeight.Size = new System.Drawing.Size(35, 21);
            this.UITreeViewItemHeight.TabIndex = 16;
            this.UITreeViewItemHeight.Text = "14";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "节点高:";
            // 
            // UITreeViewShowLines
            // 
            this.UITreeViewShowLines.AutoSize = true;
            this.UITreeViewShowLines.Location = new System.Drawing.Point(353, 57);
            this.UITreeViewShowLines.Name = "UITreeViewShowLines";
            this.UITreeViewShowLines.Size = new System.Drawing.Size(108, 16);
            this.UITreeViewShowLines.TabIndex = 14;
            this.UITreeViewShowLines.Text = "显示结点间连线";
            this.UITreeViewShowLines.UseVisualStyleBackColor = true;
            this.UITreeViewShowLines.CheckedChanged += new System.EventHandler(this.UITreeViewShowLines_CheckedChanged);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(321, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2, 93);
            this.label5.TabIndex = 13;
            this.label5.Text = "label5";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(339, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "其他";
            // 
            // UITreeViewCheckBoxs
            // 
            this.UITreeViewCheckBoxs.AutoSize = true;
            this.UITreeViewCheckBoxs.Location = new System.Drawing.Point(353, 41);
            this.UITreeViewCheckBoxs.Name = "UITreeViewCheckBoxs";
            this.UITreeViewCheckBoxs.Size = new System.Drawing.Size(84, 16);
            this.UITreeViewCheckBoxs.TabIndex = 9;
            this.UITreeViewCheckBoxs.Text = "显示复选框";
            this.UITreeViewCheckBoxs.UseVisualStyleBackColor = true;
            this.UITreeViewCheckBoxs.CheckedChanged += new System.EventHandler(this.UITreeViewCheckBoxs_CheckedChanged);
            // 
            // UITreeViewFont
            // 
            this.UITreeViewFont.BackColor = System.Drawing.SystemColors.Control;
            this.UITreeViewFont.Location = new System.Drawing.Point(62, 74);
            this.UITreeViewFont.Name = "UITreeViewFont";
            this.UITreeViewFont.ReadOnly = true;
            this.UITreeViewFont.Size = new System.Drawing.Size(164, 21);
            this.UITreeViewFont.TabIndex = 8;
            // 
            // UITreeViewFontSet
            // 
            this.UITreeViewFontSet.Location = new System.Drawing.Point(231, 73);
            this.UITreeViewFontSet.Name = "UITreeViewFontSet";
            this.UITreeViewFontSet.Size = new System.Drawing.Size(52, 23);
            this.UITreeViewFontSet.TabIndex = 7;
            this.UITreeViewFontSet.Text = "设置";
            this.UITreeViewFontSet.UseVisualStyleBackColor = true;
            this.UITreeViewFontSet.Click += new System.EventHandler(this.UITreeViewFontSet_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 6;
            this.label11.Text = "字体:";
            // 
            // UITreeViewSelectedColor
            // 
            this.UITreeViewSelectedColor.BackColor = System.Drawing.Color.Transparent;
            this.UITreeViewSelectedColor.Location = new System.Drawing.Point(187, 47);
            this.UITreeViewSelectedColor.Name = "UITreeViewSelectedColor";
            this.UITreeViewSelectedColor.Size = new System.Drawing.Size(65, 21);
            this.UITreeViewSelectedColor.TabIndex = 5;
            // 
            // UITreeViewBackColor
            // 
            this.UITreeViewBackColor.BackColor = System.Drawing.Color.Transparent;
            this.UITreeViewBackColor.Location = new System.Drawing.Point(187, 20);
            this.UITreeViewBackColor.Name = "UITreeViewBackColor";
            this.UITreeViewBackColor.Size = new System.Drawing.Size(65, 21);
            this.UITreeViewBackColor.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(167, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "节点选择时背景(使用皮肤时):";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(136, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "背景色:";
            // 
            // UITreeViewForeColor
            // 
            this.UITreeViewForeColor.BackColor = System.Drawing.Color.Transparent;
            this.UITreeViewForeColor.Location = new System.Drawing.Point(62, 20);
            this.UITreeViewForeColor.Name = "UITreeViewForeColor";
            this.UITreeViewForeColor.Size = new System.Drawing.Size(65, 21);
            this.UITreeViewForeColor.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "文本色:";
            // 
            // UITreeViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 635);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Name = "UITreeViewForm";
            this.Load += new System.EventHandler(this.UITreeViewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UITreeViewForm_FormClosed);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UITreeViewNodeSelectImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UITreeViewNodeImage)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private UIDGroupBox groupBox3;
        private UIDGroupBox groupBox4;
        private PropertyLibraryControls.ColorSetBox UITreeViewBackColor;
        private System.Windows.Forms.Label label10;
        private PropertyLibraryControls.ColorSetBox UITreeViewForeColor;
        private System.Windows.Forms.Label label9;
        private UIDButton UITreeViewFontSet;
        private System.Windows.Forms.Label label11;
        private UIDTextBox UITreeViewFont;
        private UIDButton UITreeViewDownNode;
        private UIDButton UITreeViewUpNode;
        private UIDButton UITreeViewDeleteNode;
        private UIDButton UITreeViewAddRootNode;
        private UIDGroupBox groupBox1;
        private UIDTextBox UITreeViewNodeText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private UIDCheckBox UITreeViewCheckBoxs;
        private System.Windows.Forms.Label label3;
        private UIDCheckBox UITreeViewNodeChecked;
        private UIDButton UITreeViewAddChildNode;
        private System.Windows.Forms.TreeView UITreeViewNodes;
        private System.Windows.Forms.Label label4;
        private UIDCheckBox UITreeViewShowLines;
        private System.Windows.Forms.Label label5;
        private UIDTextBox UITreeViewItemHeight;
        private UIDCheckBox UITreeViewExpandAll;
        private UIDCheckBox UITreeViewUseImg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private PictureBox UITreeViewNodeSelectImage;
        private PictureBox UITreeViewNodeImage;
        private UIDButton UITreeViewNodeSelectImageSet;
        private UIDButton UITreeViewNodeImageSet;
        private UIDCheckBox UIFormcheckBoxUseSkin;
        private PropertyLibraryControls.ColorSetBox UITreeViewSelectedColor;
        private System.Windows.Forms.Label label8;
        private IContainer components;
        #endregion

        #region 变量

        /// <summary>
        /// Supplies the numeric suffix for default node names; shared by root and child additions
        /// and starting at 0.
        /// </summary>
        private int NodeCount;         //节点计数器
        /// <summary>
        /// Attached to the preview tree while icons are on; built in Load, shared with the library
        /// form, then emptied and set to null by a successful save.
        /// </summary>
        private ImageList ImgList;
        /// <summary>
        /// Bitmap clones held in the same order as ImgList. The preview shows ImgList entries but
        /// save copies these, so an index on a node must name the same picture in both.
        /// </summary>
        private ArrayList ImgArray;
        /// <summary>
        /// The node that the text box and node check box write into; null before any selection and
        /// while AfterSelect refills the fields.
        /// </summary>
        private TreeNode ActiveNode;
        /// <summary>
        /// Created at the end of Load, used by both image set buttons and closed in FormClosed.
        /// </summary>
        private UITreeViewImageLibraryForm TheUITreeViewImageLibraryForm;
        /// <summary>
        /// UseSkin as read in Load, kept for comparison on save.
        /// </summary>
        private bool DefaultcheckBoxUseSkin;
        
        #endregion

        #region 构造函数

        //用于控件库
        public UITreeViewForm()
        {
            baseInitializeComponent();
            InitializeComponent();
        }
        
        /// <summary>
        /// Registers UITreeViewForm_Save as the confirm action and limits the item height box to
        /// integers.
        /// </summary>
        public UITreeViewForm(ref Control SelectControl)
        {
            // TheControl has to be set before Load runs, because Load and save both cast it to
            // UITreeView.
            this.TheControl = SelectControl;
            baseInitializeComponent();
            InitializeComponent();

            //对齐
            Controlgroupbox1.Left = groupBox3.Left;
            // The base form's group box takes the node group's width as well as its left edge, so
            // the two line up.
            Controlgroupbox1.Width = groupBox3.Width;
            // The save method is handed to the base form through SaveControl; its bool result
            // reports whether the edit was applied.
            SaveControl = UITreeViewForm_Save;

            // Save still parses and range-checks this text itself and rejects anything below 1, so
            // this restriction is not the only guard.
            SetKeyDownEvent(UITreeViewItemHeight);
            SetTextBoxIntOnly(UITreeViewItemHeight);
            // Wired here rather than in the designer, so the parameterless constructor leaves the
            // tree without this focus redirect.
            UITreeViewNodes.Enter += new EventHandler(UITreeViewNodes_Enter);
        }

        /// <summary>
        /// Whenever the tree gains focus, including through FocuseListViewNodes, focus passes
        /// straight to the text box so typing renames the selected node.
        /// </summary>
        private void UITreeViewNodes_Enter(object sender, EventArgs e)
        {
            UITreeViewNodeText.Focus();
        }

        #endregion

        #region 初始化

        /// <summary>
        /// If LoadDefaultControlSeting returns false, everything below is skipped, which leaves
        /// ImgArray, ImgList and the library form unset.
        /// </summary>
        private void UITreeViewForm_Load(object sender, EventArgs e)
        {
            //设置默认数据
            if (!LoadDefaultControlSeting())
            {
                return;
            }

            //读取原有数据
            UITreeView tree = (UITreeView)TheControl;
            UITreeViewBackColor.BackColor = tree.BackColor;
            // The Tag string is set on the background colour box only, not on the text or
            // selection colour boxes.
            UITreeViewBackColor.Tag = "NoToTransparent";

            // Ticking this box raises UITreeViewCheckBoxs_CheckedChanged. At this point the
            // show-lines box still holds its designer default of unchecked, so the handler's
            // height raise does not apply during load.
            UITreeViewCheckBoxs.Checked = tree.SkinCheckBoxes;
            UITreeViewFont.Font = tree.Font;
            // The font box displays the font's name in that font; save reads the Font property,
            // not this text.
            UITreeViewFont.Text = UITreeViewFont.Font.Name;
            UITreeViewForeColor.BackColor = tree.ForeColor;
            UITreeViewShowLines.Checked = tree.ShowLines;
            // The preview tree gets the setting directly as well, because giving an option box the
            // value it already holds raises no change event.
            UITreeViewNodes.ShowLines = tree.ShowLines;
            UITreeViewCheckBoxs.Checked = tree.SkinCheckBoxes;
            UITreeViewNodes.CheckBoxes = tree.SkinCheckBoxes;
            // The height is filled in after the check boxes, so the control's stored height is
            // what the box shows once loading ends.
            UITreeViewItemHeight.Text = tree.ItemHeight.ToString();
            // Expand-all is only carried through to save; the preview tree is fully expanded below
            // whatever this value is.
            UITreeViewExpandAll.Checked = tree.DefaultExpandAll;

            //设置图标
            ImgArray = new ArrayList();
            ImgList = new ImageList();
            // 32-bit depth keeps the icons' alpha channel in the preview.
            ImgList.ColorDepth = ColorDepth.Depth32Bit;
            // A non-null ImageListData is read as icons being in use, and only that case ticks the
            // use-icons box.
            if (tree.ImageListData != null)
            {
                foreach (object img in tree.ImageListData.ImgList)
                {
                    // Each stored entry is cast to Bitmap, so every item in the control's list has
                    // to be a Bitmap.
                    Bitmap bt = (Bitmap)img;
                    // ImgArray and ImgList each get their own clone, so the editor never shares
                    // bitmaps with the control until save copies them back.
                    ImgArray.Add(bt.Clone());
                    ImgList.Images.Add((Image)bt.Clone());
                }
                // ImgList must already exist here. Checking the box raises
                // UITreeViewUseImg_CheckedChanged, which attaches ImgList to the preview tree.
                UITreeViewUseImg.Checked = true;
            }
            else
            {
                // With no stored images a blank 1x1 bitmap fills index 0. Nodes default to index
                // 0, so that index always resolves.
                Bitmap bt = new Bitmap(1, 1);
                // Both collections get their own clone here as well, so each holds exactly one
                // entry at index 0.
                ImgArray.Add(bt.Clone());
                ImgList.Images.Add((Image)bt.Clone());
            }



            // Clone copies each root together with its whole subtree, so edits in the preview do
            // not reach the control's node objects.
            foreach (TreeNode node in tree.Nodes)
            {
                TreeNode newNode = (TreeNode)node.Clone();
                // Preview nodes take the editor tree's colours. The chosen colours are applied
                // again to the root nodes on save.
                newNode.BackColor = UITreeViewNodes.BackColor;
                newNode.ForeColor = UITreeViewNodes.ForeColor;


                // Unset indices (-1) are raised to 0 so the preview shows the image at index 0.
                if (newNode.ImageIndex < 0)
                {
                    newNode.ImageIndex = 0;
                }
                if (newNode.SelectedImageIndex < 0)
                {
                    newNode.SelectedImageIndex = 0;
                }
                UITreeViewNodes.Nodes.Add(newNode);
            }
            // Everything is expanded so every node is visible for editing.
            UITreeViewNodes.ExpandAll();

            // The initial UseSkin value is kept so save can tell whether it changed.
            this.DefaultcheckBoxUseSkin = (bool)Command.GetUIValue(tree, "UseSkin");
            UIFormcheckBoxUseSkin.Checked = DefaultcheckBoxUseSkin;
            // The selection colour is read by name through Command.GetUIValue and cast to Color,
            // the same way UseSkin is read.
            UITreeViewSelectedColor.BackColor = (Color)Command.GetUIValue(tree, "SkinSelectedNodeColor");


            // The library form receives the same ImgArray and ImgList instances this form edits.
            TheUITreeViewImageLibraryForm = new UITreeViewImageLibraryForm(ImgArray, ImgList);

            //聚焦
            SetDefaultFocus(UITreeViewAddRootNode);
        }
        
        /// <summary>
        /// Returns false without touching the control when the shared default settings fail to
        /// save.
        /// </summary>
        private bool UITreeViewForm_Save()
        {
            //行高不是正整數時不保存
            int ItemHeight;
            // TryParse fails on empty text, non-numeric text and values beyond the int range, and
            // the second test rejects zero and negatives. For example, "0" parses but fails and
            // "abc" does not parse; both stop here before anything is written.
            if (!int.TryParse(UITreeViewItemHeight.Text, out ItemHeight) || ItemHeight < 1)
            {
                // Focus moves to the box before the message so the user returns to the bad value.
                UITreeViewItemHeight.Focus();
                MessageBox.Show("该处要求只能输入整数。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Runs only after the height check; if it fails, nothing on the control has changed
            // yet.
            if (!SaveDefaultControlSeting())
            {
                return false;
            }

            //保存原有数据
            UITreeView tree = (UITreeView)TheControl;
            // Colour boxes keep their colour in BackColor, so the text colour is read from that
            // property too.
            tree.BackColor = UITreeViewBackColor.BackColor;
            tree.SkinCheckBoxes = UITreeViewCheckBoxs.Checked;
            tree.Font = UITreeViewFont.Font;
            tree.ForeColor = UITreeViewForeColor.BackColor;
            tree.ShowLines = UITreeViewShowLines.Checked;
            tree.SkinCheckBoxes = UITreeViewCheckBoxs.Checked;
            // The value parsed above is used directly, so the text is not parsed a second time.
            tree.ItemHeight = ItemHeight;

            if (UITreeViewUseImg.Checked)
            {
                if (tree.ImageListData == null)
                {
                    // Created on first use when the control had no image data before.
                    tree.ImageListData = new UIImageListData();
                }
                // The list is cleared and refilled in ImgArray order, so the indices stored on the
                // nodes keep pointing at the same images.
                tree.ImageListData.ImgList.Clear();
                foreach (Bitmap img in ImgArray)
                {
                    // Cloned again so the control holds bitmaps separate from ImgArray, which
                    // stays shared with the library form.
                    tree.ImageListData.ImgList.Add(img.Clone());
                }
            }
            else
            {
                // A null ImageListData is what Load reads as "icons off" on the next open.
                tree.ImageListData = null;
            }
            // Runs after ImageListData is final so the control rebuilds its images from the new
            // list.
            tree.ReflashImgList();
            // Once copied into the control, the editor's image list is emptied and dropped.
            ImgList.Images.Clear();
            ImgList = null;



            //将图片库中的index赋值给tag临时保存.最后保存后再取回来..否则会错.
            SaveIndexToTag(UITreeViewNodes.Nodes);


            //设置原有控件为现在的值
            tree.Nodes.Clear();
            // Tags are stamped before this loop because TreeNode.Clone copies Tag, so every clone
            // added to the control carries its "normal|selected" string.
            foreach (TreeNode node in UITreeViewNodes.Nodes)
            {
                // Add returns the new root's index, which is used to colour that clone; its
                // descendants are not recoloured.
                int i = tree.Nodes.Add((TreeNode)node.Clone());
                tree.Nodes[i].ForeColor = UITreeViewForeColor.BackColor;
                tree.Nodes[i].BackColor = UITreeViewBackColor.BackColor;
            }

            // Written by name through Command.SetUIValue, matching how it was read in Load.
            Command.SetUIValue(tree, "SkinSelectedNodeColor", UITreeViewSelectedColor.BackColor);

            // UseSkin is written only when the user changed it from the value read at load.
            if (this.DefaultcheckBoxUseSkin != UIFormcheckBoxUseSkin.Checked)
            {
                Command.SetUIValue(tree, "UseSkin", UIFormcheckBoxUseSkin.Checked);
            }
            tree.DefaultExpandAll = UITreeViewExpandAll.Checked;


            // Called last, after every property, image and node is in place on the control.
            ReflashTheControl();

            // True tells the caller through SaveControl that the edit was applied.
            return true;
        }

        #endregion
                
        #region 保存

        /// <summary>
        /// Walks every node depth-first and writes its "normal|selected" image indices into Tag;
        /// for example ImageIndex 2 with SelectedImageIndex 5 gives "2|5". This walk can also
        /// change a node's SelectedImageIndex in the preview tree before the nodes are cloned.
        /// </summary>
        private void SaveIndexToTag(TreeNodeCollection Nodes)
        {
            foreach (TreeNode node in Nodes)
            {
                string tag = "";
                if (UITreeViewUseImg.Checked)   
                {
                    int imageIndex = node.ImageIndex;
                    int imageSelectIndex = node.SelectedImageIndex;

                    // A node given only a normal icon also shows it when selected. For example
                    // ImageIndex 3 with SelectedImageIndex 0 becomes Tag "3|3". A node left at
                    // index 0 keeps "0|0".
                    if (imageIndex > 0 && imageSelectIndex <= 0)
                    {
                        imageSelectIndex = imageIndex;
                        node.SelectedImageIndex = imageSelectIndex;
                    }
                    tag = imageIndex.ToString() + "|" + imageSelectIndex.ToString();
                }
                else
                {
                    // With icons off every node is tagged "0|0", whatever indices it holds.
                    tag = "0|0";
                }
                node.Tag = tag;

                // Recursion reaches children at any depth and stops at leaf nodes.
                if (node.Nodes.Count > 0)
                {
                    SaveIndexToTag(node.Nodes);
                }
            }
        }

        #endregion
                
        #region 设置样式

        //字体
        private void UITreeViewFontSet_Click(object sender, EventArgs e)
        {
            // Command.SetFont receives the current font and returns the one to keep.
            Font tempFont = UITreeViewFont.Font;
            tempFont = Command.SetFont(tempFont);
            // The font is replaced only when SetFont returns a different instance.
            if (tempFont != UITreeViewFont.Font)
            {
                UITreeViewFont.Font = tempFont;
                UITreeViewFont.Text = tempFont.Name;
            }
        }
        
        //添加根节点
        private void UITreeViewAddRootNode_Click(object sender, EventArgs e)
        {
            // Add("") appends at the end, so the new node's Index is the last position among the
            // roots.
            TreeNode newNode = UITreeViewNodes.Nodes.Add("");
            // The counter is post-incremented and never reset, so default names end in 0, 1, 2…
            // and are not reused after a delete.
            newNode.Text = "新建的节点 " + NodeCount++.ToString();
            // A new node copies its previous sibling's icons, and unset indices fall back to 0.
            if (newNode.Index != 0)
            {
                //和上一个节点的图片一致
                newNode.ImageIndex = UITreeViewNodes.Nodes[newNode.Index - 1].ImageIndex;
                newNode.SelectedImageIndex = UITreeViewNodes.Nodes[newNode.Index - 1].SelectedImageIndex;
                // -1 is the TreeNode value for an unset index. Copying it from a sibling would
                // leave the new node without the index-0 image the first node gets.
                if (newNode.ImageIndex == -1)
                {
                    newNode.ImageIndex = 0;
                }
                if (newNode.SelectedImageIndex == -1)
                {
                    newNode.SelectedImageIndex = 0;
                }
            }
            else
            {
                //默认显示图片库中第一张透明的图片
                newNode.ImageIndex = 0;
                newNode.SelectedImageIndex = 0;
            }
            
            // Selecting the node raises AfterSelect, which loads it into the detail fields and
            // makes it ActiveNode.
            FocuseListViewNodes(newNode);
            // Focus then goes to the text box so the default name can be typed over.
            UITreeViewNodeText.Focus();
        }
        
        //添加子节点
        private void UITreeViewAddChildNode_Click(object sender, EventArgs e)
        {
            // Without a selected node there is no parent to add to.
            if (UITreeViewNodes.SelectedNode == null)
            {
                return;
            }

            TreeNode node = UITreeViewNodes.SelectedNode;
            // The child goes at the end of the selected node's children and takes its icons from
            // its previous sibling under that parent, by the same rules used for roots.
            TreeNode newNode = node.Nodes.Add("");
            newNode.Text = "新建的节点 " + NodeCount++.ToString();
            if (newNode.Index != 0)
            {
                //和上一个节点的图片一致
                newNode.ImageIndex = node.Nodes[newNode.Index - 1].ImageIndex;
                newNode.SelectedImageIndex = node.Nodes[newNode.Index - 1].SelectedImageIndex;
                if (newNode.ImageIndex == -1)
                {
                    newNode.ImageIndex = 0;
                }
                if (newNode.SelectedImageIndex == -1)
                {
                    newNode.SelectedImageIndex = 0;
                }
            }
            else
            {
                //默认显示图片库中第一张透明的图片
                newNode.ImageIndex = 0;
                newNode.SelectedImageIndex = 0;
            }
            // The parent is expanded so the new child is visible before it is selected.
            node.Expand();
            FocuseListViewNodes(newNode);
            UITreeViewNodeText.Focus();
        }
        
        //显示复选框
        private void UITreeViewCheckBoxs_CheckedChanged(object sender, EventArgs e)
        {
            UITreeViewNodes.CheckBoxes = UITreeViewCheckBoxs.Checked;

            // When lines are shown, heights below 15 are raised to 16. Text that is not a number
            // is left for the save to report.
            int ItemHeight;
            if (UITreeViewShowLines.Checked && int.TryParse(UITreeViewItemHeight.Text, out ItemHeight) && ItemHeight < 15)
            {
                // For example, with lines on, "12" or "14" becomes "16" while "15" stays. Only
                // this check-box toggle applies the raise; toggling lines afterwards does not.
                UITreeViewItemHeight.Text = "16";
            }
        }
        
        //连线显示
        private void UITreeViewShowLines_CheckedChanged(object sender, EventArgs e)
        {
            // Only the preview tree changes here; the control's ShowLines is written on save.
            UITreeViewNodes.ShowLines = UITreeViewShowLines.Checked;
        }

        #endregion

        #region 节点操作

        //删除
        private void UITreeViewDeleteNode_Click(object sender, EventArgs e)
        {
            // A node must be selected; the delete button is enabled only from AfterSelect.
            int index = UITreeViewNodes.SelectedNode.Index;
            // A null Parent means a root, removed from the tree's own collection; otherwise the
            // node is removed from its parent's children.
            TreeNode nodeParent = UITreeViewNodes.SelectedNode.Parent;
            if (nodeParent == null)
            {
                // RemoveAt drops the node together with its whole subtree.
                UITreeViewNodes.Nodes.RemoveAt(index);
                if (UITreeViewNodes.Nodes.Count > 0)
                {
                    // Selection moves to the node that took the deleted one's place, or to the new
                    // last sibling when the last was removed.
                    if (index < UITreeViewNodes.Nodes.Count)
                    {
                        // For example, deleting B at index 1 of A,B,C leaves A,C and selects C,
                        // now at index 1; deleting C at index 2 leaves A,B and selects B.
                        FocuseListViewNodes(UITreeViewNodes.Nodes[index]);
                    }
                    else
                    {
                        FocuseListViewNodes(UITreeViewNodes.Nodes[UITreeViewNodes.Nodes.Count - 1]);
                    }
                }
                else
                {
                    // With no roots left the detail fields are cleared and disabled, since nothing
                    // remains to edit.
                    UITreeViewNodeText.Text = "";
                    UITreeViewNodeChecked.Checked = false;

                    UITreeViewDeleteNode.Enabled = false;
                    UITreeViewNodeText.Enabled = false;
                    UITreeViewNodeImageSet.Enabled = false;
                    UITreeViewNodeSelectImageSet.Enabled = false;
                    UITreeViewNodeChecked.Enabled = false;
                    UITreeViewAddChildNode.Enabled = false;

                    // Clears the tree's selection and moves focus to the tree.
                    FocuseListViewNodes(null);
                }
            }
            else
            {
                // Child nodes follow the same selection rule as roots, applied to the parent's
                // remaining children.
                nodeParent.Nodes.RemoveAt(index);
                if (nodeParent.Nodes.Count > 0)
                {
                    if (index < nodeParent.Nodes.Count)
                    {
                        FocuseListViewNodes(nodeParent.Nodes[index]);
                    }
                    else
                    {
                        FocuseListViewNodes(nodeParent.Nodes[nodeParent.Nodes.Count - 1]);
                    }
                }
                else
                {
                    // When a parent loses its only child, the parent becomes the selection.
                    FocuseListViewNodes(nodeParent);
                }
            }


        }
        
        //上移
        private void UITreeViewUpNode_Click(object sender, EventArgs e)
        {
            int index = UITreeViewNodes.SelectedNode.Index;
            // The clone copies the whole subtree. Up is disabled at index 0 (see AfterSelect), so
            // index - 1 is never negative.
            TreeNode newNode = (TreeNode)UITreeViewNodes.SelectedNode.Clone();
            // The clone becomes the selection in the new position and the original selected node
            // is left detached, so ActiveNode moves to the clone through AfterSelect.
            TreeNode nodeParent = UITreeViewNodes.SelectedNode.Parent;
            if (nodeParent == null)
            {
                UITreeViewNodes.Nodes.RemoveAt(index);
                // Insert happens after removal. Moving C up in A,B,C leaves A,B, and inserting at
                // 1 gives A,C,B.
                UITreeViewNodes.Nodes.Insert(index - 1, newNode);
            }
            else
            {
                nodeParent.Nodes.RemoveAt(index);
                nodeParent.Nodes.Insert(index - 1, newNode);
            }
            // Reselecting refreshes Up and Down, since the new position may make the node first or
            // last.
            FocuseListViewNodes(newNode);
        }
        
        //下移
        private void UITreeViewDownNode_Click(object sender, EventArgs e)
        {
            int index = UITreeViewNodes.SelectedNode.Index;
            // The same clone-then-replace steps as Up, mirrored to index + 1.
            TreeNode newNode = (TreeNode)UITreeViewNodes.SelectedNode.Clone();
            TreeNode nodeParent = UITreeViewNodes.SelectedNode.Parent;
            if (nodeParent == null)
            {
                UITreeViewNodes.Nodes.RemoveAt(index);
                // Insert happens after removal. Moving A down in A,B,C leaves B,C, then inserting
                // at 1 gives B,A,C. Down is disabled for the last sibling, so index + 1 never
                // exceeds the count.
                UITreeViewNodes.Nodes.Insert(index + 1, newNode);
            }
            else
            {
                nodeParent.Nodes.RemoveAt(index);
                nodeParent.Nodes.Insert(index + 1, newNode);
            }


            // Reselecting refreshes the buttons for the node's new position.
            FocuseListViewNodes(newNode);
        }
        
        //选中节点
        private void FocuseListViewNodes(TreeNode FocuseNode)
        {
            // Setting SelectedNode raises AfterSelect when the selection changes, and focusing the
            // tree fires the Enter handler, which passes focus on to the text box.
            UITreeViewNodes.SelectedNode = FocuseNode;
            UITreeViewNodes.Focus();
        }
        
        //选中节点时
        private void UITreeViewNodes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // ActiveNode stays null while the detail fields are refilled. Setting the text box and
            // check box raises their change handlers, and with the old node still active they
            // would write the new node's text and check state into it.
            ActiveNode = null;

            UITreeViewNodeText.Text = e.Node.Text;
            // Icon previews appear only while icons are on; otherwise both previews are cleared
            // and their set buttons disabled.
            if (UITreeViewUseImg.Checked)
            {
                if (e.Node.ImageIndex < 0)
                {
                    // The 0 is written into the node itself, not just the preview, so a later save
                    // tags that node with index 0.
                    e.Node.ImageIndex = 0;
                }
                // An index beyond the image count shows no preview instead of throwing.
                if (e.Node.ImageIndex < ImgList.Images.Count)
                {
                    UITreeViewNodeImage.Image = ImgList.Images[e.Node.ImageIndex];
                }
                else
                {
                    UITreeViewNodeImage.Image = null;
                }


                if (e.Node.SelectedImageIndex < 0)
                {
                    e.Node.SelectedImageIndex = 0;
                }
                if (e.Node.SelectedImageIndex < ImgList.Images.Count)
                {
                    UITreeViewNodeSelectImage.Image = ImgList.Images[e.Node.SelectedImageIndex];
                }
                else
                {
                    UITreeViewNodeSelectImage.Image = null;
                }

                UITreeViewNodeImageSet.Enabled = true;
                UITreeViewNodeSelectImageSet.Enabled = true;
            }
            else
            {
                UITreeViewNodeImage.Image = null;
                UITreeViewNodeSelectImage.Image = null;
                UITreeViewNodeImageSet.Enabled = false;
                UITreeViewNodeSelectImageSet.Enabled = false;
            }

            UITreeViewNodeChecked.Checked = e.Node.Checked;
            // Any selection enables all per-node controls, and Up and Down then depend on the
            // node's position.
            UITreeViewDeleteNode.Enabled = true;
            UITreeViewNodeText.Enabled = true;
            UITreeViewNodeChecked.Enabled = true;
            UITreeViewAddChildNode.Enabled = true;
            // Index counts within the node's own sibling list, so the first child of any parent
            // disables Up as well.
            if (e.Node.Index == 0)
            {
                UITreeViewUpNode.Enabled = false;
            }
            else
            {
                UITreeViewUpNode.Enabled = true;
            }

            TreeNode nodeParent = e.Node.Parent;
            if (nodeParent == null)
            {
                // Down is enabled unless the node is last among its own siblings, roots or
                // children alike.
                if (e.Node.Index == UITreeViewNodes.Nodes.Count - 1)
                {
                    UITreeViewDownNode.Enabled = false;
                }
                else
                {
                    UITreeViewDownNode.Enabled = true;
                }
            }
            else
            {
                if (e.Node.Index == nodeParent.Nodes.Count - 1)
                {
                    UITreeViewDownNode.Enabled = false;
                }
                else
                {
                    UITreeViewDownNode.Enabled = true;
                }
            }
            // Only now may edits in the detail fields flow back into the selected node.
            ActiveNode = e.Node;
        }
        
        //改变节点文字
        private void UITreeViewNodeText_TextChanged(object sender, EventArgs e)
        {
            if (ActiveNode != null)
            {
                // Every keystroke renames the node at once, and an emptied box leaves the node
                // with empty text.
                ActiveNode.Text = UITreeViewNodeText.Text;
            }
        }

        #endregion

        #region 添加节点图标
        
        //选中复选框
        private void UITreeViewNodeChecked_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveNode != null)
            {
                // Only this node's check state changes; its children and parent are left as they
                // are.
                ActiveNode.Checked = UITreeViewNodeChecked.Checked;
            }
        }

        
        //使用图片
        private void UITreeViewUseImg_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both on user toggles and when Load ticks the box. During Load ActiveNode is
            // still null, so only the image list is attached.
            if (UITreeViewUseImg.Checked)
            {
                if (ActiveNode != null)
                {
                    UITreeViewNodeImageSet.Enabled = true;
                    UITreeViewNodeSelectImageSet.Enabled = true;
                }
                else
                {
                    UITreeViewNodeImageSet.Enabled = false;
                    UITreeViewNodeSelectImageSet.Enabled = false;
                }

                // The preview tree shows icons only while the image list is attached. Detaching it
                // hides them but keeps each node's indices.
                UITreeViewNodes.ImageList = ImgList;

                if (ActiveNode != null)
                {
                    if (ActiveNode.ImageIndex < 0)
                    {
                        // As in AfterSelect, an unset index is written back as 0 on the node
                        // itself.
                        ActiveNode.ImageIndex = 0;
                    }
                    if (ActiveNode.ImageIndex < ImgList.Images.Count)
                    {
                        UITreeViewNodeImage.Image = ImgList.Images[ActiveNode.ImageIndex];
                    }
                    else
                    {
                        UITreeViewNodeImage.Image = null;
                    }
                    if (ActiveNode.SelectedImageIndex < 0)
                    {
                        ActiveNode.SelectedImageIndex = 0;
                    }
                    if (ActiveNode.SelectedImageIndex < ImgList.Images.Count)
                    {
                        UITreeViewNodeSelectImage.Image = ImgList.Images[ActiveNode.SelectedImageIndex];
                    }
                    else
                    {
                        UITreeViewNodeSelectImage.Image = null;
                    }
                }
            }
            else
            {
                UITreeViewNodeImageSet.Enabled = false;
                UITreeViewNodeSelectImageSet.Enabled = false;
                UITreeViewNodeImage.Image = null;
                UITreeViewNodeSelectImage.Image = null;
                // Nodes keep their indices here; on save, SaveIndexToTag's "0|0" rule is what sets
                // icon-off nodes apart.
                UITreeViewNodes.ImageList = null;
            }
        }
        
        //关闭图片库窗口
        private void UITreeViewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The library form exists only if Load ran to the end.
            if (TheUITreeViewImageLibraryForm != null)
            {
                // The library form is closed with this one, whether or not the edit was saved.
                TheUITreeViewImageLibraryForm.Close();
            }
        }
        
        //普通状态
        private void UITreeViewNodeImageSet_Click(object sender, EventArgs e)
        {
            // The library form receives the button, the active node and the preview box and does
            // the picking itself; this handler changes nothing directly. The button is enabled
            // only while a node is selected.
            TheUITreeViewImageLibraryForm.SelectImgFromLibrary(sender, ActiveNode, UITreeViewImageLibraryForm.ImgType.ImageType, UITreeViewNodeImage);
        }

        //选择图片
        private void UITreeViewNodeSelectImageSet_Click(object sender, EventArgs e)
        {
            // The same call as the normal-state picker, with SelectImageType and the
            // selected-state preview box in place of the normal ones.
            TheUITreeViewImageLibraryForm.SelectImgFromLibrary(sender, ActiveNode, UITreeViewImageLibraryForm.ImgType.SelectImageType, UITreeViewNodeSelectImage);
        }

        #endregion






    }
}
