// The namespace System.ServiceModel.Web, which a piece of the Advertising area's screens imports and no project declares; it hides no name the part reads.
namespace System.ServiceModel.Web
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
