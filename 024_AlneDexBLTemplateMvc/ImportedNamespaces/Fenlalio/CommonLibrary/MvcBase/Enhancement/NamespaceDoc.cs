// Stand-in for the product's own code: the namespace Fenlalio.CommonLibrary.MvcBase.Enhancement, which part 024's files import; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcBase.Enhancement
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
