// Stand-in for the obfuscator's runtime string table, which is not here. It decodes nothing:
// every index answers a placeholder that names it, never the text and never an empty string.
namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static object ol99ukmDA(int index)
        {
            return "[hidden " + index + "]";
        }
    }
}

namespace Utilities.Security
{
    public static class CryptoHelper
    {
        public static object DecryptStringAt(int index)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(index);
        }
    }
}
