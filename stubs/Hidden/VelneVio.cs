// Stand-in for the obfuscator's runtime namespace VelneVio, which is not here. Rule_公共付款 imports
// it and uses none of its types, so it holds one empty internal type that only makes it exist.
namespace VelneVio
{
    internal static class Placeholder
    {
    }
}
