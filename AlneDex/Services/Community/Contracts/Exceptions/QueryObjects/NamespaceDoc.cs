// Stand-in for the product's own namespaces: the namespace AlneDex.Services.Community.Contracts.Exceptions.QueryObjects, which part 027's files import; none of its types is used yet.
namespace AlneDex.Services.Community.Contracts.Exceptions.QueryObjects
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
