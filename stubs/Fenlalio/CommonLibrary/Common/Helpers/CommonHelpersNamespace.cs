// Stand-in for the maker's framework: the namespace of its common helpers. Part 005 imports it
// and uses none of its types, so it holds only this internal marker.
namespace Fenlalio.CommonLibrary.Common.Helpers
{
    internal static class CommonHelpersNamespace
    {
    }
}
