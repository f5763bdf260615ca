// Stand-in for the product's own code: the namespace AlneDex.Services.Community.Contracts.Trait, which the first commit imports; none of its types is called yet.
namespace AlneDex.Services.Community.Contracts.Trait
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
