// 命名空间 Lib.*、Function、MyControl、MyDB、SP、ParaEx、DataLimit、Rights：商品组的窗口只 using 它们，
// 不用其中的类（clsLoginSN_單據 在 Lib.Model）
namespace Lib.SQLServerDAL
{
}

namespace Lib.Frame
{
}

namespace Lib.Helper
{
}

namespace Function
{
}

namespace MyControl
{
}

namespace MyDB
{
}

namespace SP
{
}

namespace ParaEx
{
}

namespace DataLimit.DataLimit_CXLRB
{
}

namespace Rights.Right
{
}

// 第三方的命名空间 VelneVio（混淆器）、DevComponents.AdvTree、DevComponents.DotNetBar.Rendering：
// 选择商品和 Rule_公共付款 只 using 它们；空命名空间不进引用的程序集，所以放在这里
namespace VelneVio
{
}

namespace DevComponents.AdvTree
{
}

namespace DevComponents.DotNetBar.Rendering
{
}
