// 命名空间 Lib.*、MyControl、MyDB、SP、ParaEx、DataLimit、Rights：商品组的窗口只 using 它们，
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
