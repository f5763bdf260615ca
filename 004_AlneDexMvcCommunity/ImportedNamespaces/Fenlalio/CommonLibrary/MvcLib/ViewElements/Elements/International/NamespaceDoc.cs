// The namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.International, which the Tendering area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.International
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
