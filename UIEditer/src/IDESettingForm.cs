/*
 * Edits IDE options in a dialog. The tree on the left chooses which tab page is shown, and the
 * pages hold choices for the startup project, design-window dragging, update checks, preview mode
 * and the default image export format. When the form is shown, values come from Config and from
 * static flags on BasicDemoHostLoader and HOOK. OK writes the choices back to both, and Cancel
 * only closes the form.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using ControlLibrary;
using HostLoaderLibrary;
using ToolboxLibrary;
using PropertyLibrary;
using PictureLibrary;
using SolutionManager;
using TemplateManager;
using GetScreenColor;
namespace UIEditer
{
    public partial class IDESettingForm : Form
    {
        /// <summary>
        /// Export format code: 0 is JPG, 1 is BMP and 2 is PNG. The same numbers are stored under
        /// ImageExportFileStyle.
        /// </summary>
        private int nImageExportFileSytle;
        public IDESettingForm()
        {
            InitializeComponent();
        }
        private void IDESettingForm_Load(object sender, EventArgs e)
        {
            
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void IDESettingForm_Shown(object sender, EventArgs e)
        {
            // The settings file opens here and closes in FormClosed. OK opens it again for its
            // writes: under Mono the button's DialogResult closes the form before Click runs.
            Config.OpenXML();
            // If a key is missing, the given default is used: loading the latest project is off,
            // and automatic update checks are on.
            bool isLatestLoadSolution = Config.GetBoolProperty("SolutionLoad",false);
            bool isAutoUpdate = Config.GetBoolProperty("AutoUpdate", true);            
            this.settingTreeView.ExpandAll();

            // Preview mode and dragging are read from the static flags rather than from the file,
            // so the dialog shows the current session state.
            showDialogRadioButton.Checked = BasicDemoHostLoader.bPreviewShowDialogMode;          
            showRadioButton.Checked = !BasicDemoHostLoader.bPreviewShowDialogMode;
            canMoveCheckBox.Checked = HOOK.bDesignFormCanMoved;
            autoUpdateCheckBox.Checked = isAutoUpdate;
            latestRadioButton.Checked = isLatestLoadSolution;
            nullRadioButton.Checked = !isLatestLoadSolution;         
            // This radio button is hidden, but it is still kept opposite to the check box.
            canNotMoveRadioButton.Checked = !HOOK.bDesignFormCanMoved;

            nImageExportFileSytle = Config.GetIntProperty("ImageExportFileStyle",0);
            // Any stored value other than 1 or 2 selects JPG. For example, a stored 7 shows JPG,
            // just as 0 does.
            switch (nImageExportFileSytle)
            { 
                case 0:
                default:
                    jpgRadioButton.Checked = true;
                    break;
                case 1:
                    bmpRadioButton.Checked = true;
                    break;
                case 2:
                    pngRadioButton.Checked = true;
                    break;
            }         
        }
        private void settingTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selectedTreeNode = this.settingTreeView.SelectedNode;
            if (selectedTreeNode == null)
            {
                return;
            }
            // Nodes are matched by their displayed text, not their Name, so renaming a node's text
            // means changing these cases too. The parent 环境 node matches neither case and leaves
            // the current tab in place.
            switch (selectedTreeNode.Text)
            {
                case "常规":
                    this.tabControl1.SelectedTab = previewModeTabPage;
                    break;
                case "导出图片":
                    this.tabControl1.SelectedTab = imageExportTabPage;
                    break;
            }
        }
        private void okButton_Click(object sender, EventArgs e)
        {
            Config.OpenXML();
            // Each static flag is set along with its stored string, so code that reads the static
            // fields sees the new value without rereading the file.
            BasicDemoHostLoader.bPreviewShowDialogMode = this.showDialogRadioButton.Checked;
            // bool.ToString() stores "True" or "False".
            Config.SetProperty("PreviewShowDialogMode", this.showDialogRadioButton.Checked.ToString());
            Config.SetProperty("AutoUpdate", this.autoUpdateCheckBox.Checked.ToString());
            Config.SetProperty("SolutionLoad", this.latestRadioButton.Checked.ToString());
            HOOK.bDesignFormCanMoved = canMoveCheckBox.Checked;
            Config.SetProperty("DesignFormCanMoved", this.canMoveCheckBox.Checked.ToString());
            // The code saved is whatever the format radio handlers last recorded; the buttons are
            // not read again here.
            Config.SetProperty("ImageExportFileStyle", this.nImageExportFileSytle.ToString());               
            Config.CloseXML();
        }
        private void IDESettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with the OpenXML call in the Shown handler.
            Config.CloseXML();
        }
        /// <summary>
        /// Handler for the JPG button.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            nImageExportFileSytle = 0;
        }
        private void bmpRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            nImageExportFileSytle = 1;
        }
        private void pngRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            nImageExportFileSytle = 2;
        }       
        private void showDialogRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
