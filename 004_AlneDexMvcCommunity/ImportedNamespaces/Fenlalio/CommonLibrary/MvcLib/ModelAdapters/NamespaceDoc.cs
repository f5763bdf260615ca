// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.ModelAdapters, which part 004's Companies models imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.ModelAdapters
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
