// 命名空间 RightManage：操作员权限；FrmD_InputLib 只 using 它，不用其中的类
namespace RightManage
{
}
