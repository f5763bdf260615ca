// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Rules, which part 014's tests import; none of its types is used yet.
namespace Fenlalio.CommonLibrary.Rules
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}
