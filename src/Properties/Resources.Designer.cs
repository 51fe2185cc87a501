namespace Common.Properties
{
    /// <summary>
    /// 强类型资源类：Resources.resx 中的图片（原图不在，为空白占位图）
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Common.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 仓库图片1
        /// </summary>
        internal static global::System.Drawing.Bitmap 仓库图片1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("仓库图片1"); }
        }

        /// <summary>
        /// 仓库图片2
        /// </summary>
        internal static global::System.Drawing.Bitmap 仓库图片2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("仓库图片2"); }
        }

        /// <summary>
        /// 仓库图片3
        /// </summary>
        internal static global::System.Drawing.Bitmap 仓库图片3
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("仓库图片3"); }
        }

        /// <summary>
        /// 仓库图片4
        /// </summary>
        internal static global::System.Drawing.Bitmap 仓库图片4
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("仓库图片4"); }
        }

        /// <summary>
        /// 仓库图片5
        /// </summary>
        internal static global::System.Drawing.Bitmap 仓库图片5
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("仓库图片5"); }
        }

        /// <summary>
        /// 仓库图片6
        /// </summary>
        internal static global::System.Drawing.Bitmap 仓库图片6
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("仓库图片6"); }
        }
    }
}
