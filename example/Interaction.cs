/*
 * Keeps one select-goods window and hands it out again: GetWindows_SelectGoods makes a new one
 * when none exists or it was disposed, otherwise resets the existing one; RefreshTree_SelectGoods
 * refreshes its tree only if it exists; ShowAction just prints the kind.
 */
using System;
using Common;

namespace Example
{
    /// <summary>
    /// 宿主交给库的调用（global_Set.IInteraction）：一个共用的选择商品窗口
    /// </summary>
    internal class Interaction : Frame.IInteraction
    {
        private FrmD_SelectGoodsX _frm;

        public FrmD_SelectGoodsX GetWindows_SelectGoods()
        {
            if (_frm == null || _frm.IsDisposed)
            {
                _frm = new FrmD_SelectGoodsX();
            }
            else
            {
                _frm._Do_恢复窗口参数初始值();
            }
            return _frm;
        }

        public void RefreshTree_SelectGoods()
        {
            _frm?._Refresh_商品树();
        }

        public void ShowAction(string strActionKind)
        {
            Console.WriteLine("动作: " + strActionKind);
        }
    }
}
