// Stand-in for the product's own code: the namespace AlneDex.Modules.Community.Models.Administration, which the parts import; its types are added as the parts use them.
namespace AlneDex.Modules.Community.Models.Administration
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
