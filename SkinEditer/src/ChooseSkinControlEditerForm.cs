/*
 * Dialog that lets the user pick a skin control type and opens the matching editor. On load it
 * reads type pairs from the skin control type XML into the combo box: each key is shown and its
 * value is kept as the selected value. On confirm it joins "SkinEditer.", the selected value and
 * "SkinEditerForm" into a type name. It creates that type by reflection and, if the result is a
 * BaseSkinEditerForm, shows it under this dialog's owner. Both buttons close the dialog
 * afterwards.
 */
using ConfigLibrary;
using ControlLibrary;
using NativeMethod;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UIDControls;

namespace SkinEditer
{
	public class ChooseSkinControlEditerForm : UIDForm
	{
		/// <summary>
		/// 描述皮肤的类
		/// </summary>
		private class SkinControlEditerFormType
		{
			/// <summary>
			/// 定义键名
			/// </summary>
			public string Key
			{
				get;
				private set;
			}

			/// <summary>
			/// 定义键值
			/// </summary>
			public string Value
			{
				get;
				private set;
			}

			public SkinControlEditerFormType(string key, string value)
			{
				Key = key;
				Value = value;
			}
		}

		//编辑器程序集名称
		private const string SkinEditerAssemblyName = "SkinEditer";
		//编辑器窗体名称
		private const string SkinEditerForm = "SkinEditerForm";

		//小数点
		private const string Dot = ".";
		/// <summary>
		/// These strings must equal the property names of SkinControlEditerFormType, since
		/// DisplayMember and ValueMember bind to properties by name.
		/// </summary>
		private const string Key = "Key";
		private const string Value = "Value";

		private IContainer components = null;
		private Label label1;
		private UIDComboBox TypeComboBox;
		private UIDButton CancelButton;
		private UIDButton ConfirmButton;

		public ChooseSkinControlEditerForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 控件加载时
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ChooseSkinControlEditerForm_Load(object sender, EventArgs e)
		{
			List<SkinControlEditerFormType> list = new List<SkinControlEditerFormType>();
            Dictionary<string, string> eTypeDic = new Dictionary<string, string>();

			// The XML is opened, fully read into the dictionary, then closed, in that order.
			Config.OpenSkinControlTypeXML();
            Config.ReadAllNode(eTypeDic);
			Config.CloseXML();

            // With no entries the data source is never set, and the combo box stays empty.
            if (eTypeDic != null && eTypeDic.Count != 0)
			{
				foreach (KeyValuePair<string, string> current in eTypeDic)
				{
					SkinControlEditerFormType item = new SkinControlEditerFormType(current.Key, current.Value);
					list.Add(item);
				}

				TypeComboBox.DataSource = list;
				TypeComboBox.DisplayMember = Key;
				TypeComboBox.ValueMember = Value;
			}
		}

		/// <summary>
		/// 确定按钮单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ConfirmButton_Click(object sender, EventArgs e)
		{
			// For example, a selected value of Button gives "SkinEditer.ButtonSkinEditerForm";
			// without an assembly qualifier Type.GetType searches only the calling assembly and
			// mscorlib.
			Type type = Type.GetType(SkinEditerAssemblyName + Dot + TypeComboBox.SelectedValue.ToString() + SkinEditerForm);

			if (type != null)
			{
				// The as cast yields null for a type that isn't a BaseSkinEditerForm, and then
				// nothing is shown.
				BaseSkinEditerForm baseSkinEditerForm = Activator.CreateInstance(type) as BaseSkinEditerForm;
				if (baseSkinEditerForm != null)
				{
					baseSkinEditerForm.Show();
					// The editor gets this dialog's owner rather than the dialog itself, so it
					// isn't closed along with the dialog below.
					baseSkinEditerForm.Owner = this.Owner;
					baseSkinEditerForm.Activate();
				}
			}
			// Runs whether or not an editor was created.
			base.Close();
		}

		/// <summary>
		/// 取消按钮单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CancelButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseSkinControlEditerForm));
			label1 = new Label();
			TypeComboBox = new UIDComboBox();
			CancelButton = new UIDButton();
			ConfirmButton = new UIDButton();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(22, 45);
			label1.Name = "label1";
			label1.Size = new Size(68, 17);
			label1.TabIndex = 0;
			label1.Text = "选择类型：";
			// 
			// TypeComboBox
			// 
			TypeComboBox.BackColor = Color.FromArgb(0, 0, 0, 0);
			TypeComboBox.DrawMode = DrawMode.OwnerDrawVariable;
			TypeComboBox.DropDownHeight = 200;
			TypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			TypeComboBox.FormattingEnabled = true;
			TypeComboBox.ImageListData = null;
			TypeComboBox.IntegralHeight = false;
			TypeComboBox.IsDrawItemWithImage = false;
			TypeComboBox.ItemHeight = 16;
			TypeComboBox.Location = new Point(93, 42);
			TypeComboBox.Name = "TypeComboBox";
			TypeComboBox.Size = new Size(206, 22);
			TypeComboBox.SkinDefaultText = "亲，记得选哦，亲！";
			TypeComboBox.TabIndex = 1;
			// 
			// CancelButton
			// 
			CancelButton.BackColor = System.Drawing.Color.Transparent;
			CancelButton.ButtonType = UIDControls.ButtonType.Cancel;
			CancelButton.Font = new Font("Microsoft Sans Serif", 8F);
			CancelButton.ForeColor = System.Drawing.Color.FromArgb(35, 47, 55);
			CancelButton.Location = new Point(238, 90);
			CancelButton.Name = "CancelButton";
			CancelButton.Size = new Size(75, 23);
			CancelButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("CancelButton.SkinImage")));
			CancelButton.TabIndex = 2;
			CancelButton.Text = "取 消";
			CancelButton.UseVisualStyleBackColor = true;
			CancelButton.Click += new EventHandler(CancelButton_Click);
			// 
			// ConfirmButton
			// 
			ConfirmButton.BackColor = System.Drawing.Color.Transparent;
			ConfirmButton.ButtonType = UIDControls.ButtonType.OK;
			ConfirmButton.Font = new Font("Microsoft Sans Serif", 8F);
			ConfirmButton.ForeColor = System.Drawing.Color.FromArgb(35, 47, 55);
			ConfirmButton.Location = new Point(157, 90);
			ConfirmButton.Name = "ConfirmButton";
			ConfirmButton.Size = new Size(75, 23);
			ConfirmButton.SkinImage = ((System.Drawing.Image)(resources.GetObject("ConfirmButton.SkinImage")));
			ConfirmButton.TabIndex = 3;
			ConfirmButton.Text = "确 定";
			ConfirmButton.UseVisualStyleBackColor = true;
			ConfirmButton.Click += new EventHandler(ConfirmButton_Click);
			// 
			// ChooseSkinControlEditerForm
			// 
			AutoScaleDimensions = new SizeF(7F, 17F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(325, 125);
			Controls.Add(ConfirmButton);
			Controls.Add(CancelButton);
			Controls.Add(TypeComboBox);
			Controls.Add(label1);
			Font = new Font("微软雅黑", 9F);
			MaximizeBox = false;
			Name = "ChooseSkinControlEditerForm";
			ShowInTaskbar = false;
			SkinShowMaxiBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "选择自定义控件";
			Load += new EventHandler(ChooseSkinControlEditerForm_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
