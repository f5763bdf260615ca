// The namespace AlneDex.Mvc.Community.Tsaproxy.BusinessLogics, which the Tsaproxy area's Ping page imports and no project declares; it hides no name the part reads.
namespace AlneDex.Mvc.Community.Tsaproxy.BusinessLogics
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
