using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 一个设计文档的设计界面，带有菜单命令服务（剪切、对齐、锁定等命令通过它执行）
    /// </summary>
    public class HostSurface : DesignSurface
    {
        private BasicDesignerLoader _loader;
        private MenuCommandService menuCommandService;

        public HostSurface(IServiceProvider parentProvider)
            : base(parentProvider)
        {
            // 设计器在装载时向菜单命令服务登记命令，所以要在装载之前加入
            menuCommandService = new MenuCommandService(this);
            this.ServiceContainer.AddService(typeof(IMenuCommandService), menuCommandService);
            new LayoutMenuCommands(this).AddTo(menuCommandService);
            // 网格由 UIForm 按 IsDrawGrid 画出；Mono 的窗体设计器按设计器选项 DrawGrid 另画一层网格，这里关掉它
            this.ServiceContainer.AddService(typeof(IDesignerOptionService), new DesignerOptions());

            IComponentChangeService componentChangeService = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
            componentChangeService.ComponentAdded += new ComponentEventHandler(componentChangeService_ComponentAdded);
            componentChangeService.ComponentRename += new ComponentRenameEventHandler(componentChangeService_ComponentRename);
        }

        public BasicDesignerLoader Loader
        {
            get { return _loader; }
            set { _loader = value; }
        }

        // 菜单命令服务释放时要从设计界面取得选择服务，所以在设计界面释放服务之前先释放它
        protected override void Dispose(bool disposing)
        {
            if (disposing && menuCommandService != null)
            {
                this.ServiceContainer.RemoveService(typeof(IMenuCommandService));
                menuCommandService.Dispose();
                menuCommandService = null;
            }
            base.Dispose(disposing);
        }

        // Mono的Control.Name（ToolStripItem.Name）不会取组件在设计界面中的名字，这里使两者一致
        private void componentChangeService_ComponentAdded(object sender, ComponentEventArgs e)
        {
            SetName(e.Component, e.Component.Site.Name);
        }

        private void componentChangeService_ComponentRename(object sender, ComponentRenameEventArgs e)
        {
            SetName(e.Component, e.NewName);
        }

        private class DesignerOptions : IDesignerOptionService
        {
            public object GetOptionValue(string pageName, string valueName) { return valueName == "DrawGrid" ? (object)false : null; }
            public void SetOptionValue(string pageName, string valueName, object value) { }
        }

        private static void SetName(object component, string name)
        {
            if (component is Control)
            {
                ((Control)component).Name = name;
            }
            else if (component is ToolStripItem)
            {
                ((ToolStripItem)component).Name = name;
            }
        }
    }
}
