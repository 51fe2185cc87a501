// Stand-in for the obfuscator's runtime namespace Util_ZALDATIX, which is not here. FrmD_InputCustomer.控件设置和顾客字段
// imports it and uses none of its types, so it holds one empty internal type that only makes it exist.
namespace Util_ZALDATIX
{
    internal static class Util
    {
    }
}
