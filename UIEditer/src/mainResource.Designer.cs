namespace UIEditer
{
    /// <summary>
    /// 强类型资源类（mainResource.resx）。
    /// </summary>
    internal class mainResource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("UIEditer.mainResource", typeof(mainResource).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg"); }
        }

        internal static System.Drawing.Bitmap dalrivik_logo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dalrivik_logo"); }
        }

        internal static System.Drawing.Icon 向右
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("向右"); }
        }

        internal static System.Drawing.Icon 向下
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("向下"); }
        }
    }
}
