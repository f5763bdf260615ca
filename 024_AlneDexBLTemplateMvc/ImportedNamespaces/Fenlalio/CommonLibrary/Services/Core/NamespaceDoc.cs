// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Core, which part 024's App screens imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Services.Core
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
