// Stand-in for DevComponents DotNetBar's namespaces DevComponents.AdvTree and
// DevComponents.DotNetBar.Rendering: the goods picker and Rule_公共付款 import them and use none of
// their types, so each holds one empty internal type that only makes it exist.
namespace DevComponents.AdvTree
{
    internal static class Placeholder
    {
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    internal static class Placeholder
    {
    }
}
