using System.Windows.Forms;

namespace SolutionManager
{
    /// <summary>
    /// 项目面板的工具栏：没有拖动柄，不画渐变背景和边框，背景就是BackgroundImage
    /// </summary>
    class ButtonPanel : ToolStrip
    {
        public ButtonPanel()
        {
            this.GripStyle = ToolStripGripStyle.Hidden;
            this.Renderer = new ButtonPanelRenderer();
        }

        class ButtonPanelRenderer : ToolStripProfessionalRenderer
        {
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
            }
        }
    }
}
