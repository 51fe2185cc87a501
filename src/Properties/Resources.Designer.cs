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

        /// <summary>
        /// 工行
        /// </summary>
        internal static global::System.Drawing.Bitmap 工行
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("工行"); }
        }

        /// <summary>
        /// 建行
        /// </summary>
        internal static global::System.Drawing.Bitmap 建行
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("建行"); }
        }

        /// <summary>
        /// 农行
        /// </summary>
        internal static global::System.Drawing.Bitmap 农行
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("农行"); }
        }

        /// <summary>
        /// 中行
        /// </summary>
        internal static global::System.Drawing.Bitmap 中行
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("中行"); }
        }

        /// <summary>
        /// 其它
        /// </summary>
        internal static global::System.Drawing.Bitmap 其它
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("其它"); }
        }

        /// <summary>
        /// 银行_光大
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_光大
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_光大"); }
        }

        /// <summary>
        /// 银行_广发
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_广发
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_广发"); }
        }

        /// <summary>
        /// 银行_华夏
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_华夏
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_华夏"); }
        }

        /// <summary>
        /// 银行_交通
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_交通
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_交通"); }
        }

        /// <summary>
        /// 银行_民生
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_民生
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_民生"); }
        }

        /// <summary>
        /// 银行_浦发
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_浦发
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_浦发"); }
        }

        /// <summary>
        /// 银行_深发
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_深发
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_深发"); }
        }

        /// <summary>
        /// 银行_信合
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_信合
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_信合"); }
        }

        /// <summary>
        /// 银行_兴业
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_兴业
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_兴业"); }
        }

        /// <summary>
        /// 银行_邮政
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_邮政
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_邮政"); }
        }

        /// <summary>
        /// 银行_招商
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_招商
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_招商"); }
        }

        /// <summary>
        /// 银行_中信
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_中信
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_中信"); }
        }

        /// <summary>
        /// 银行_平安
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_平安
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_平安"); }
        }

        /// <summary>
        /// 银行_支付宝
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_支付宝
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_支付宝"); }
        }

        /// <summary>
        /// 银行_支票
        /// </summary>
        internal static global::System.Drawing.Bitmap 银行_支票
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("银行_支票"); }
        }
    
        /// <summary>
        /// 库存增加
        /// </summary>
        internal static global::System.Drawing.Bitmap 库存增加
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("库存增加"); }
        }

        /// <summary>
        /// 开单参考库存库类型：本柜台
        /// </summary>
        internal static string String_本柜台
        {
            get { return ResourceManager.GetString("String_本柜台"); }
        }
    }
}
