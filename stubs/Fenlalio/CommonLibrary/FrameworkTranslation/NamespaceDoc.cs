// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.FrameworkTranslation, which part 014's tests import; none of its types is used yet.
namespace Fenlalio.CommonLibrary.FrameworkTranslation
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}
