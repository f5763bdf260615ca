// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.Common.OperationResult, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.Common.OperationResult
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
