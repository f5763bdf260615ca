// The namespace System.ServiceModel.Persistence, which part 004 imports and no file declares; it hides no name the part reads.
namespace System.ServiceModel.Persistence
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
