// Stand-in for the product's own namespace AlneDex.Admin.Permissions.Contracts.Constants, which part 001's files import; it stands here and not in AlneDex/
// because there the new namespace AlneDex.Admin would hide the names other parts write from within the AlneDex namespace.
namespace AlneDex.Admin.Permissions.Contracts.Constants
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
