namespace Frame
{
    /// <summary>
    /// 宿主程序交给本库的调用（global_Set.IInteraction）：共用的选择商品窗口、刷新它的分类树、模块按钮上的动作
    /// </summary>
    public interface IInteraction
    {
        /// <summary>
        /// 宿主共用的选择商品窗口
        /// </summary>
        Common.FrmD_SelectGoodsX GetWindows_SelectGoods();

        /// <summary>
        /// 商品分类改动后，刷新共用选择商品窗口的分类树
        /// </summary>
        void RefreshTree_SelectGoods();

        /// <summary>
        /// Frm_ActionForm 播放动作 strActionKind 时，宿主在对应的模块按钮上显示它
        /// </summary>
        void ShowAction(string strActionKind);
    }
}
