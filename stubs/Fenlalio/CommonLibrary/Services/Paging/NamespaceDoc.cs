// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Paging, which part 027's Events files import; none of its types is used.
namespace Fenlalio.CommonLibrary.Services.Paging
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}
