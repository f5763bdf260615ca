// The namespace AlneDex.ReferenceData.Mvc.Client.MobileServices, which part 004's Users screens import and no file declares; it hides no name the part reads.
namespace AlneDex.ReferenceData.Mvc.Client.MobileServices
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
