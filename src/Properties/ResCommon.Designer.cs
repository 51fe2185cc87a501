namespace Common.Properties
{
    /// <summary>
    /// 强类型资源类：ResCommon.resx 中的文字
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ResCommon
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Common.Properties.ResCommon", typeof(ResCommon).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 设置查询方式窗口中两种查询方式的说明
        /// </summary>
        internal static string label2
        {
            get { return ResourceManager.GetString("label2"); }
        }
    }
}
