/*
 * Edits the colors, font, selected date and display flags of a MonthCalendar through a property
 * form built on UIPropertyForm. The ref constructor stores the target in TheControl, disables the
 * size fields and registers UIMonthCalendarForm_Save as the SaveControl callback. On Load the
 * calendar's values are copied into the editor controls, and on save they are written back in the
 * same groups before the calendar is refreshed. Each ColorSetBox holds its chosen color in its own
 * BackColor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UIDControls;

namespace PropertyLibrary
{
	public class UIMonthCalendarForm : UIPropertyForm
	{
		private System.ComponentModel.IContainer components;
		private UIDControls.UIDGroupBox groupBox3;
		private System.Windows.Forms.Label label8;
		private UIDControls.UIDGroupBox groupBox4;
		private PropertyLibraryControls.ColorSetBox UIMonthCalendarTitleBackColor;
		private System.Windows.Forms.Label label10;
		private PropertyLibraryControls.ColorSetBox UIMonthCalendarBackColor;
		private System.Windows.Forms.Label label9;
		private UIDControls.UIDButton UIDateTimePickerFontSet;
		private System.Windows.Forms.Label label11;
		private UIDControls.UIDTextBox UIMonthCalendarFont;
		private System.Windows.Forms.DateTimePicker UIMonthCalendarValue;
		private UIDControls.UIDButton GetNowDateTime;
		private PropertyLibraryControls.ColorSetBox UIMonthCalendarTitleForeColor;
		private System.Windows.Forms.Label label1;
		private PropertyLibraryControls.ColorSetBox UIMonthCalendarForeColor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private UIDControls.UIDCheckBox UIMonthCalendarShowToday;
		private UIDControls.UIDCheckBox UIMonthCalendarShowWeekNumbers;
		private UIDControls.UIDCheckBox UIMonthCalendarShowTodayCircle;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox3 = new UIDControls.UIDGroupBox();
			this.GetNowDateTime = new UIDControls.UIDButton();
			this.UIMonthCalendarValue = new System.Windows.Forms.DateTimePicker();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox4 = new UIDControls.UIDGroupBox();
			this.UIMonthCalendarShowTodayCircle = new UIDControls.UIDCheckBox();
			this.UIMonthCalendarShowWeekNumbers = new UIDControls.UIDCheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.UIMonthCalendarShowToday = new UIDControls.UIDCheckBox();
			this.UIMonthCalendarTitleForeColor = new PropertyLibraryControls.ColorSetBox();
			this.label1 = new System.Windows.Forms.Label();
			this.UIMonthCalendarForeColor = new PropertyLibraryControls.ColorSetBox();
			this.label2 = new System.Windows.Forms.Label();
			this.UIMonthCalendarFont = new UIDControls.UIDTextBox();
			this.UIDateTimePickerFontSet = new UIDControls.UIDButton();
			this.label11 = new System.Windows.Forms.Label();
			this.UIMonthCalendarTitleBackColor = new PropertyLibraryControls.ColorSetBox();
			this.label10 = new System.Windows.Forms.Label();
			this.UIMonthCalendarBackColor = new PropertyLibraryControls.ColorSetBox();
			this.label9 = new System.Windows.Forms.Label();
			this.Controlgroupbox1.SuspendLayout();
			this.Controlgroupbox2.SuspendLayout();
			this.Controlpanel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.GetNowDateTime);
			this.groupBox3.Controls.Add(this.UIMonthCalendarValue);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Location = new System.Drawing.Point(4, 177);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(348, 57);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "日期";
			// 
			// GetNowDateTime
			// 
			this.GetNowDateTime.Location = new System.Drawing.Point(252, 18);
			this.GetNowDateTime.Name = "GetNowDateTime";
			this.GetNowDateTime.Size = new System.Drawing.Size(75, 23);
			this.GetNowDateTime.TabIndex = 5;
			this.GetNowDateTime.Text = "选中今天";
			this.GetNowDateTime.UseVisualStyleBackColor = true;
			this.GetNowDateTime.Click += new System.EventHandler(this.GetNowDateTime_Click);
			// 
			// UIMonthCalendarValue
			// 
			this.UIMonthCalendarValue.CustomFormat = "yyyy年 MM月 dd日";
			this.UIMonthCalendarValue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.UIMonthCalendarValue.Location = new System.Drawing.Point(80, 19);
			this.UIMonthCalendarValue.Name = "UIMonthCalendarValue";
			this.UIMonthCalendarValue.ShowUpDown = true;
			this.UIMonthCalendarValue.Size = new System.Drawing.Size(166, 21);
			this.UIMonthCalendarValue.TabIndex = 4;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(15, 23);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(59, 12);
			this.label8.TabIndex = 2;
			this.label8.Text = "选中日期:";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.UIMonthCalendarShowTodayCircle);
			this.groupBox4.Controls.Add(this.UIMonthCalendarShowWeekNumbers);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.UIMonthCalendarShowToday);
			this.groupBox4.Controls.Add(this.UIMonthCalendarTitleForeColor);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.UIMonthCalendarForeColor);
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Controls.Add(this.UIMonthCalendarFont);
			this.groupBox4.Controls.Add(this.UIDateTimePickerFontSet);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.UIMonthCalendarTitleBackColor);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.UIMonthCalendarBackColor);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Location = new System.Drawing.Point(4, 240);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(348, 226);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "样式";
			// 
			// UIMonthCalendarShowTodayCircle
			// 
			this.UIMonthCalendarShowTodayCircle.AutoSize = true;
			this.UIMonthCalendarShowTodayCircle.Location = new System.Drawing.Point(92, 170);
			this.UIMonthCalendarShowTodayCircle.Name = "UIMonthCalendarShowTodayCircle";
			this.UIMonthCalendarShowTodayCircle.Size = new System.Drawing.Size(120, 16);
			this.UIMonthCalendarShowTodayCircle.TabIndex = 16;
			this.UIMonthCalendarShowTodayCircle.Text = "红框标记今日日期";
			this.UIMonthCalendarShowTodayCircle.UseVisualStyleBackColor = true;
			// 
			// UIMonthCalendarShowWeekNumbers
			// 
			this.UIMonthCalendarShowWeekNumbers.AutoSize = true;
			this.UIMonthCalendarShowWeekNumbers.Location = new System.Drawing.Point(92, 192);
			this.UIMonthCalendarShowWeekNumbers.Name = "UIMonthCalendarShowWeekNumbers";
			this.UIMonthCalendarShowWeekNumbers.Size = new System.Drawing.Size(120, 16);
			this.UIMonthCalendarShowWeekNumbers.TabIndex = 15;
			this.UIMonthCalendarShowWeekNumbers.Text = "每行左侧显示周数";
			this.UIMonthCalendarShowWeekNumbers.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(51, 126);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 12);
			this.label3.TabIndex = 14;
			this.label3.Text = "其他:";
			// 
			// UIMonthCalendarShowToday
			// 
			this.UIMonthCalendarShowToday.AutoSize = true;
			this.UIMonthCalendarShowToday.Location = new System.Drawing.Point(92, 148);
			this.UIMonthCalendarShowToday.Name = "UIMonthCalendarShowToday";
			this.UIMonthCalendarShowToday.Size = new System.Drawing.Size(120, 16);
			this.UIMonthCalendarShowToday.TabIndex = 13;
			this.UIMonthCalendarShowToday.Text = "底部显示今日日期";
			this.UIMonthCalendarShowToday.UseVisualStyleBackColor = true;
			// 
			// UIMonthCalendarTitleForeColor
			// 
			this.UIMonthCalendarTitleForeColor.Location = new System.Drawing.Point(252, 49);
			this.UIMonthCalendarTitleForeColor.Name = "UIMonthCalendarTitleForeColor";
			this.UIMonthCalendarTitleForeColor.TabIndex = 12;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(175, 54);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 12);
			this.label1.TabIndex = 11;
			this.label1.Text = "台头文字色:";
			// 
			// UIMonthCalendarForeColor
			// 
			this.UIMonthCalendarForeColor.Location = new System.Drawing.Point(92, 49);
			this.UIMonthCalendarForeColor.Name = "UIMonthCalendarForeColor";
			this.UIMonthCalendarForeColor.TabIndex = 10;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 12);
			this.label2.TabIndex = 9;
			this.label2.Text = "日期文字色:";
			// 
			// UIMonthCalendarFont
			// 
			this.UIMonthCalendarFont.BackColor = System.Drawing.SystemColors.Control;
			this.UIMonthCalendarFont.Location = new System.Drawing.Point(92, 90);
			this.UIMonthCalendarFont.Name = "UIMonthCalendarFont";
			this.UIMonthCalendarFont.ReadOnly = true;
			this.UIMonthCalendarFont.Size = new System.Drawing.Size(175, 21);
			this.UIMonthCalendarFont.TabIndex = 8;
			// 
			// UIDateTimePickerFontSet
			// 
			this.UIDateTimePickerFontSet.Location = new System.Drawing.Point(273, 88);
			this.UIDateTimePickerFontSet.Name = "UIDateTimePickerFontSet";
			this.UIDateTimePickerFontSet.Size = new System.Drawing.Size(52, 23);
			this.UIDateTimePickerFontSet.TabIndex = 7;
			this.UIDateTimePickerFontSet.Text = "设置";
			this.UIDateTimePickerFontSet.UseVisualStyleBackColor = true;
			this.UIDateTimePickerFontSet.Click += new System.EventHandler(this.UIMonthCalendarFontSet_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(51, 93);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(35, 12);
			this.label11.TabIndex = 6;
			this.label11.Text = "字体:";
			// 
			// UIMonthCalendarTitleBackColor
			// 
			this.UIMonthCalendarTitleBackColor.Location = new System.Drawing.Point(252, 20);
			this.UIMonthCalendarTitleBackColor.Name = "UIMonthCalendarTitleBackColor";
			this.UIMonthCalendarTitleBackColor.TabIndex = 5;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(187, 25);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(59, 12);
			this.label10.TabIndex = 4;
			this.label10.Text = "台头底色:";
			// 
			// UIMonthCalendarBackColor
			// 
			this.UIMonthCalendarBackColor.Location = new System.Drawing.Point(92, 20);
			this.UIMonthCalendarBackColor.Name = "UIMonthCalendarBackColor";
			this.UIMonthCalendarBackColor.TabIndex = 3;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(15, 25);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(71, 12);
			this.label9.TabIndex = 2;
			this.label9.Text = "日历背景色:";
			// 
			// UIMonthCalendarForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(359, 505);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Name = "UIMonthCalendarForm";
			this.Text = "";
			this.Shown += new System.EventHandler(this.UIMonthCalendarForm_Shown);
			this.Controls.SetChildIndex(this.groupBox4, 0);
			this.Controls.SetChildIndex(this.groupBox3, 0);
			this.Load += new System.EventHandler(this.UIMonthCalendarForm_Load);
			this.Controlgroupbox1.ResumeLayout(false);
			this.Controlgroupbox1.PerformLayout();
			this.Controlgroupbox2.ResumeLayout(false);
			this.Controlgroupbox2.PerformLayout();
			this.Controlpanel1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public UIMonthCalendarForm()
		{
			baseInitializeComponent();
			InitializeComponent();
		}

		/// <summary>
		/// Stretches the shared control group to the date group's left edge and width, and disables
		/// height and width entry so neither can be typed in on this form.
		/// </summary>
		public UIMonthCalendarForm(ref Control SelectControl)
		{
			TheControl = SelectControl;
			baseInitializeComponent();
			InitializeComponent();

			//去掉大小设置部分
			Controlgroupbox1.Left = groupBox3.Left;
			Controlgroupbox1.Width = groupBox3.Width;

			ControlHeight.Enabled = false;
			ControlWidth.Enabled = false;

			SaveControl = new SaveControlSetting(UIMonthCalendarForm_Save);

			//设置丛控件的回车键按下事件
			SetKeyDownEvent(UIMonthCalendarValue);
		}

		private void UIMonthCalendarForm_Load(object sender, System.EventArgs e)
		{
			// Stops before any calendar field is read if the base form's default settings fail to
			// load. The cast below needs TheControl to be a MonthCalendar, or it throws
			// InvalidCastException.
			if(!LoadDefaultControlSeting())
				return;

			System.Windows.Forms.MonthCalendar TempControl = (System.Windows.Forms.MonthCalendar)(TheControl);

			UIMonthCalendarBackColor.BackColor = TempControl.BackColor;
			UIMonthCalendarBackColor.Tag = "NoToTransparent";

			UIMonthCalendarTitleBackColor.BackColor = TempControl.TitleBackColor;
			UIMonthCalendarTitleForeColor.BackColor = TempControl.TitleForeColor;
			UIMonthCalendarForeColor.BackColor = TempControl.ForeColor;
			
			UIMonthCalendarFont.Font = TempControl.Font;
			// The read-only text box shows only the font name. The font itself is kept in the
			// box's Font property, and that is what save applies to the calendar.
			UIMonthCalendarFont.Text = UIMonthCalendarFont.Font.Name ;
			
			UIMonthCalendarValue.Value = TempControl.SelectionStart ;

			UIMonthCalendarShowToday.Checked = TempControl.ShowToday ;
			UIMonthCalendarShowTodayCircle.Checked = TempControl.ShowTodayCircle ;
			UIMonthCalendarShowWeekNumbers.Checked = TempControl.ShowWeekNumbers ;

			SetDefaultFocus(UIMonthCalendarValue);
		}

		private bool UIMonthCalendarForm_Save()
		{
			// If the base settings cannot be saved, this returns false without changing any
			// calendar property.
			if(!SaveDefaultControlSeting())
				return false;

			System.Windows.Forms.MonthCalendar TempControl = (System.Windows.Forms.MonthCalendar)(TheControl);

			TempControl.BackColor = UIMonthCalendarBackColor.BackColor;
			TempControl.TitleBackColor = UIMonthCalendarTitleBackColor.BackColor;
			TempControl.TitleForeColor = UIMonthCalendarTitleForeColor.BackColor;
			TempControl.ForeColor = UIMonthCalendarForeColor.BackColor;
			
			TempControl.Font = UIMonthCalendarFont.Font;
			
			// Setting start and end to the same picker value leaves a one-day selection.
			TempControl.SelectionStart = UIMonthCalendarValue.Value ;
			TempControl.SelectionEnd = UIMonthCalendarValue.Value ;

			TempControl.ShowToday = UIMonthCalendarShowToday.Checked ;
			TempControl.ShowTodayCircle = UIMonthCalendarShowTodayCircle.Checked ;
			TempControl.ShowWeekNumbers =  UIMonthCalendarShowWeekNumbers.Checked ;

			ReflashTheControl();
			return true;
		}
		
		private void UIMonthCalendarFontSet_Click(object sender, System.EventArgs e)
		{
			//字体选择
			System.Drawing.Font SelectFont = UIMonthCalendarFont.Font;
			//打开字体选择框
			SelectFont = Command.SetFont(SelectFont);
			// Font has no equality overload, so this compares references. The box is updated only
			// when SetFont returns a different Font object, even one with identical settings.
			if(SelectFont != UIMonthCalendarFont.Font)
			{
				UIMonthCalendarFont.Font = SelectFont;
				UIMonthCalendarFont.Text = SelectFont.Name;
			}
		}

		private void GetNowDateTime_Click(object sender, EventArgs e)
		{
			//获取当前日期时间
			UIMonthCalendarValue.Value = System.DateTime.Now;
		}

		/// <summary>
		/// Puts focus on the date picker once the form has been displayed.
		/// </summary>
		private void UIMonthCalendarForm_Shown(object sender, EventArgs e)
		{
			//重定位到值控件
			UIMonthCalendarValue.Focus();
		}
	}
}
