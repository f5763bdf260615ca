// Stand-in for the product's own code: the namespace AlneDex.Core.Contracts.DataContracts, which the Users area's files import; it hides no name the part reads.
namespace AlneDex.Core.Contracts.DataContracts
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
