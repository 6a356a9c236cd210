using System.ComponentModel.Design;
using System.Reflection;
using System.Windows.Forms;

namespace HostLoaderLibrary
{
    /// <summary>
    /// Tab页中承载设计界面的控件。层次为：HostControl.Controls[0]是设计界面的视图，
    /// 视图的Controls[0]是放置窗体的面板，面板的Controls[0]是被设计的根窗体(UIForm)
    /// </summary>
    public class HostControl : UserControl
    {
        private HostSurface _hostSurface;

        public HostControl(HostSurface hostSurface)
        {
            _hostSurface = hostSurface;
            Control view = (Control)hostSurface.View;
            view.Dock = DockStyle.Fill;
            view.Parent = this;
            view.Visible = true;
            // 放置根窗体的面板排到视图的第一位（同时让它在停靠时最后排布，填充其余空间）
            Control rootControl = this.DesignerHost.RootComponent as Control;
            if (rootControl != null && rootControl.Parent != null && rootControl.Parent.Parent == view)
            {
                view.Controls.SetChildIndex(rootControl.Parent, 0);
            }
            // Windows 的视图是普通控件，点选时得到焦点，按键经它的 PreviewKeyDown 微移选中的控件；Mono 的视图是 UserControl，
            // 点选不给它焦点，给它焦点时它又交给根窗体：选中改变（点选）时让根窗体得到焦点，根窗体的按键交给视图的
            // PreviewKeyDown，方向键不再移动焦点
            if (view is ContainerControl && rootControl != null)
            {
                ((ISelectionService)hostSurface.GetService(typeof(ISelectionService))).SelectionChanged += delegate { rootControl.Focus(); };
                MethodInfo onPreviewKeyDown = typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                rootControl.PreviewKeyDown += delegate(object sender, PreviewKeyDownEventArgs e)
                {
                    e.IsInputKey = e.KeyCode >= Keys.Left && e.KeyCode <= Keys.Down;
                    onPreviewKeyDown.Invoke(view, new object[] { e });
                };
            }
        }

        public HostSurface HostSurface
        {
            get { return _hostSurface; }
        }

        public IDesignerHost DesignerHost
        {
            get { return (IDesignerHost)_hostSurface.GetService(typeof(IDesignerHost)); }
        }

        // 设计界面的视图
        public Control HostSurfaceControl
        {
            get { return (Control)_hostSurface.View; }
        }
    }
}
