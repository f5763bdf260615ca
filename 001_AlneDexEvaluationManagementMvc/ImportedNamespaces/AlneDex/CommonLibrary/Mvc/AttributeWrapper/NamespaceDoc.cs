// Stand-in for the product's own namespace AlneDex.CommonLibrary.Mvc.AttributeWrapper, which part 001's files import; it stands here and not in AlneDex/
// because there the new namespace AlneDex.CommonLibrary would hide the names other parts write from within the AlneDex namespace.
namespace AlneDex.CommonLibrary.Mvc.AttributeWrapper
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
