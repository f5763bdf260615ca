// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Services.Entities.Attributes, which part 027's Events files import; none of its types is used.
namespace Fenlalio.CommonLibrary.Services.Entities.Attributes
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}
