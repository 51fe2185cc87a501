using System.Drawing;

namespace Frame
{
    /// <summary>
    /// 界面用色
    /// </summary>
    public static class global_Color
    {
        /// <summary>
        /// 警示色：已过有效期的库存行
        /// </summary>
        public static Color BoiledColor = Color.Red;
    }
}
