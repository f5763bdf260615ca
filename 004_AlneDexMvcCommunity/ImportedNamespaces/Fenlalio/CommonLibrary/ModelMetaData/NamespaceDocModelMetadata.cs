// The namespace Fenlalio.CommonLibrary.ModelMetadata, which a piece of the SupportData area's support data management imports and no project declares; it hides no name the part reads. (Its file stands beside the marker of the same name in other casing, which the build would take for the same file.)
namespace Fenlalio.CommonLibrary.ModelMetadata
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
