// Stand-in for the USB chips' driver (the FT4222 wrapper). FenvaNix names this namespace in a
// using directive but calls none of its members (its FT4222H chips are reached through the D2XX
// stand-in), so it holds only what makes the namespace exist.
namespace FT4222_NET
{
    internal static class Namespace
    {
    }
}
