// The namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Schema, which a piece of the SupportData area's support data item dialog imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Schema
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
