// Stand-in for the maker's framework: the namespace Fenlalio.Caching, which part 004's screens import; it hides no name the part reads.
namespace Fenlalio.Caching
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
