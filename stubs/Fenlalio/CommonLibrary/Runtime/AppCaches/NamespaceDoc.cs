// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Runtime.AppCaches, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.Runtime.AppCaches
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
