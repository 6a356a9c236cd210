/*
 * Edits the skin of a slider control: four state images for the track and thumb, the overall and
 * part sizes, the orientation, and the project, designer and skin names. In new mode it starts
 * from the designer defaults. In edit mode, Load asks the project's skin engine to apply a stored
 * skin to a UITrackBar, then copies that bar's images and sizes into the fields and text boxes.
 * Dropped image files and the TextChanged handlers update the fields and set IsChanged. SaveSkin
 * checks the required images and names, packs the images into a list and the settings into
 * Name::value strings on the UITrackBar, and hands it to the base SaveSkin.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ControlLibrary;
using HostLoaderLibrary;
using UIDControls;
using UISkinEngine;
#endregion

namespace SkinEditer
{
	/// <summary>
	/// 滑动条皮肤编辑
	/// </summary>
	public class SkinTrackBarSkinEditerForm : BaseSkinEditerForm
	{
		/// <summary>
		/// Opens the form for a new skin, taking the project, UI and designer names from whatever
		/// the project control holds once the controls exist.
		/// </summary>
		public SkinTrackBarSkinEditerForm()
		{
			// This must run first, because it creates every control read or set below and wires
			// their handlers.
			InitializeComponent();
			// The SelectedIndexChanged handler is wired by InitializeComponent, so this line also
			// sets m_Orientation and shows the height box for the track.
			OrienrationComboBox.SelectedItem = "水平方向";
			m_ProjectName = SkinTrackBarProjectControl.ProjectName;
			m_UIName = SkinTrackBarProjectControl.UIName;
			m_VisualDesigner = SkinTrackBarProjectControl.VisualDesigner;
			// New mode makes Load skip reading a stored skin.
			m_SkinEditMode = SkinEditMode.New;
		}

		/// <summary>
		/// 初始化编辑
		/// </summary>
		/// <param name="projectName">项目名</param>
		/// <param name="skinName">皮肤名</param>
		/// <param name="uiName">UI字典名</param>
		public SkinTrackBarSkinEditerForm(string projectName, string skinName, string uiName, string visualDesigner)
		{
			// Unlike the new-mode constructor, this one sets no combo box selection, because Load
			// selects the item that matches the stored orientation.
			InitializeComponent();
			m_SkinEditMode = SkinEditMode.Edit;
			m_SkinName = skinName;
			m_ProjectName = projectName;
			m_UIName = uiName;
			m_VisualDesigner = visualDesigner;
			// In edit mode the project control is filled from the arguments; in new mode the
			// fields are read from the control instead.
			SkinTrackBarProjectControl.ProjectName = m_ProjectName;
			SkinTrackBarProjectControl.UIName = m_UIName;
		}


		#region 成员
		/// <summary>
		/// true means horizontal and false means vertical.
		/// </summary>
		private bool m_Orientation = true;  //滚动条方向
		/// <summary>
		/// Set only by the edit-mode constructor; Load needs it non-empty to find the stored skin.
		/// </summary>
		private string m_SkinName = string.Empty;   //皮肤名
		/// <summary>
		/// These defaults match the initial Text of the size boxes in InitializeComponent (300, 36,
		/// 10, 20, 20), so the fields and boxes agree before any edit.
		/// </summary>
		private int m_TrackBarWidth = 300;  //滑动条宽度
		private int m_TrackBarHeight = 36;  //滑动条高度
		private int m_TrackWidth = 10;  //滑轨宽度
		private int m_ThumbWidth = 20;  //滑块宽度
		private int m_ThumbHeight = 20; //滑块高度
		#endregion

		private bool m_IsLoaded;
		/// <summary>
		/// Passed by ref to the base SaveSkin, so the base can change the mode after a save.
		/// </summary>
		private SkinEditMode m_SkinEditMode;
		private string m_ProjectName = string.Empty;
		private string m_UIName = string.Empty;
		private string m_VisualDesigner = string.Empty;

		private ImageInfo m_SkinThumbnailImageInfo;

		/// <summary>
		/// Each ImageInfo is the same object stored in the matching image's Tag. DragImage creates
		/// it, and Load reads it back from the Tag.
		/// </summary>
		private ImageInfo m_TrackNomalImageInfo; //滑动条普通图片
		private ImageInfo m_TrackProcessedImageInfo; //滑动条滑过图片
		private ImageInfo m_ThumbNomalImageInfo; //滑块普通图片
		private ImageInfo m_ThumbDownImageInfo; //滑块按下图片

		private Image m_TrackBarSkin;
		private Image m_TrackNomalImage;   //滑动条普通图片
		private Image m_TrackProcessedImage;  //滑动条滑过图片
		private Image m_ThumbNomalImage;   //滑块普通图片
		private Image m_ThumbDownImage;  //滑块按下图片
		/// <summary>
		/// Built in Load for an edited skin or in SaveSkin for a new one. It carries the images and
		/// parameters into the base save.
		/// </summary>
		private UITrackBar m_UITrackBar; //UI滑动条

		/// <summary>
		/// Makes the four picture boxes drop targets. In edit mode it then copies the stored skin
		/// into the fields, boxes and combo box.
		/// </summary>
		private void TrackBarSkinEditForm_Load(object sender, EventArgs e)
		{
			// Without AllowDrop, the DragEnter and DragDrop handlers wired in InitializeComponent
			// would never fire on these boxes.
			SkinPictureBoxTrackNomal.AllowDrop = true;
			SkinPictureBoxTrackProcessed.AllowDrop = true;
			SkinPictureBoxThumbNomal.AllowDrop = true;
			SkinPictureBoxThumbDown.AllowDrop = true;
			if (m_SkinEditMode == SkinEditMode.Edit)
			{
				if (!string.IsNullOrEmpty(m_SkinName))
				{
					// A skin engine already loaded for the project is reused; otherwise a new one
					// is loaded by project name.
					var se = HostLoaderLibrary.memuCommand.SkinEngineCollection[m_ProjectName];
					if (se == null)
					{
						se = new SkinEngine();
						se.Load(m_ProjectName);
					}
					m_UITrackBar = new UITrackBar();
					// The stored skin is applied to a fresh UITrackBar, which becomes the source
					// of every image and size below and is reused by SaveSkin.
					se.SetSkin(m_UITrackBar,typeof (SkinTrackBar),m_SkinName);

					// Each image is optional, so a missing one leaves its field, its info and its
					// picture box empty. The Tag cast expects an ImageInfo, the same type
					// DragImage stores there.
					if (m_UITrackBar.SkinTrackNomalImage != null)
					{
						m_TrackNomalImage = m_UITrackBar.SkinTrackNomalImage;
						m_TrackNomalImageInfo = m_UITrackBar.SkinTrackNomalImage.Tag != null ? (ImageInfo) m_UITrackBar.SkinTrackNomalImage.Tag : null;
						SkinPictureBoxTrackNomal.Image = m_TrackNomalImage;

					}
					if (m_UITrackBar.SkinTrackProcessedImage != null)
					{
						m_TrackProcessedImage = m_UITrackBar.SkinTrackProcessedImage;
						m_TrackProcessedImageInfo = m_UITrackBar.SkinTrackProcessedImage.Tag != null ? (ImageInfo)m_UITrackBar.SkinTrackProcessedImage.Tag : null;
						SkinPictureBoxTrackProcessed.Image = m_TrackProcessedImage;
					}
					if (m_UITrackBar.SkinThumbNomalImage != null)
					{
						m_ThumbNomalImage = m_UITrackBar.SkinThumbNomalImage;
						m_ThumbNomalImageInfo = m_UITrackBar.SkinThumbNomalImage.Tag != null ? (ImageInfo)m_UITrackBar.SkinThumbNomalImage.Tag : null;
						SkinPictureBoxThumbNomal.Image = m_ThumbNomalImage;
					}

					if (m_UITrackBar.SkinThumbDownImage != null)
					{
						m_ThumbDownImage = m_UITrackBar.SkinThumbDownImage;
						m_ThumbDownImageInfo = m_UITrackBar.SkinThumbDownImage.Tag != null ? (ImageInfo)m_UITrackBar.SkinThumbDownImage.Tag : null;
						SkinPictureBoxThumbDown.Image = m_ThumbDownImage;
					}
					// Each field is assigned before its box, because setting Text runs that box's
					// TextChanged handler. For example, a stored height of 36 writes "36", and the
					// handler parses it and stores 36 again.
					m_TrackBarHeight = m_UITrackBar.Height;
					TxtBoxSkinTrackBarHeight.Text = m_TrackBarHeight.ToString();
					m_TrackBarWidth = m_UITrackBar.Width;
					TxtBoxSkinTrackBarWidth.Text = m_TrackBarWidth.ToString();
					
					m_TrackWidth = m_UITrackBar.SkinTrackWidth;
					// A horizontal bar shows the track thickness in the height box and a vertical
					// bar in the width box, matching the two TextChanged handlers.
					if (m_UITrackBar.Orientation == Orientation.Horizontal)
					{
						TxtBoxSkinTrackHeight.Text = m_TrackWidth.ToString();
						// Selecting the item runs OrienrationComboBox_SelectedIndexChanged, which
						// shows the matching box and rereads the thickness from it. The Text set
						// just above therefore comes back as the same value.
						OrienrationComboBox.SelectedItem = "水平方向";
						m_Orientation = true;
						TxtBoxSkinTrackWidth.Visible = false;
						TxtBoxSkinTrackHeight.Visible = true;
						TxtBoxSkinTrackHeight.Text = m_TrackWidth.ToString();
					}
					else
					{
						TxtBoxSkinTrackWidth.Text = m_TrackWidth.ToString();
						OrienrationComboBox.SelectedItem = "垂直方向";
						m_Orientation = false;
						TxtBoxSkinTrackWidth.Visible = true;
						TxtBoxSkinTrackHeight.Visible = false;
						TxtBoxSkinTrackWidth.Text = m_TrackWidth.ToString();
					}
					m_ThumbWidth = m_UITrackBar.SkinThumbWidth;
					TxtBoxSkinThumbWidth.Text = m_ThumbWidth.ToString();
					m_ThumbHeight = m_UITrackBar.SkinThumbHeight;
					TxtBoxSkinThumbHeight.Text = m_ThumbHeight.ToString();
					// The name control supplies the name that SaveSkin later reads.
					TrackBarSkinNameControl.SkinName = m_SkinName;
					// The skin name cannot be changed while editing an existing skin.
					TrackBarSkinNameControl.Enabled = false;
				}
				else
				{
					// Edit mode without a skin name closes the form before the loaded flags are
					// set.
					UIDMessageBox.Show(this, "不存在需要编辑的皮肤");
					Close();
					return;
				}
			}
			// The form counts as changed right after loading, even when nothing was edited.
			IsChanged = true;
			m_IsLoaded = true;
		}

		/// <summary>
		/// Returns false without saving when any required input is missing. Otherwise it fills
		/// m_UITrackBar, calls the base SaveSkin, and returns true only if IsChanged was cleared by
		/// that call.
		/// </summary>
		internal override bool SaveSkin()
		{
			var skinName = TrackBarSkinNameControl.SkinName;
			var str = string.Empty;
			// Every check adds its own line, so the user sees all missing items in one message.
			if (m_TrackNomalImage == null || m_ThumbNomalImage == null)
			{
				// This is the first check, so it assigns instead of appending.
				str = "请至少上传滑轨和滑块正常态的皮肤图片\n";
			}

			if (string.IsNullOrEmpty(skinName))
			{
				str += "请输入皮肤的名称\n";
			}

			if (string.IsNullOrEmpty(m_ProjectName))
			{
				str += "请选择皮肤所属项目\n";
			}
			// The designer name is re-read from the control so the check uses its current value.
			m_VisualDesigner = SkinTrackBarProjectControl.VisualDesigner;
			if (string.IsNullOrEmpty(SkinTrackBarProjectControl.VisualDesigner))
			{
				str += "请输入视觉设计师的名称\n";
			}
			if (!string.IsNullOrEmpty(str))
			{
				UIDMessageBox.Show(this, str, "提示", UIDMessageBox.MessageBoxButtons.OK);
				return false;
			}

			// New skins get a fresh UITrackBar; an edited skin reuses the one built in Load.
			if (m_UITrackBar == null)
			{
				m_UITrackBar = new UITrackBar();
			}
			// The name is taken from the name control at save time, so a new skin gets whatever
			// the user typed.
			m_UITrackBar.SkinName = skinName;
			// The list order is fixed: track normal, thumb normal, then the optional processed and
			// down images. A missing optional image shifts the next one forward, so without a
			// processed image the down image sits at index 2.
			var images = new List<Image>();
			// Both required images go first; the validation above guarantees they are not null
			// here.
			images.Add(m_TrackNomalImage);
			images.Add(m_ThumbNomalImage);
			if (m_TrackProcessedImage != null)
			{
				images.Add(m_TrackProcessedImage);
			}
			if (m_ThumbDownImage != null)
			{
				images.Add(m_ThumbDownImage);
			}
			m_UITrackBar.SkinBackgroundImage = images;
			
			// Each parameter is a "Name::value" string, such as "Size::300,36" for the default
			// sizes. Maximum, LargeChange, Value and TickStyle are fixed values, not taken from
			// the form.
			m_UITrackBar.SkinParameters = new List<string>();
			m_UITrackBar.SkinParameters.Add("AutoSize::false");
			m_UITrackBar.SkinParameters.Add("Size::" + m_TrackBarWidth + "," + m_TrackBarHeight);
			m_UITrackBar.SkinParameters.Add("SkinThumbWidth::" + m_ThumbWidth);
			m_UITrackBar.SkinParameters.Add("SkinThumbHeight::" + m_ThumbHeight);
			m_UITrackBar.SkinParameters.Add("SkinTrackWidth::" + m_TrackWidth);
			m_UITrackBar.SkinParameters.Add("Maximum::50");
			m_UITrackBar.SkinParameters.Add("LargeChange::1");
			m_UITrackBar.SkinParameters.Add("Value::10");
			// m_Orientation true is written as 0 and false as 1.
			if (m_Orientation)
			{
				m_UITrackBar.SkinParameters.Add("Orientation::0");
			}
			else
			{
				m_UITrackBar.SkinParameters.Add("Orientation::1");
			}
			m_UITrackBar.SkinParameters.Add("TickStyle::0");
			// The base save receives the name control and the mode by ref along with the filled
			// bar.
			SaveSkin(m_ProjectName, typeof (SkinTrackBar), skinName, ref m_SkinEditMode, m_UITrackBar,
			         TrackBarSkinNameControl);
			// Success is read back from IsChanged after the base save. This returns true only when
			// IsChanged is false afterwards.
			return !IsChanged;
		}


		#region 事件

		/// <summary>
		/// 进入拖拽区域
		/// </summary>
		/// <param name="sender">拖放对象</param>
		/// <param name="e">拖放事件</param>
		private void TrackBarBox_DragEnter(Object sender, DragEventArgs e)
		{
			// 如果拖放的数据是文件则设置 效果为 复制
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				// Copy lets a file drop reach TrackBar_DragDrop on this box. None blocks it for
				// any other data, such as plain text.
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// DragDrop事件（释放拖拽的文件）
		/// </summary>
		/// <param name="sender">释放拖拽文件所在的控件对象</param>
		/// <param name="e">DragDrop事件</param>
		private void TrackBar_DragDrop(Object sender, DragEventArgs e)
		{
			// While m_TrackBarSkin is null, a drop goes straight to DragImage. Otherwise the user
			// must confirm clearing first.
			if (m_TrackBarSkin == null)
			{
				DragImage(sender as PictureBox, e);
			}
			else
			{
				// Cancel discards the drop and leaves every image as it was. OK clears all four
				// images and infos before taking the new one.
				if (UIDMessageBox.Show(this, "上传合成图或单图，只能选择一种方式，请先清除已上传的合成图，是否清除？", "清除提示", UIDMessageBox.MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					m_TrackNomalImage = null;
					m_TrackNomalImageInfo = null;
					m_TrackProcessedImage = null;
					m_TrackProcessedImageInfo = null;
					m_ThumbNomalImage = null;
					m_ThumbNomalImageInfo = null;
					m_ThumbDownImage = null;
					m_ThumbDownImageInfo = null;
					DragImage(sender as PictureBox, e);
				}
			}
		}

		/// <summary>
		/// Loads one dropped file as a Bitmap and puts it, with an ImageInfo named after the file,
		/// into the slot of the picture box it landed on.
		/// </summary>
		private void DragImage(PictureBox pictureBox, DragEventArgs e)
		{
			// 将数据转换为string[]类型
			var path = (string[])e.Data.GetData(DataFormats.FileDrop);
			// Only a drop of exactly one file is accepted; dropping several files does nothing.
			if (path != null && path.Length == 1)
			{
				// A file that is not a readable image makes this constructor throw. A Bitmap built
				// from a path keeps that file locked while the image is alive.
				var imgFile = new Bitmap(path[0]);
				if (imgFile != null)
				{
					// Only the file name part is used. For example, a dropped path ending in
					// thumb.png gives an ImageInfo named thumb.png.
					var fileInfo = new FileInfo(path[0]);
					if (pictureBox != null)
					{
						// Dispatch is by control name, so renaming a picture box in the designer
						// makes its drops do nothing while still setting IsChanged.
						switch (pictureBox.Name)
						{
							case "SkinPictureBoxTrackNomal":   //滑动条普通
								m_TrackNomalImage = imgFile;
								m_TrackNomalImageInfo = new ImageInfo(fileInfo.Name);
								// The ImageName matches the UITrackBar property name that Load
								// reads the image back from.
								m_TrackNomalImageInfo.ImageName = "SkinTrackNomalImage";
								// The ImageInfo travels in the image Tag; Load recovers it from
								// there when a skin is reopened.
								m_TrackNomalImage.Tag = m_TrackNomalImageInfo;
								SkinPictureBoxTrackNomal.Image = imgFile;
			
								break;
							// This slot and the thumb-down slot are optional in SaveSkin, so
							// leaving them empty still allows a save.
							case "SkinPictureBoxTrackProcessed":   //滑动条滑过
								m_TrackProcessedImage = imgFile;
								m_TrackProcessedImageInfo = new ImageInfo(fileInfo.Name);
								m_TrackProcessedImageInfo.ImageName = "SkinTrackProcessedImage";
								m_TrackProcessedImage.Tag = m_TrackProcessedImageInfo;
								SkinPictureBoxTrackProcessed.Image = imgFile;
								break;
							case "SkinPictureBoxThumbNomal":   //滑块普通
								m_ThumbNomalImage = imgFile;
								m_ThumbNomalImageInfo = new ImageInfo(fileInfo.Name);
								m_ThumbNomalImageInfo.ImageName = "SkinThumbNomalImage";
								m_ThumbNomalImage.Tag = m_ThumbNomalImageInfo;
								SkinPictureBoxThumbNomal.Image = imgFile;
								break;
							case "SkinPictureBoxThumbDown":   //滑块按下
								m_ThumbDownImage = imgFile;
								m_ThumbDownImageInfo = new ImageInfo(fileInfo.Name);
								m_ThumbDownImageInfo.ImageName = "SkinThumbDownImage";
								m_ThumbDownImage.Tag = m_ThumbDownImageInfo;
								SkinPictureBoxThumbDown.Image = imgFile;
								break;
						}
					}

					// Set after any loaded image, whether or not a slot matched.
					IsChanged = true;
				}
			}
		}

		/// <summary>
		/// 滑动条宽度
		/// </summary>
		private void TxtBoxSkinTrackBarWidth_TextChanged(object sender, EventArgs e)
		{
			// GetTextBoxTextValue receives the box itself as sender, so the same pattern works for
			// every size box.
			int value = Utils.GetTextBoxTextValue(sender);
			// A result of 0 keeps the previous size rather than storing 0. For example, with the
			// box at 300, clearing it leaves m_TrackBarWidth at 300, so a size can never be saved
			// as 0 from here.
			m_TrackBarWidth = value == 0 ? m_TrackBarWidth : value;
			IsChanged = true;
		}

		/// <summary>
		/// 滑动条高度
		/// </summary>
		private void TxtBoxSkinTrackBarHeight_TextChanged(object sender, EventArgs e)
		{
			// This follows the same rule as the width: 0 keeps the previous height, so clearing
			// the box from 36 leaves 36.
			int value = Utils.GetTextBoxTextValue(sender);
			m_TrackBarHeight = value == 0 ? m_TrackBarHeight : value;
			IsChanged = true;
		}

		/// <summary>
		/// 滑块宽度
		/// </summary>
		private void TxtBoxSkinThumbWidth_TextChanged(object sender, EventArgs e)
		{
			// This follows the same keep-on-zero rule; the value is written as SkinThumbWidth.
			int value = Utils.GetTextBoxTextValue(sender);
			m_ThumbWidth = value == 0 ? m_ThumbWidth : value;
			IsChanged = true;
		}

		/// <summary>
		/// 滑块高度
		/// </summary>
		private void TxtBoxSkinThumbHeight_TextChanged(object sender, EventArgs e)
		{
			// This follows the same keep-on-zero rule; the value is written as SkinThumbHeight.
			int value = Utils.GetTextBoxTextValue(sender);
			m_ThumbHeight = value == 0 ? m_ThumbHeight : value;
			IsChanged = true;
		}

		/// <summary>
		/// 滑轨宽度
		/// </summary>
		private void TxtBoxSkinTrackWidth_TextChanged(object sender, EventArgs e)
		{
			// This box is only visible for a vertical bar, and it writes the same thickness field
			// as the height box below.
			int value = Utils.GetTextBoxTextValue(sender);
			m_TrackWidth = value == 0 ? m_TrackWidth : value;
			IsChanged = true;
		}

		/// <summary>
		/// 滑轨高度
		/// </summary>
		private void TxtBoxSkinTrackHeight_TextChanged(object sender, EventArgs e)
		{
			int value = Utils.GetTextBoxTextValue(sender);
			// Track thickness is a single value, m_TrackWidth. A horizontal bar edits it through
			// the height box and a vertical bar through the width box, so both boxes write the
			// same field.
			m_TrackWidth = value == 0 ? m_TrackWidth : value;
			IsChanged = true;
		}

		/// <summary>
		/// 方向改变事件
		/// </summary>
		private void OrienrationComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// When the sender is not a ComboBox, only IsChanged is set at the end.
			var comboBox = sender as ComboBox;
			if (comboBox != null)
			{
				// Comparison is against the displayed item text, so these strings must match the
				// combo box items exactly.
				if (comboBox.SelectedItem.ToString() == "水平方向")
				{
					m_Orientation = true;
					TxtBoxSkinTrackWidth.Visible = false;
					TxtBoxSkinTrackHeight.Visible = true;
					// Switching orientation takes the thickness from the box that becomes visible.
					int value = Utils.GetTextBoxTextValue(TxtBoxSkinTrackHeight);
					// For example, switching to horizontal with the height box at 12 sets
					// m_TrackWidth to 12. An empty box or a 0 keeps the old thickness.
					m_TrackWidth = value == 0 ? m_TrackWidth : value;
					IsChanged = true;
					return;
				}
				else if (comboBox.SelectedItem.ToString() == "垂直方向")
				{
					m_Orientation = false;
					TxtBoxSkinTrackWidth.Visible = true;
					TxtBoxSkinTrackHeight.Visible = false;
					int value = Utils.GetTextBoxTextValue(TxtBoxSkinTrackWidth);
					m_TrackWidth = value == 0 ? m_TrackWidth : value;
					IsChanged = true;
					return;
				}
			}
			// Reached only when the sender is not a combo box or the item matches neither string.
			IsChanged = true;
		}

		/// <summary>
		/// 项目名称、设计师改变
		/// </summary>
		private void SkinTrackBarProjectControl_ValueChanged(object sender, EventArgs e)
		{
			// All three names are refreshed together whenever the project control reports a
			// change.
			m_ProjectName = SkinTrackBarProjectControl.ProjectName;
			// m_VisualDesigner is read again in SaveSkin, so a change that raises no event is
			// still picked up there.
			m_VisualDesigner = SkinTrackBarProjectControl.VisualDesigner;
			m_UIName = SkinTrackBarProjectControl.UIName;
			IsChanged = true;
		}

		#endregion


		#region 清理

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only disposed when it was created; the base then disposes the form and
			// its child controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 设计器
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private UIDControls.UIDTabControl SkinTrackBarTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		/// <summary>
		/// Each picture box's Name chooses its slot in DragImage's switch, and all four share the
		/// same drag handlers.
		/// </summary>
		private System.Windows.Forms.PictureBox SkinPictureBoxTrackNomal;
		private System.Windows.Forms.PictureBox SkinPictureBoxTrackProcessed;
		private System.Windows.Forms.PictureBox SkinPictureBoxThumbNomal;
		private System.Windows.Forms.PictureBox SkinPictureBoxThumbDown;
		private System.Windows.Forms.Panel panel1;
		private UIDGroupBox TrackBarSizeSetting;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// This box and TxtBoxSkinTrackHeight both edit m_TrackWidth. The orientation handler keeps
		/// exactly one of them visible.
		/// </summary>
		private UIDTextBox TxtBoxSkinTrackWidth;
		private UIDTextBox TxtBoxSkinThumbWidth;
		private UIDTextBox TxtBoxSkinThumbHeight;
		private UIDTextBox TxtBoxSkinTrackBarWidth;
		private UIDTextBox TxtBoxSkinTrackBarHeight;
		private UIDGroupBox uidGroupBox1;
		/// <summary>
		/// Its ValueChanged event refreshes the project, designer and UI names; SaveSkin reads the
		/// designer name from it again.
		/// </summary>
		private SkinProjectControl SkinTrackBarProjectControl;
		/// <summary>
		/// Supplies the skin name for SaveSkin. Load disables it when an existing skin is being
		/// edited.
		/// </summary>
		private SkinNameControl TrackBarSkinNameControl;
		private SkinEditerControl skinEditerControl2;
		private UIDTextBox TxtBoxSkinTrackHeight;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Its item texts are compared literally in the SelectedIndexChanged handler and set
		/// literally in the constructor and Load.
		/// </summary>
		private UIDComboBox OrienrationComboBox;

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkinTrackBarSkinEditerForm));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.TrackBarSkinNameControl = new SkinEditer.SkinNameControl();
			this.uidGroupBox1 = new UIDControls.UIDGroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.OrienrationComboBox = new UIDControls.UIDComboBox();
			this.SkinTrackBarProjectControl = new SkinEditer.SkinProjectControl();
			this.TrackBarSizeSetting = new UIDControls.UIDGroupBox();
			this.TxtBoxSkinTrackHeight = new UIDControls.UIDTextBox();
			this.TxtBoxSkinTrackWidth = new UIDControls.UIDTextBox();
			this.TxtBoxSkinThumbWidth = new UIDControls.UIDTextBox();
			this.TxtBoxSkinThumbHeight = new UIDControls.UIDTextBox();
			this.TxtBoxSkinTrackBarWidth = new UIDControls.UIDTextBox();
			this.TxtBoxSkinTrackBarHeight = new UIDControls.UIDTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SkinTrackBarTabControl = new UIDControls.UIDTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.SkinPictureBoxTrackNomal = new System.Windows.Forms.PictureBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.SkinPictureBoxTrackProcessed = new System.Windows.Forms.PictureBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.SkinPictureBoxThumbNomal = new System.Windows.Forms.PictureBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.SkinPictureBoxThumbDown = new System.Windows.Forms.PictureBox();
			this.skinEditerControl2 = new SkinEditer.SkinEditerControl();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.uidGroupBox1.SuspendLayout();
			this.TrackBarSizeSetting.SuspendLayout();
			this.SkinTrackBarTabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SkinPictureBoxTrackNomal)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SkinPictureBoxTrackProcessed)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SkinPictureBoxThumbNomal)).BeginInit();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SkinPictureBoxThumbDown)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.54777F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.45223F));
			this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.SkinTrackBarTabControl, 0, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 34);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(785, 490);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.TrackBarSkinNameControl);
			this.panel1.Controls.Add(this.uidGroupBox1);
			this.panel1.Controls.Add(this.SkinTrackBarProjectControl);
			this.panel1.Controls.Add(this.TrackBarSizeSetting);
			this.panel1.Location = new System.Drawing.Point(494, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(288, 484);
			this.panel1.TabIndex = 1;
			// 
			// TrackBarSkinNameControl
			// 
			this.TrackBarSkinNameControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.TrackBarSkinNameControl.Location = new System.Drawing.Point(0, 0);
			this.TrackBarSkinNameControl.Name = "TrackBarSkinNameControl";
			this.TrackBarSkinNameControl.Size = new System.Drawing.Size(288, 50);
			this.TrackBarSkinNameControl.SkinName = "";
			this.TrackBarSkinNameControl.TabIndex = 10;
			// 
			// uidGroupBox1
			// 
			this.uidGroupBox1.Controls.Add(this.label6);
			this.uidGroupBox1.Controls.Add(this.OrienrationComboBox);
			this.uidGroupBox1.Location = new System.Drawing.Point(7, 56);
			this.uidGroupBox1.Name = "uidGroupBox1";
			this.uidGroupBox1.Size = new System.Drawing.Size(279, 87);
			this.uidGroupBox1.TabIndex = 2;
			this.uidGroupBox1.TabStop = false;
			this.uidGroupBox1.Text = "方向";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(38, 52);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(44, 17);
			this.label6.TabIndex = 3;
			this.label6.Text = "方向：";
			// 
			// OrienrationComboBox
			// 
			this.OrienrationComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.OrienrationComboBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.OrienrationComboBox.FormattingEnabled = true;
			this.OrienrationComboBox.ImageListData = null;
			this.OrienrationComboBox.IsDrawItemWithImage = false;
			this.OrienrationComboBox.Items.AddRange(new object[] {
            "水平方向",
            "垂直方向"});
			this.OrienrationComboBox.Location = new System.Drawing.Point(86, 48);
			this.OrienrationComboBox.Name = "OrienrationComboBox";
			this.OrienrationComboBox.Size = new System.Drawing.Size(148, 24);
			this.OrienrationComboBox.SkinDefaultText = "亲，记得选哦，亲！";
			this.OrienrationComboBox.TabIndex = 0;
			this.OrienrationComboBox.SelectedIndexChanged += new System.EventHandler(this.OrienrationComboBox_SelectedIndexChanged);
			// 
			// SkinTrackBarProjectControl
			// 
			this.SkinTrackBarProjectControl.Location = new System.Drawing.Point(6, 341);
			this.SkinTrackBarProjectControl.MaximumSize = new System.Drawing.Size(279, 127);
			this.SkinTrackBarProjectControl.MinimumSize = new System.Drawing.Size(279, 127);
			this.SkinTrackBarProjectControl.Name = "SkinTrackBarProjectControl";
			this.SkinTrackBarProjectControl.ProjectName = "";
			this.SkinTrackBarProjectControl.Size = new System.Drawing.Size(279, 127);
			this.SkinTrackBarProjectControl.TabIndex = 9;
			this.SkinTrackBarProjectControl.UIName = "";
			this.SkinTrackBarProjectControl.VisualDesigner = "demo_designer";
			this.SkinTrackBarProjectControl.ValueChanged += new System.EventHandler(this.SkinTrackBarProjectControl_ValueChanged);
			// 
			// TrackBarSizeSetting
			// 
			this.TrackBarSizeSetting.Controls.Add(this.TxtBoxSkinTrackHeight);
			this.TrackBarSizeSetting.Controls.Add(this.TxtBoxSkinTrackWidth);
			this.TrackBarSizeSetting.Controls.Add(this.TxtBoxSkinThumbWidth);
			this.TrackBarSizeSetting.Controls.Add(this.TxtBoxSkinThumbHeight);
			this.TrackBarSizeSetting.Controls.Add(this.TxtBoxSkinTrackBarWidth);
			this.TrackBarSizeSetting.Controls.Add(this.TxtBoxSkinTrackBarHeight);
			this.TrackBarSizeSetting.Controls.Add(this.label5);
			this.TrackBarSizeSetting.Controls.Add(this.label4);
			this.TrackBarSizeSetting.Controls.Add(this.label3);
			this.TrackBarSizeSetting.Controls.Add(this.label2);
			this.TrackBarSizeSetting.Controls.Add(this.label1);
			this.TrackBarSizeSetting.Location = new System.Drawing.Point(6, 161);
			this.TrackBarSizeSetting.Name = "TrackBarSizeSetting";
			this.TrackBarSizeSetting.Size = new System.Drawing.Size(280, 174);
			this.TrackBarSizeSetting.TabIndex = 1;
			this.TrackBarSizeSetting.TabStop = false;
			this.TrackBarSizeSetting.Text = "尺寸";
			// 
			// TxtBoxSkinTrackHeight
			// 
			this.TxtBoxSkinTrackHeight.BackColor = System.Drawing.Color.White;
			this.TxtBoxSkinTrackHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtBoxSkinTrackHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.TxtBoxSkinTrackHeight.ForeColor = System.Drawing.Color.Black;
			this.TxtBoxSkinTrackHeight.IsNumberOnly = false;
			this.TxtBoxSkinTrackHeight.Location = new System.Drawing.Point(174, 111);
			this.TxtBoxSkinTrackHeight.Name = "TxtBoxSkinTrackHeight";
			this.TxtBoxSkinTrackHeight.Size = new System.Drawing.Size(60, 21);
			this.TxtBoxSkinTrackHeight.SkinImage = ((System.Drawing.Image)(resources.GetObject("TxtBoxSkinTrackHeight.SkinImage")));
			this.TxtBoxSkinTrackHeight.TabIndex = 11;
			this.TxtBoxSkinTrackHeight.Text = "10";
			this.TxtBoxSkinTrackHeight.Watermark = null;
			this.TxtBoxSkinTrackHeight.TextChanged += new System.EventHandler(this.TxtBoxSkinTrackHeight_TextChanged);
			// 
			// TxtBoxSkinTrackWidth
			// 
			this.TxtBoxSkinTrackWidth.BackColor = System.Drawing.Color.White;
			this.TxtBoxSkinTrackWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtBoxSkinTrackWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.TxtBoxSkinTrackWidth.ForeColor = System.Drawing.Color.Black;
			this.TxtBoxSkinTrackWidth.IsNumberOnly = false;
			this.TxtBoxSkinTrackWidth.Location = new System.Drawing.Point(86, 111);
			this.TxtBoxSkinTrackWidth.Name = "TxtBoxSkinTrackWidth";
			this.TxtBoxSkinTrackWidth.Size = new System.Drawing.Size(60, 21);
			this.TxtBoxSkinTrackWidth.SkinImage = ((System.Drawing.Image)(resources.GetObject("TxtBoxSkinTrackWidth.SkinImage")));
			this.TxtBoxSkinTrackWidth.TabIndex = 10;
			this.TxtBoxSkinTrackWidth.Text = "10";
			this.TxtBoxSkinTrackWidth.Watermark = null;
			this.TxtBoxSkinTrackWidth.TextChanged += new System.EventHandler(this.TxtBoxSkinTrackWidth_TextChanged);
			// 
			// TxtBoxSkinThumbWidth
			// 
			this.TxtBoxSkinThumbWidth.BackColor = System.Drawing.Color.White;
			this.TxtBoxSkinThumbWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtBoxSkinThumbWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.TxtBoxSkinThumbWidth.ForeColor = System.Drawing.Color.Black;
			this.TxtBoxSkinThumbWidth.IsNumberOnly = false;
			this.TxtBoxSkinThumbWidth.Location = new System.Drawing.Point(86, 72);
			this.TxtBoxSkinThumbWidth.Name = "TxtBoxSkinThumbWidth";
			this.TxtBoxSkinThumbWidth.Size = new System.Drawing.Size(60, 21);
			this.TxtBoxSkinThumbWidth.SkinImage = ((System.Drawing.Image)(resources.GetObject("TxtBoxSkinThumbWidth.SkinImage")));
			this.TxtBoxSkinThumbWidth.TabIndex = 8;
			this.TxtBoxSkinThumbWidth.Text = "20";
			this.TxtBoxSkinThumbWidth.Watermark = null;
			this.TxtBoxSkinThumbWidth.TextChanged += new System.EventHandler(this.TxtBoxSkinThumbWidth_TextChanged);
			// 
			// TxtBoxSkinThumbHeight
			// 
			this.TxtBoxSkinThumbHeight.BackColor = System.Drawing.Color.White;
			this.TxtBoxSkinThumbHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtBoxSkinThumbHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.TxtBoxSkinThumbHeight.ForeColor = System.Drawing.Color.Black;
			this.TxtBoxSkinThumbHeight.IsNumberOnly = false;
			this.TxtBoxSkinThumbHeight.Location = new System.Drawing.Point(174, 72);
			this.TxtBoxSkinThumbHeight.Name = "TxtBoxSkinThumbHeight";
			this.TxtBoxSkinThumbHeight.Size = new System.Drawing.Size(60, 21);
			this.TxtBoxSkinThumbHeight.SkinImage = ((System.Drawing.Image)(resources.GetObject("TxtBoxSkinThumbHeight.SkinImage")));
			this.TxtBoxSkinThumbHeight.TabIndex = 7;
			this.TxtBoxSkinThumbHeight.Text = "20";
			this.TxtBoxSkinThumbHeight.Watermark = null;
			this.TxtBoxSkinThumbHeight.TextChanged += new System.EventHandler(this.TxtBoxSkinThumbHeight_TextChanged);
			// 
			// TxtBoxSkinTrackBarWidth
			// 
			this.TxtBoxSkinTrackBarWidth.BackColor = System.Drawing.Color.White;
			this.TxtBoxSkinTrackBarWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtBoxSkinTrackBarWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.TxtBoxSkinTrackBarWidth.ForeColor = System.Drawing.Color.Black;
			this.TxtBoxSkinTrackBarWidth.IsNumberOnly = false;
			this.TxtBoxSkinTrackBarWidth.Location = new System.Drawing.Point(86, 33);
			this.TxtBoxSkinTrackBarWidth.Name = "TxtBoxSkinTrackBarWidth";
			this.TxtBoxSkinTrackBarWidth.Size = new System.Drawing.Size(60, 21);
			this.TxtBoxSkinTrackBarWidth.SkinImage = ((System.Drawing.Image)(resources.GetObject("TxtBoxSkinTrackBarWidth.SkinImage")));
			this.TxtBoxSkinTrackBarWidth.TabIndex = 6;
			this.TxtBoxSkinTrackBarWidth.Text = "300";
			this.TxtBoxSkinTrackBarWidth.Watermark = null;
			this.TxtBoxSkinTrackBarWidth.TextChanged += new System.EventHandler(this.TxtBoxSkinTrackBarWidth_TextChanged);
			// 
			// TxtBoxSkinTrackBarHeight
			// 
			this.TxtBoxSkinTrackBarHeight.BackColor = System.Drawing.Color.White;
			this.TxtBoxSkinTrackBarHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtBoxSkinTrackBarHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.TxtBoxSkinTrackBarHeight.ForeColor = System.Drawing.Color.Black;
			this.TxtBoxSkinTrackBarHeight.IsNumberOnly = false;
			this.TxtBoxSkinTrackBarHeight.Location = new System.Drawing.Point(174, 33);
			this.TxtBoxSkinTrackBarHeight.Name = "TxtBoxSkinTrackBarHeight";
			this.TxtBoxSkinTrackBarHeight.Size = new System.Drawing.Size(60, 21);
			this.TxtBoxSkinTrackBarHeight.SkinImage = ((System.Drawing.Image)(resources.GetObject("TxtBoxSkinTrackBarHeight.SkinImage")));
			this.TxtBoxSkinTrackBarHeight.TabIndex = 5;
			this.TxtBoxSkinTrackBarHeight.Text = "36";
			this.TxtBoxSkinTrackBarHeight.Watermark = null;
			this.TxtBoxSkinTrackBarHeight.TextChanged += new System.EventHandler(this.TxtBoxSkinTrackBarHeight_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(38, 115);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 17);
			this.label5.TabIndex = 4;
			this.label5.Text = "滑轨：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(38, 76);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 17);
			this.label4.TabIndex = 3;
			this.label4.Text = "滑块：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(26, 37);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 17);
			this.label3.TabIndex = 2;
			this.label3.Text = "滑动条：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(100, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 17);
			this.label2.TabIndex = 1;
			this.label2.Text = "宽度";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(188, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "高度";
			// 
			// SkinTrackBarTabControl
			// 
			this.SkinTrackBarTabControl.Controls.Add(this.tabPage1);
			this.SkinTrackBarTabControl.Controls.Add(this.tabPage2);
			this.SkinTrackBarTabControl.Controls.Add(this.tabPage3);
			this.SkinTrackBarTabControl.Controls.Add(this.tabPage4);
			this.SkinTrackBarTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SkinTrackBarTabControl.Location = new System.Drawing.Point(3, 3);
			this.SkinTrackBarTabControl.Name = "SkinTrackBarTabControl";
			this.SkinTrackBarTabControl.SelectedIndex = 0;
			this.SkinTrackBarTabControl.Size = new System.Drawing.Size(485, 484);
			this.SkinTrackBarTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.SkinTrackBarTabControl.SkinImage = ((System.Drawing.Image)(resources.GetObject("SkinTrackBarTabControl.SkinImage")));
			this.SkinTrackBarTabControl.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
			this.tabPage1.Controls.Add(this.SkinPictureBoxTrackNomal);
			this.tabPage1.Location = new System.Drawing.Point(4, 26);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(477, 454);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "滑轨正常";
			// 
			// SkinPictureBoxTrackNomal
			// 
			this.SkinPictureBoxTrackNomal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SkinPictureBoxTrackNomal.Location = new System.Drawing.Point(3, 3);
			this.SkinPictureBoxTrackNomal.Name = "SkinPictureBoxTrackNomal";
			this.SkinPictureBoxTrackNomal.Size = new System.Drawing.Size(471, 448);
			this.SkinPictureBoxTrackNomal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.SkinPictureBoxTrackNomal.TabIndex = 2;
			this.SkinPictureBoxTrackNomal.TabStop = false;
			this.SkinPictureBoxTrackNomal.DragDrop += new System.Windows.Forms.DragEventHandler(this.TrackBar_DragDrop);
			this.SkinPictureBoxTrackNomal.DragEnter += new System.Windows.Forms.DragEventHandler(this.TrackBarBox_DragEnter);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
			this.tabPage2.Controls.Add(this.SkinPictureBoxTrackProcessed);
			this.tabPage2.Location = new System.Drawing.Point(4, 26);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(477, 454);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "滑轨滑过";
			// 
			// SkinPictureBoxTrackProcessed
			// 
			this.SkinPictureBoxTrackProcessed.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SkinPictureBoxTrackProcessed.Location = new System.Drawing.Point(3, 3);
			this.SkinPictureBoxTrackProcessed.Name = "SkinPictureBoxTrackProcessed";
			this.SkinPictureBoxTrackProcessed.Size = new System.Drawing.Size(471, 448);
			this.SkinPictureBoxTrackProcessed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.SkinPictureBoxTrackProcessed.TabIndex = 1;
			this.SkinPictureBoxTrackProcessed.TabStop = false;
			this.SkinPictureBoxTrackProcessed.DragDrop += new System.Windows.Forms.DragEventHandler(this.TrackBar_DragDrop);
			this.SkinPictureBoxTrackProcessed.DragEnter += new System.Windows.Forms.DragEventHandler(this.TrackBarBox_DragEnter);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
			this.tabPage3.Controls.Add(this.SkinPictureBoxThumbNomal);
			this.tabPage3.Location = new System.Drawing.Point(4, 26);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(477, 454);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "滑块正常";
			// 
			// SkinPictureBoxThumbNomal
			// 
			this.SkinPictureBoxThumbNomal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SkinPictureBoxThumbNomal.Location = new System.Drawing.Point(0, 0);
			this.SkinPictureBoxThumbNomal.Name = "SkinPictureBoxThumbNomal";
			this.SkinPictureBoxThumbNomal.Size = new System.Drawing.Size(477, 454);
			this.SkinPictureBoxThumbNomal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.SkinPictureBoxThumbNomal.TabIndex = 1;
			this.SkinPictureBoxThumbNomal.TabStop = false;
			this.SkinPictureBoxThumbNomal.DragDrop += new System.Windows.Forms.DragEventHandler(this.TrackBar_DragDrop);
			this.SkinPictureBoxThumbNomal.DragEnter += new System.Windows.Forms.DragEventHandler(this.TrackBarBox_DragEnter);
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(58)))), ((int)(((byte)(61)))));
			this.tabPage4.Controls.Add(this.SkinPictureBoxThumbDown);
			this.tabPage4.Location = new System.Drawing.Point(4, 26);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(477, 454);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "滑块按下";
			// 
			// SkinPictureBoxThumbDown
			// 
			this.SkinPictureBoxThumbDown.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SkinPictureBoxThumbDown.Location = new System.Drawing.Point(0, 0);
			this.SkinPictureBoxThumbDown.Name = "SkinPictureBoxThumbDown";
			this.SkinPictureBoxThumbDown.Size = new System.Drawing.Size(477, 454);
			this.SkinPictureBoxThumbDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.SkinPictureBoxThumbDown.TabIndex = 1;
			this.SkinPictureBoxThumbDown.TabStop = false;
			this.SkinPictureBoxThumbDown.DragDrop += new System.Windows.Forms.DragEventHandler(this.TrackBar_DragDrop);
			this.SkinPictureBoxThumbDown.DragEnter += new System.Windows.Forms.DragEventHandler(this.TrackBarBox_DragEnter);
			// 
			// skinEditerControl2
			// 
			this.skinEditerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.skinEditerControl2.BackColor = System.Drawing.Color.Transparent;
			this.skinEditerControl2.Location = new System.Drawing.Point(508, 526);
			this.skinEditerControl2.MaximumSize = new System.Drawing.Size(294, 44);
			this.skinEditerControl2.MinimumSize = new System.Drawing.Size(294, 44);
			this.skinEditerControl2.Name = "skinEditerControl2";
			this.skinEditerControl2.Size = new System.Drawing.Size(294, 44);
			this.skinEditerControl2.TabIndex = 4;
			// 
			// SkinTrackBarSkinEditerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(803, 573);
			this.Controls.Add(this.skinEditerControl2);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Name = "SkinTrackBarSkinEditerForm";
			this.Text = "滑动条";
			this.Load += new System.EventHandler(this.TrackBarSkinEditForm_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.uidGroupBox1.ResumeLayout(false);
			this.uidGroupBox1.PerformLayout();
			this.TrackBarSizeSetting.ResumeLayout(false);
			this.TrackBarSizeSetting.PerformLayout();
			this.SkinTrackBarTabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SkinPictureBoxTrackNomal)).EndInit();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SkinPictureBoxTrackProcessed)).EndInit();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SkinPictureBoxThumbNomal)).EndInit();
			this.tabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SkinPictureBoxThumbDown)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#endregion
	}
}
