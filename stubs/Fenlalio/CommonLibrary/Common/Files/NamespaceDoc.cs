// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Common.Files, which part 027's resources test page imports; none of its types is used.
namespace Fenlalio.CommonLibrary.Common.Files
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}
