// Stand-in for the obfuscator's runtime initializer, which is not here. It starts nothing: the
// string table it would prepare is the placeholder stand-in in HiddenStrings.cs.
namespace cJxwT5Abi5ieaPFhYb
{
    public static class VGBw0HDkD6ecRxNgrT
    {
        public static void PPOaFS9zlZ5ZO()
        {
        }
    }
}
