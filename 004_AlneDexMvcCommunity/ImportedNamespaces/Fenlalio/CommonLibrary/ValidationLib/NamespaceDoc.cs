// The namespace Fenlalio.CommonLibrary.ValidationLib, which a piece of the SupportData area's models imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.ValidationLib
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
