/*
 * Button click handlers in a region named as not in use. Each one reads its inputs from the button
 * itself: its Text chooses the action, and its Tag or AutoSize carries the values. One handler
 * saves every open page, one passes custom colors in or out through Tag, and one refreshes menu
 * and toolbar state.
 */
using System;
using System.Windows.Forms; 
using ControlLibrary;
using HostLoaderLibrary;
using SolutionManager;

namespace UIEditer
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        #region 暂时不用



        /// <summary>
        /// YesNoSelect starts as "empty". At the first unsaved page the user is asked once, and the
        /// answer then applies to all later unsaved pages: "yes" saves them without asking, "no"
        /// skips them. Pages with a file name are always saved. For example, with [saved, unsaved,
        /// unsaved] and a Yes answer, all three are saved and one question is shown.
        /// </summary>
        private void assistUpdateFormButton_Click(object sender, EventArgs e)
        {
            //保存刷新过的UI工程文件

            string YesNoSelect = "empty";
            for (int i = 0; i < this.mainTabControl.TabPages.Count; i++)
            {
                TabControlPagesTag tag = (TabControlPagesTag)this.mainTabControl.TabPages[i].Tag;
                HostControl hostControl = (HostControl)this.mainTabControl.TabPages[i].Controls[0];

                BasicHostLoader loader = (BasicHostLoader)hostControl.HostSurface.Loader;
                string name = loader.GetCurrentFileName();
                if (name.Equals("") && YesNoSelect == "empty")
                {
                    DialogResult res = MessageBox.Show("系统检测到还有新建文件尚未保存，是否需要先保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                   
                    if (res == DialogResult.Yes)
                    {
                        YesNoSelect = "yesShowMessageBox";

                        string oldpath = tag.path + "";
                        // Notes are saved before the loader saves, and the dialog starts in the
                        // solution folder, as in SaveProject.
                        SaveAllUINode(this.mainTabControl.TabPages[i]);
                        ((BasicHostLoader)hostControl.HostSurface.Loader).SaveDlgInitialDirectory = mainSolutionBox.GetSolutionPath();
                        loader.Save();

                        if (oldpath.ToLower() != (tag.path + "").ToLower())
                        {
                            LatelyOpenedList.Add(tag.path);
                        }

                    }
                    else
                    {
                        YesNoSelect = "noShowMessageBox";
                    }
                }

                else if ((name.Equals("") && YesNoSelect == "yesShowMessageBox") || !name.Equals(""))
                {
                    string oldpath = tag.path + "";
                    SaveAllUINode(this.mainTabControl.TabPages[i]);

                    ((BasicHostLoader)hostControl.HostSurface.Loader).SaveDlgInitialDirectory = mainSolutionBox.GetSolutionPath();
                    loader.Save();

                    if (oldpath.ToLower() != (tag.path + "").ToLower())
                    {
                        LatelyOpenedList.Add(tag.path);
                    }
                }

            }
            
        }

        private void assistPropertyLibraryButton_Click(object sender, EventArgs e)
        {
            //自定义颜色的相关操作

            Button bt = (Button)sender;
            // The button's Text chooses the direction. "获取自定义颜色" puts CustomColorsList into Tag
            // for the caller to read, and "设置自定义颜色" loads the int[] in Tag into CustomColorsList
            // by ref. Any other text does nothing.
            switch (bt.Text)
            {
                case ("获取自定义颜色"):
                    {
                        bt.Tag = CustomColorsList;
                        break;
                    }
                case ("设置自定义颜色"):
                    {
                        CustomColorsControl.SetCustomColorsFromInts(ref CustomColorsList, (int[])bt.Tag);
                        break;
                    }
            }
        }

        private void assistMenuCommandButton_Click(object sender, EventArgs e)
        {

            Button bt = (Button)sender;

            // The switch reads assistMenuCommandButton's own Text, not sender's. The undo state
            // comes in Tag as a bool and the redo state in AutoSize.
            switch (assistMenuCommandButton.Text)
            {
                case ("刷新撤销/恢复按钮状态"):
                    {
                        this.undoMenuItem.Enabled = (bool)this.assistMenuCommandButton.Tag;
                        this.toolStrip_File_Undo.Enabled = (bool)this.assistMenuCommandButton.Tag;

                        this.redoMenuItem.Enabled = this.assistMenuCommandButton.AutoSize;
                        this.toolStrip_File_Redo.Enabled = this.assistMenuCommandButton.AutoSize;

                        break;
                    }
                case ("刷新字体工具栏状态"):
                    {
                        RefalshFontToolScrip();
                        break;
                    }
                case ("打开响应设置窗口"):
                    {
                        OpenSettingEventForm();
                        break;
                    }
            }
        }

        #endregion
    }
}
