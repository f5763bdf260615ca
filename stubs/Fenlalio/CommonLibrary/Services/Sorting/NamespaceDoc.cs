// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Sorting, which part 027's Events files import; none of its types is used.
namespace Fenlalio.CommonLibrary.Services.Sorting
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}
