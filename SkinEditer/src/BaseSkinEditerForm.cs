/*
 * Base form for the skin editors, tracking unsaved changes in IsChanged and offering to save them
 * when the form closes. Closing cancels if the user agrees to save and the overridable SaveSkin
 * returns false. The protected SaveSkin helper takes the project's SkinEngine from memuCommand, or
 * loads a new one. It then rejects a duplicate name when adding, otherwise saves or saves-as, and
 * reports the result. On success it sends message 1034 to memuCommand.HandleStyleForm.
 */
using HostLoaderLibrary;
using NativeMethod;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary;
using UIDControls;
using UIDLog;
using UISkinEngine;

namespace SkinEditer
{
	public class BaseSkinEditerForm : UIDForm
	{
		private IContainer components = null;

		internal bool IsChanged
		{
			get;
			set;
		}

		public BaseSkinEditerForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns false by default, so a derived form that doesn't override this keeps the window
		/// open whenever the user agrees to save.
		/// </summary>
		internal virtual bool SaveSkin()
		{
			return false;
		}

		protected void SaveSkin(string projectName, Type type, string skinName, ref SkinEditMode skinEditMode, ISkin control, SkinNameControl skinNameControl)
		{
			try
			{
				SkinEngine skinEngine = memuCommand.SkinEngineCollection[projectName];
				if(skinEngine == null)
				{
					skinEngine = new SkinEngine();
					skinEngine.Load(projectName);
				}
				// A name that already exists is refused in Add mode before anything is written,
				// and overwritten in Edit mode.
				bool flag = skinEngine.CheckStyle(type, skinName);
				if(flag)
				{
					if(skinEditMode == SkinEditMode.Add)
					{
						UIDMessageBox.Show(this, "已存在此名称的皮肤，请重命名。");
						return;
					}
					else
					{
						IsChanged = !skinEngine.SaveStyle(control);
					}
				}
				else
				{
					// IsChanged is the inverse of the save result; on success the mode becomes
					// Edit and the name control is disabled, so later saves overwrite this same
					// skin, while on failure the mode stays Add and the name stays editable.
					IsChanged = !skinEngine.SaveAsStyle(control, skinName);
					skinEditMode = (IsChanged ? SkinEditMode.Add : SkinEditMode.Edit);
					skinNameControl.Enabled = IsChanged;
				}
				if(IsChanged)
				{
					UIDMessageBox.Show(this, "皮肤保存失败。");
				}
				else
				{
					UIDMessageBox.Show(this, "皮肤保存成功。");
					NativeMethods.SendMessage(memuCommand.HandleStyleForm, 1034, 0, 0);
				}
			}
			catch(Exception ex)
			{
				Log.Write(ex.Message);
				UIDMessageBox.Show(this, "非常抱歉，出错了，请联系UIDesigner小组。");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void BaseSkinEditerForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Short-circuits: prompts only when IsChanged is set, saves only after OK, and cancels
			// the close only when that save returns false.
			if(IsChanged && UIDMessageBox.Show(this, "皮肤属性发生改变，是否保存？", "保存提示") == DialogResult.OK && !SaveSkin())
			{
				e.Cancel = true;
			}
		}

		#region Windows 窗体设计器生成的代码

		private void InitializeComponent()
		{
			SuspendLayout();
			// 
			// BaseSkinEditerForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(284, 262);
			Name = "BaseSkinEditerForm";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "皮肤编辑器";
			UserSizeable = true;
			FormClosing += BaseSkinEditerForm_FormClosing;
			ResumeLayout(false);
		}

		#endregion
	}
}
