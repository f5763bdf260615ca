// The namespace AlneDex.ReferenceData.Mvc.Client.Requirements.Actions, which the Globalsearch area's screen or its resolvers import and no project declares; it hides no name the part reads.
namespace AlneDex.ReferenceData.Mvc.Client.Requirements.Actions
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
