// The namespace System.Workflow.ComponentModel.Design, which part 004 imports and no file declares; it hides no name the part reads.
namespace System.Workflow.ComponentModel.Design
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
