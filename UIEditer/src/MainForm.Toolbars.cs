/*
 * Handles the main designer window's miscellaneous events: restoring saved window, grid, theme and
 * solution settings from Config when the form is first shown, keeping the font toolbar in step
 * with the object selected in propertyGrid1, switching form themes, letting tool strips float,
 * Ctrl-key zoom steps, update checks, image export and usage counters in userRecord. Most handlers
 * reach the active design through CurrentDocumentsHostControl and cast its HostSurface.Loader to
 * BasicHostLoader. FontControl.CanSetFont is shared state: RefalshFontToolScrip clears it while it
 * fills the toolbar, so the TextChanged and Click handlers do not write those same values back to
 * the selection.
 */
using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Windows.Forms;
using HostLoaderLibrary;
using ImageProcess;
using SolutionManager;
using TemplateManager;
using GetScreenColor;
using EventManage;
using ControlLibrary;
using ToolboxLibrary;
using PropertyLibrary;
using PictureLibrary;

namespace UIEditer
{
    /// <summary>
    /// 管理平台主界面
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region 其他事件及函数

        #region 其他
        /// <summary>
        /// 错误等级显示
        /// </summary>
        private void statusStrip1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The debug dump needs two right double-clicks in a row: the first only sets
            // tempClickType to "DoubleRight" at the end of this method, and the second finds it
            // already set and shows the code.
            if (e.Button == MouseButtons.Right && this.tempClickType == "DoubleRight")
            {
                int CurrentDocumentsDesignIndex = this.CurrentDocumentsDesignIndex;
                // A value of -1 means no design document is open, so there is nothing to dump.
                if (CurrentDocumentsDesignIndex == -1)
                {
                    return; //没有打开设计工程
                }
                // Any exception from the loader cast, code generation or the dialog is swallowed,
                // so a status bar double-click never raises.
                try
                {
                    HostControl CurrentDocumentsHostControl = this.CurrentDocumentsHostControl;
                    BasicHostLoader BasicHostLoader = (BasicHostLoader)CurrentDocumentsHostControl.HostSurface.Loader;
                    // The dump text is the loader's generated code followed by whatever FindObject
                    // returns for an empty name.
                    string strCode = BasicHostLoader.GetCode();
                    strCode += BasicHostLoader.FindObject("");
                    DebugForm DebugForm = new DebugForm();
                    DebugForm.setText(strCode);
                    DebugForm.ShowDialog();
                }
                catch
                {
                }
            }
            // Any double-click that is not a right click resets the sequence, so right, left,
            // right does not open the dump.
            if (e.Button == MouseButtons.Right)
            {
                this.tempClickType = "DoubleRight";
            }
            else
            {
                this.tempClickType = "";
            }
        }
        #endregion

        #region TTOLBOX拖入处理
        /// <summary>
        /// Makes a tool strip floatable by wiring its drag and resize events and storing its
        /// ToolStripBaseForm in Tag; ToolStrip_Resize casts Tag to ToolStripBaseForm, so the
        /// strip's Tag must not be used for anything else afterwards.
        /// </summary>
        private void SetToolStripCanDrop(ToolStrip TheToolStrip)
        {
            TheToolStrip.BeginDrag += new System.EventHandler(this.ToolStrip_BeginDrag);
            TheToolStrip.EndDrag += new System.EventHandler(this.ToolStrip_EndDrag);
            TheToolStrip.Resize += new System.EventHandler(this.ToolStrip_Resize);
            TheToolStrip.Tag = new ToolStripBaseForm(TheToolStrip, this);
        }
        private void ToolStrip_BeginDrag(object sender, EventArgs e)
        {
            ToolStrip TheToolStrip = (ToolStrip)sender;
            // ReadyCheck prepares the strip's host form before the drag starts, and
            // HOOK.ToolStripDroping stays true from BeginDrag until EndDrag so other code reading
            // HOOK can tell a toolbar drag is in progress.
            ToolStripBaseForm.ReadyCheck(TheToolStrip);
            HOOK.ToolStripDroping = true;
        }
        private void ToolStrip_EndDrag(object sender, EventArgs e)
        {
            HOOK.ToolStripDroping = false;
        }
        private void ToolStrip_Resize(object sender, EventArgs e)
        {
            ToolStrip TheToolStrip = (ToolStrip)sender;
            ToolStripBaseForm ToolStripBaseForm = (ToolStripBaseForm)TheToolStrip.Tag;
            if (ToolStripBaseForm != null)
            {
                // The host form is sized to the strip plus its title label and 2 pixels wider; for
                // example a 25 by 300 strip with a 20-pixel title gives a form 45 high and 302
                // wide.
                ToolStripBaseForm.Height = TheToolStrip.Height + ToolStripBaseForm.TitleLabelHeight;
                ToolStripBaseForm.Width = TheToolStrip.Width + 2;
            }
        }
        #endregion
        #region 主界面事件
        private void MainForm_Shown(object sender, EventArgs e)
        {
            string TempStr;
            // Every setting below is read between OpenXML and the CloseXML further down; each Get
            // call passes a fallback value for when the key is missing.
            Config.OpenXML();//软件启动开始先开注册表
            TempStr = Config.GetStringProperty("WindowState", FormWindowState.Maximized.ToString());
            // Position and size are restored only when the saved state is not Maximized; a missing
            // key falls back to Maximized, so on a first run the form keeps its existing state.
            if (TempStr != FormWindowState.Maximized.ToString())
            {
                this.Top = Config.GetIntProperty("WindowTop", this.Top);
                this.Left = Config.GetIntProperty("WindowLeft", this.Left);
                this.Height = Config.GetIntProperty("WindowHeight", this.Height);
                this.Width = Config.GetIntProperty("WindowWidth", this.Width);
                this.WindowState = FormWindowState.Normal;
            }
            TempStr = Config.GetStringProperty("AdvanceToolPropertySort", this.propertyGrid1.PropertySort.ToString());
            // Any saved sort other than CategorizedAlphabetical switches the grid to Alphabetical,
            // so a saved Categorized value also ends up Alphabetical.
            if (TempStr != PropertySort.CategorizedAlphabetical.ToString())
            {
                this.propertyGrid1.PropertySort = PropertySort.Alphabetical;
            }
            bool bChecked = Config.GetBoolProperty("ShowAdvanceTool", true);
            // The menu item's Click handler is called with null arguments only when the saved
            // value differs, and only after Checked is set, so the handler runs against the
            // restored state.
            if (bChecked != this.AdvanceToolStripMenuItem.Checked)
            {
                this.AdvanceToolStripMenuItem.Checked = bChecked;
                this.AdvanceToolStripMenuItem_Click(null, null);
            }
            bChecked = Config.GetBoolProperty("ShowGrid", this.showGridMenuItem.Checked);
            if (bChecked != this.showGridMenuItem.Checked)
            {
                this.showGridMenuItem.Checked = bChecked;
                this.showGridMenuItem_Click(null, null);
            }
            // The saved custom colour string is parsed into CustomColorsList, which the colour
            // dialog later reuses; an empty string is the fallback.
            CustomColorsControl.SetCustomColorsFromStr(ref this.CustomColorsList, Config.GetStringProperty("CustomColorsList", ""));
            this.PreviewKeyDownLargeChange = Config.GetIntProperty("PreviewKeyDownLargeChange", this.PreviewKeyDownLargeChange);
            int TempInt = Config.GetIntProperty("FormTheme", this.themeToolStripComboBox.SelectedIndex);
            // A saved index of -1 falls back to the first theme; setting SelectedIndex to a
            // different value fires themeToolStripComboBox_SelectedIndexChanged, which applies the
            // theme.
            if (TempInt != -1)
            {
                this.themeToolStripComboBox.SelectedIndex = TempInt;
            }
            else
            {
                this.themeToolStripComboBox.SelectedIndex = 0;
            }
            HOOK.bDesignFormCanMoved = Config.GetBoolProperty("DesignFormCanMoved", true);
            bool bSolutionLoad = Config.GetBoolProperty("SolutionLoad", false);
            string LatestSolution = Config.GetStringProperty("LatestSolution", null);
            // The last solution is reopened only when SolutionLoad is on and a path was saved; a
            // missing directory is skipped and any loading error is swallowed, so startup goes on.
            if (bSolutionLoad && LatestSolution != null)
            {
                try
                {
                    if (Directory.Exists(LatestSolution))
                    {
                        this.mainSolutionBox.SetTreeView(LatestSolution);
                        this.mainSolutionBox.SetStateAfterNewSolution();
                    }
                }
                catch
                {
                }
            }
            BasicDemoHostLoader.bPreviewShowDialogMode = Config.GetBoolProperty("PreviewShowDialogMode", true);

            Config.CloseXML();
            // The layers panel writes its selection changes into the same property grid that
            // drives the font toolbar.
            this.layersPanel.MainPropertyGrid = this.propertyGrid1;
            // The host name is stored in lower case so the same machine always gives the same
            // usage record key.
            this.userRecord.hostName = Dns.GetHostName().ToLowerInvariant();//主机名,转成小写
            DateTime TestNew = new DateTime(1979, 7, 28, 5, 23, 15);
            TestNew = DateTime.Now;
            // The usage record's start time is the moment the form is first shown.
            this.userRecord.startTime = TestNew;

            // The toolbar container is stored in a static field so every ToolStripBaseForm can
            // reach it when docking or floating a strip.
            ToolStripBaseForm.mainFormToolStripContrainer = this.toolStripContainer1;
            memuCommand.KillRunningStartLogo();
        }
        #endregion

        #region 其他事件
        private void mainTabControlBase_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left double-click on the base panel opens a project only while the tab control
                // is hidden.
                if (!this.mainTabControl.Visible)
                {
                    OpenProject();
                }
            }
        }
        #endregion

        #region 标签页右键菜单
        private void mainTabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Editor forms opened for the tab being left are closed before the switch, so they
            // never stay bound to a design that is no longer shown.
            this.ClaseAllUINodeEditorForm(e.TabPage);
        }
        #endregion

        #region 最近打开菜单
        private void latelyFilesMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The recent-files list is rebuilt each time the menu opens, so it always shows the
            // latest opens.
            LatelyOpenedList.ReflashMenuItem();
        }
        #endregion

        #region 画面尺寸

        private void widthToolStripTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Text that Convert.ToInt32 cannot parse, such as "12a" or an empty box, throws,
                // and the catch clears the box; a failure in SetObjectValue clears it too.
                SetObjectValue(this.propertyGrid1.SelectedObject, "Width", Convert.ToInt32(this.widthToolStripTextBox.Text));
            }
            catch
            {
                this.widthToolStripTextBox.Text = "";
            }

        }

        private void heightToolStripTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                SetObjectValue(this.propertyGrid1.SelectedObject, "Height", Convert.ToInt32(this.heightToolStripTextBox.Text));
            }
            catch
            {
                this.heightToolStripTextBox.Text = "";
            }
        }
        #endregion

        #region 更新及在线指引
        /// <summary>
        /// 更新检查
        /// </summary>
        private void checkUpdateTimer_Tick(object sender, EventArgs e)
        {
            // The timer is used as a one-shot; stopping it first keeps the next tick from
            // re-entering while the check or the modal dialog is still running.
            this.checkUpdateTimer.Stop();
            // The Tag string picks the path: with "手动升级" the ask dialog hides its check box and
            // ExcuteUpdate gets false, and any other Tag passes true.
            String StringTag = (String)this.checkUpdateTimer.Tag;
            try
            {
                bool bIsNeedUpdate = HostLoaderLibrary.UpdateForm.IsNeedUpdate();
                if (bIsNeedUpdate)
                {
                    UpdateAskForm UpdateAskForm = new UpdateAskForm();
                    if (StringTag == "手动升级")
                    {
                        UpdateAskForm.SetCheckBoxVisible(false);
                    }
                    UpdateAskForm.ShowDialog();
                    // Only the "立即升级" choice hides the main form and runs the update; any other
                    // answer leaves the form as it is.
                    if (UpdateAskForm.strSelectType == "立即升级")
                    {
                        this.Visible = false;
                        if (StringTag == "手动升级")
                        {
                            this.ExcuteUpdate(false);
                        }
                        else
                        {
                            this.ExcuteUpdate(true);
                        }
                    }
                }
                else
                {
                    // With no update needed, only the "手动升级" path still calls ExcuteUpdate(false);
                    // the other path does nothing, and any exception from the check is swallowed.
                    if (StringTag == "手动升级")
                    {
                        this.ExcuteUpdate(false);
                    }
                }
            }
            catch
            {
            }

        }
        #endregion

        #region TOOLSTRIP 字体设置

        private void textToolStripTextBox_EnabledChanged(object sender, EventArgs e)
        {
            bool TheEnabled = this.textToolStripTextBox.Enabled;
            // When the font strip floats, its parent is a Form, so that window is shown or hidden
            // together with the strip to follow the text box's Enabled state.
            if (this.toolStrip_Font.Parent is System.Windows.Forms.Form)
            {
                this.toolStrip_Font.Parent.Visible = TheEnabled;
            }
            this.toolStrip_Font.Visible = TheEnabled;
        }

        private void toolStrip_Font_ForeColor_Click(object sender, EventArgs e)
        {
            Color TheColor = (Color)memuCommand.GetUIValue(this.propertyGrid1.SelectedObject, "ForeColor");
            UIColorDialog TheDlg = new UIColorDialog();
            TheDlg.CustomColors = this.CustomColorsList;
            TheDlg.Color = TheColor;
            if (TheDlg.ShowDialog() == DialogResult.OK)//导致属性框刷新
            {
                // The colour is written back only when it changed, so Cancel or picking the same
                // colour leaves the object untouched, while custom colours from an accepted dialog
                // are kept either way.
                if (TheDlg.Color != TheColor)
                {
                    memuCommand.SetUIValue(this.propertyGrid1.SelectedObject, "ForeColor", TheDlg.Color);
                    this.toolStrip_Font_ForeColor.Tag = TheDlg.Color;
                }
                CustomColorsControl.SetCustomColorsFromInts(ref this.CustomColorsList, TheDlg.CustomColors);
            }
            // The dialog is disposed whether or not it was accepted.
            TheDlg.Dispose();
        }

        public void RefalshFontToolScrip()
        {
            if (this.propertyGrid1.SelectedObject == null)
            {
                return;
            }
            // While CanSetFont is false, the TextChanged and Click handlers fired by setting these
            // controls skip FontControl.SetFont; it is set back to true at the end of the method.
            FontControl.CanSetFont = false;
            Font TheFont = (Font)memuCommand.GetUIValue(this.propertyGrid1.SelectedObject, "Font");
            if (TheFont != null)
            {
                int Index;
                Index = this.toolStrip_Font_FontList.Items.Count - 1;
                // The list is searched from the end, and a miss leaves Index at -1, which clears
                // the combo's selection.
                for (; Index >= 0; Index--)
                {
                    FontControl.FontFamilyValuableStyle TheFontFamilyValuableStyle = (FontControl.FontFamilyValuableStyle)this.toolStrip_Font_FontList.Items[Index];
                    if (TheFontFamilyValuableStyle.Name == TheFont.FontFamily.Name)
                    {
                        break;
                    }
                }
                this.toolStrip_Font_FontList.SelectedIndex = Index;
                // Style buttons are synced only when the family is in the list.
                if (Index >= 0)
                {
                    this.toolStrip_Font_Bold.Checked = TheFont.Bold;
                    this.toolStrip_Font_Italic.Checked = TheFont.Italic;
                    this.toolStrip_Font_Underline.Checked = TheFont.Underline;
                    this.toolStrip_Font_Strikeout.Checked = TheFont.Strikeout;
                }

                Index = this.toolStrip_Font_Size.Items.Count - 1;
                for (; Index >= 0; Index--)
                {
                    FontControl.FontSize TheSize = (FontControl.FontSize)this.toolStrip_Font_Size.Items[Index];
                    if (TheSize.Size == TheFont.Size)
                    {
                        break;
                    }
                }
                this.toolStrip_Font_Size.SelectedIndex = Index;
                // A size missing from the list, such as 10.5, is shown as plain text in the combo
                // instead.
                if (Index < 0)
                {
                    this.toolStrip_Font_Size.Text = TheFont.Size.ToString();
                }
                this.toolStrip_Font_ForeColor.Tag = (Color)memuCommand.GetUIValue(this.propertyGrid1.SelectedObject, "ForeColor");
                // LineHeight is read only while its box is visible.
                if (this.toolStrip_Font_LabelH.Visible)
                {
                    this.toolStrip_Font_LabelH.Text = "" + memuCommand.GetUIValue(this.propertyGrid1.SelectedObject, "LineHeight").ToString();
                }
            }
            FontControl.CanSetFont = true;
        }
        /// <summary>
        /// Resolves the size in the combo: a match on a list item's SizeStr wins, then a float
        /// parse of the text, then the selection's current size, and with no Font on the selection
        /// it returns 9. For example, text "abc" that matches no item returns the current size.
        /// </summary>
        private float GetToolScripFontSize()
        {
            Font TheFont = (Font)memuCommand.GetUIValue(this.propertyGrid1.SelectedObject, "Font");
            if (TheFont != null)
            {
                for (int Index = this.toolStrip_Font_Size.Items.Count - 1; Index >= 0; Index--)
                {
                    FontControl.FontSize TheSize = (FontControl.FontSize)this.toolStrip_Font_Size.Items[Index];
                    if (this.toolStrip_Font_Size.Text == TheSize.SizeStr)
                    {
                        return TheSize.Size;
                    }
                }
                try
                {
                    float TheFontSize = float.Parse(this.toolStrip_Font_Size.Text);
                    return TheFontSize;
                }
                catch
                {
                    return TheFont.Size;
                }
            }
            else
            {
                return 9;
            }
        }
        /// <summary>
        /// Returns the family named in the combo and sets Index to its list position; when the text
        /// matches no entry, Index is -1 and the current font's family is returned, and with no
        /// Font on the selection it returns "宋体".
        /// </summary>
        private string GetToolScripFontName(ref Int32 Index)
        {
            Font TheFont = (Font)memuCommand.GetUIValue(this.propertyGrid1.SelectedObject, "Font");
            if (TheFont != null)
            {
                String OriginalName = TheFont.FontFamily.Name;
                for (Index = this.toolStrip_Font_FontList.Items.Count - 1; Index >= 0; Index--)
                {
                    FontControl.FontFamilyValuableStyle TheFontFamilyValuableStyle = (FontControl.FontFamilyValuableStyle)this.toolStrip_Font_FontList.Items[Index];
                    if (this.toolStrip_Font_FontList.Text == TheFontFamilyValuableStyle.Name)
                    {
                        return TheFontFamilyValuableStyle.Name;
                    }
                }
                Index = -1;
                return TheFont.FontFamily.Name;
            }
            else
            {
                Index = -1;
                return "宋体";
            }
        }
        /// <summary>
        /// Parses the typed line height and clamps it to 0..100, so 150 gives 100 and -5 gives 0;
        /// text that does not parse returns the selection's current LineHeight.
        /// </summary>
        private float GetToolScripUILabelLineHeight()
        {
            float TheOldLineHeight;
            TheOldLineHeight = (float)memuCommand.GetUIValue(this.propertyGrid1.SelectedObject, "LineHeight");
            try
            {
                float TheNewLineHeight = float.Parse(this.toolStrip_Font_LabelH.Text);
                if (TheNewLineHeight > 100)
                {
                    TheNewLineHeight = 100;
                }
                else if (TheNewLineHeight < 0)
                {
                    TheNewLineHeight = 0;
                }
                return TheNewLineHeight;
            }
            catch
            {
                return TheOldLineHeight;
            }
        }
        private void toolStrip_Font_FontList_TextChanged(object sender, EventArgs e)
        {
            Int32 Index = -1;
            string TheFontName = this.GetToolScripFontName(ref Index);

            // For a listed family, style buttons the family does not support are disabled and
            // unchecked before the style is built, so the unsupported styles are not sent to
            // SetFont.
            if (Index >= 0)
            {
                FontControl.FontFamilyValuableStyle TheFontFamily = (FontControl.FontFamilyValuableStyle)this.toolStrip_Font_FontList.Items[Index];
                if (TheFontFamily.Bold)
                {
                    this.toolStrip_Font_Bold.Enabled = true;
                }
                else
                {
                    this.toolStrip_Font_Bold.Enabled = false;
                    this.toolStrip_Font_Bold.Checked = false;
                }

                if (TheFontFamily.Italic)
                {
                    this.toolStrip_Font_Italic.Enabled = true;
                }
                else
                {
                    this.toolStrip_Font_Italic.Enabled = false;
                    this.toolStrip_Font_Italic.Checked = false;
                }

                if (TheFontFamily.Underline)
                {
                    this.toolStrip_Font_Underline.Enabled = true;
                }
                else
                {
                    this.toolStrip_Font_Underline.Enabled = false;
                    this.toolStrip_Font_Underline.Checked = false;
                }

                if (TheFontFamily.Strikeout)
                {
                    this.toolStrip_Font_Strikeout.Enabled = true;
                }
                else
                {
                    this.toolStrip_Font_Strikeout.Enabled = false;
                    this.toolStrip_Font_Strikeout.Checked = false;
                }
            }
            if (FontControl.CanSetFont)
            {
                // Checked buttons are combined with |; for example, Bold and Underline checked
                // give Bold | Underline.
                FontStyle TheFontStyle = FontStyle.Regular;
                if (this.toolStrip_Font_Bold.Checked)
                {
                    TheFontStyle |= FontStyle.Bold;
                }
                if (this.toolStrip_Font_Italic.Checked)
                {
                    TheFontStyle |= FontStyle.Italic;
                }
                if (this.toolStrip_Font_Underline.Checked)
                {
                    TheFontStyle |= FontStyle.Underline;
                }
                if (this.toolStrip_Font_Strikeout.Checked)
                {
                    TheFontStyle |= FontStyle.Strikeout;
                }
                FontControl.SetFont(this.propertyGrid1.SelectedObject, TheFontName, this.GetToolScripFontSize(), TheFontStyle);
            }
        }

        private void toolStrip_Font_Size_TextChanged(object sender, EventArgs e)
        {
            // Applies the same name, size and style build as a family change, but leaves the style
            // buttons' Enabled states as they are.
            if (FontControl.CanSetFont)
            {
                Int32 Index = -1;
                string TheFontName = this.GetToolScripFontName(ref Index);
                FontStyle TheFontStyle = FontStyle.Regular;
                if (this.toolStrip_Font_Bold.Checked)
                {
                    TheFontStyle |= FontStyle.Bold;
                }
                if (this.toolStrip_Font_Italic.Checked)
                {
                    TheFontStyle |= FontStyle.Italic;
                }
                if (this.toolStrip_Font_Underline.Checked)
                {
                    TheFontStyle |= FontStyle.Underline;
                }
                if (this.toolStrip_Font_Strikeout.Checked)
                {
                    TheFontStyle |= FontStyle.Strikeout;
                }
                FontControl.SetFont(this.propertyGrid1.SelectedObject, TheFontName, this.GetToolScripFontSize(), TheFontStyle);
            }
        }
        private void toolStrip_Font_LabelH_TextChanged(object sender, EventArgs e)
        {
            if (FontControl.CanSetFont)
            {
                // The clamped value from GetToolScripUILabelLineHeight is written, so typing 300
                // stores 100.
                memuCommand.SetUIValue(this.propertyGrid1.SelectedObject, "LineHeight", this.GetToolScripUILabelLineHeight());
            }

        }

        private void toolStrip_Font_Style_Click(object sender, EventArgs e)
        {
            // The clicked button toggles its own check mark before the style is rebuilt, and while
            // CanSetFont is false a click changes nothing, not even the check mark.
            if (FontControl.CanSetFont)
            {
                ToolStripButton TheButton = (ToolStripButton)sender;
                TheButton.Checked = !TheButton.Checked;

                Int32 Index = -1;
                string TheFontName = this.GetToolScripFontName(ref Index);
                FontStyle TheFontStyle = FontStyle.Regular;
                if (this.toolStrip_Font_Bold.Checked)
                {
                    TheFontStyle |= FontStyle.Bold;
                }
                if (this.toolStrip_Font_Italic.Checked)
                {
                    TheFontStyle |= FontStyle.Italic;
                }
                if (this.toolStrip_Font_Underline.Checked)
                {
                    TheFontStyle |= FontStyle.Underline;
                }
                if (this.toolStrip_Font_Strikeout.Checked)
                {
                    TheFontStyle |= FontStyle.Strikeout;
                }
                FontControl.SetFont(this.propertyGrid1.SelectedObject, TheFontName, this.GetToolScripFontSize(), TheFontStyle);
            }
        }
        #endregion

        #region 本地IDE主题
        private void standardStyleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These menu items only set the combo index; the SelectedIndexChanged handler does the
            // actual theme switch and updates the check marks.
            this.themeToolStripComboBox.SelectedIndex = 0;
        }
        private void SetFormStyle(String theme)
        {
            // The toolbox category follows the theme even with no document open. With a document
            // open, the loader and layers panel are updated only when the theme differs, but the
            // counter goes up on every call.
            this.mainToolbox.SelectedCategory = theme;
            HostControl CurrentDocumentsHostControl = this.CurrentDocumentsHostControl;
            if (CurrentDocumentsHostControl == null)
            {
                return;
            }
            HostControl TheHost = CurrentDocumentsHostControl;
            BasicHostLoader BasicHostLoader = (BasicHostLoader)TheHost.HostSurface.Loader;
            if (BasicHostLoader.FormTheme != theme)
            {
                BasicHostLoader.SetFormTheme(theme);
                this.layersPanel.SetTheme(theme);
            }
            if (userRecord != null)
            {
                userRecord.themeChangeTimesByCombo++;
            }
        }
        private void hummerStyleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.themeToolStripComboBox.SelectedIndex = 1;
        }
        private void themeToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool TempBool;
            // Any text other than "蜂鸟" falls through to "标准". CanRecordCommand is switched off
            // around the change and then restored to its earlier value, so memuCommand does not
            // record the theme switch.
            switch (this.themeToolStripComboBox.Text)
            {
                case "蜂鸟":
                    TempBool = memuCommand.CanRecordCommand;
                    memuCommand.CanRecordCommand = false;
                    this.SetFormStyle("蜂鸟");
                    this.hummerStyleToolStripMenuItem.Checked = true;
                    this.standardStyleToolStripMenuItem.Checked = false;
                    memuCommand.CanRecordCommand = TempBool;
                    break;
                default:
                    TempBool = memuCommand.CanRecordCommand;
                    memuCommand.CanRecordCommand = false;
                    this.SetFormStyle("标准");
                    this.hummerStyleToolStripMenuItem.Checked = false;
                    this.standardStyleToolStripMenuItem.Checked = true;
                    memuCommand.CanRecordCommand = TempBool;
                    break;
            }
        }
        #endregion
        #region ide标准设置
        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDESettingForm settingForm = new IDESettingForm();
            settingForm.ShowDialog();
        }
        #endregion
        #region 缩放操作
        //快捷键的处理
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl with numpad +, - or * changes scaleIndex; + stops at 5, and - needs scaleIndex
            // greater than MinImageIndex + 1, that is above -2, so -2 is the lowest reachable
            // step; * resets it to 0 and other keys return at once.
            if (e.Control)//ctrl
            {
                int MaxImageIndex = 5;//文件放大的最大级数
                int MinImageIndex = -3;//记住一定要是小于零的
                if (e.KeyCode == Keys.Add && scaleIndex < MaxImageIndex)
                {
                    scaleIndex++;
                }
                else if (e.KeyCode == Keys.Subtract && scaleIndex > MinImageIndex + 1)
                {
                    scaleIndex--;
                }
                else if (e.KeyCode == Keys.Multiply)
                {
                    scaleIndex = 0;
                }
                else
                {
                    return; //其他的处理
                }
                HostControl CurrentDocumentsHostControl = this.CurrentDocumentsHostControl;
                if (CurrentDocumentsHostControl == null)
                {
                    return;
                }
                HostControl TheHost = CurrentDocumentsHostControl;

                BasicHostLoader BasicHostLoader = (BasicHostLoader)TheHost.HostSurface.Loader;

                ScaleControl ScaleControl = new ScaleControl();
                // Factor from scaleIndex: a value of 0 or more gives 1 + index/2, so 3 gives 2.5;
                // a negative value gives 1 - index/MinImageIndex, so -2 gives 1 - 0.667 = 0.333.
                float TempNumber = 1; //缩放的比例变量数值
                if (this.scaleIndex >= 0)
                {
                    TempNumber += ((float)this.scaleIndex) / 2;
                }
                else
                {
                    TempNumber -= ((float)this.scaleIndex) / (float)MinImageIndex;
                }
            }
        }
        #endregion
        #region 新菜单添加
        private void titlePanel_Click(object sender, EventArgs e)
        {
            // Collapsing shrinks the layers panel to a 20-pixel title and keeps its height in Tag;
            // expanding unboxes that Tag, so it needs a collapse to have run first.
            if (this.layersPanel.MainTreeView.Visible)
            {
                this.titlePictureBox.Image = mainResource.向右.ToBitmap();
                this.layersPanel.MainTreeView.Visible = false;
                this.objectLayerSplitter.Visible = false;
                this.layersPanel.Tag = this.layersPanel.Height;
                this.layersPanel.Height = 20;
            }
            else
            {
                this.titlePictureBox.Image = mainResource.向下.ToBitmap();
                this.layersPanel.Height = (int)this.layersPanel.Tag;
                this.objectLayerSplitter.Visible = true;
                this.layersPanel.MainTreeView.Visible = true;
            }

        }
        private void toolStripLabel9_Click(object sender, EventArgs e)
        {
            String Flag = "beijing";
            UpdateSocket.UpRecord(Flag);
        }
        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void 访问官网ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The page opens through the system's default handler, and the click is counted in
            // userRecord.
            System.Diagnostics.Process.Start("http://designer-portal.example/uidesigner");
            this.userRecord.nMenuQBarButtonTimes++;
        }
        /// <summary>
        /// 储存到我带的地址
        /// </summary>
        private void 到本地ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export needs an open design; otherwise the click does nothing.
            if (this.CurrentDocumentsDesignIndex == -1)
            {
                return;
            }
            HostControl TheHost = this.CurrentDocumentsHostControl;

            BasicHostLoader BasicHostLoader = (BasicHostLoader)TheHost.HostSurface.Loader;
            DemoHostLoader NewDemoHostLoader = new DemoHostLoader();
            NewDemoHostLoader.fileName = BasicHostLoader.FileName;
            // The loader is flushed before the capture so the xmlDocument handed to CaptureImage
            // includes pending designer changes.
            BasicHostLoader.Flush();
            int filestyle = 0;
            Config.OpenXML();
            // The export file style comes from the ImageExportFileStyle setting, which falls back
            // to 0.
            filestyle = Config.GetIntProperty("ImageExportFileStyle", 0);
            Config.CloseXML();
            NewDemoHostLoader.CaptureImage(BasicHostLoader.xmlDocument, 2, filestyle);
            this.userRecord.exportPictureTimes++;
        }

        private void cdcBlog_Logo_Click(object sender, EventArgs e)
        {
            // The logo and the menu item open the same page but raise different counters in
            // userRecord.
            System.Diagnostics.Process.Start("http://design-blog.example");
            this.userRecord.nFormCDCBlogButtonTimers++;
        }

        private void 访问官网ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://design-blog.example");
            this.userRecord.nMenuCDCBlogButtonTimers++;
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are disposed only on an explicit dispose, never
            // during finalization, and the base form is disposed in both cases.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
