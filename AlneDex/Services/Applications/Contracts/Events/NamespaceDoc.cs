// Stand-in for the product's own namespaces: the namespace AlneDex.Services.Applications.Contracts.Events, which part 027's screens import; none of its types is used yet.
namespace AlneDex.Services.Applications.Contracts.Events
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
