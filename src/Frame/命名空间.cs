// 命名空间 Frame.Command、Frame.Class：选择商品、批量添加商品只 using 它们，不用其中的类
namespace Frame.Command
{
}

namespace Frame.Class
{
}
