using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace HostLoaderLibrary
{
    /// <summary>
    /// 管理所有打开文档的设计界面：新建或打开一个文档时创建设计界面，并把主窗体加入的服务
    /// （工具箱IToolboxService、属性表PropertyGrid）和名称创建服务提供给每个设计界面
    /// </summary>
    public class HostSurfaceManager : DesignSurfaceManager
    {
        public HostSurfaceManager()
            : base()
        {
            this.AddService(typeof(INameCreationService), new NameCreationService());
        }

        protected override DesignSurface CreateDesignSurfaceCore(IServiceProvider parentProvider)
        {
            return new HostSurface(parentProvider);
        }

        public void AddService(Type type, object serviceInstance)
        {
            this.ServiceContainer.AddService(type, serviceInstance);
        }

        // 新建一个文档：根组件为rootComponentType，界面风格为theme
        public HostControl GetNewHost(Type rootComponentType, LoaderType loaderType, string theme)
        {
            return GetNewHost(new BasicHostLoader(rootComponentType, theme));
        }

        // 打开一个.uid文件
        public HostControl GetNewHost(string fileName)
        {
            return GetNewHost(new BasicHostLoader(fileName));
        }

        private HostControl GetNewHost(BasicHostLoader basicHostLoader)
        {
            HostSurface hostSurface = (HostSurface)this.CreateDesignSurface();
            hostSurface.Loader = basicHostLoader;
            hostSurface.BeginLoad(basicHostLoader);
            // 装载失败（文件不存在或格式错误）时抛出，调用者不会为它建立Tab页
            if (!hostSurface.IsLoaded)
            {
                string message = "";
                foreach (object error in basicHostLoader.loadErrors)
                {
                    message += (error is Exception ? ((Exception)error).Message : error.ToString()) + "\n";
                }
                hostSurface.Dispose();
                throw new InvalidOperationException(message);
            }
            return new HostControl(hostSurface);
        }
    }
}
