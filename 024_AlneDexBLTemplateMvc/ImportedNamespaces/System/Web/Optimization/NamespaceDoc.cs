// Stand-in for the namespace System.Web.Optimization, which part 024's Tests Ping page imports; it hides no name the part reads.
namespace System.Web.Optimization
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
