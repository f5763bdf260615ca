// Stand-in for the maker's framework: the namespace Fenlalio.ReferenceData.Mvc.Core.Helpers, which part 024's files import; it hides no name the part reads.
namespace Fenlalio.ReferenceData.Mvc.Core.Helpers
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
