// The namespace Fenlalio.CommonLibrary.MvcBase.ReturnModels.Models, which a piece of the SupportData area's documents type class management imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcBase.ReturnModels.Models
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
