// Stand-in for the obfuscator's runtime: the static constructors of obfuscated classes call its two
// initialisers to set up string decryption and anti-tamper checks. Nothing in these sources is encrypted,
// so there is nothing for them to set up and they return at once.
namespace fKegSimsodQBqSjZoe0
{
    public static class WAJtNumwcvP9oqrQS6d
    {
        public static void c7UeZYklsSL()
        {
        }

        public static void RubeZbv5qxr()
        {
        }
    }
}
