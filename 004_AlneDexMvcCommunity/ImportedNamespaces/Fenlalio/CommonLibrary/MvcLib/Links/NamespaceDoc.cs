// The namespace Fenlalio.CommonLibrary.MvcLib.Links, which the Tsaproxy area's views imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Links
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
