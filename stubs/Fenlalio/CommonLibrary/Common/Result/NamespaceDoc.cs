// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Common.Result, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.Common.Result
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
