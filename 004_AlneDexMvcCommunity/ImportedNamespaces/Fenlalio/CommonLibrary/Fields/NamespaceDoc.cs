// The namespace Fenlalio.CommonLibrary.Fields, which a piece of the SupportData area's support data management imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Fields
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
