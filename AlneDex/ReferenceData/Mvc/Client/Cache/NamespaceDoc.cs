// Product stand-in: the namespace AlneDex.ReferenceData.Mvc.Client.Cache, which the parts import; its types are added as the parts use them.
namespace AlneDex.ReferenceData.Mvc.Client.Cache
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
