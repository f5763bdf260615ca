// The namespace Fenlalio.CommonLibrary.MvcLib.Threading, which the Advertising area's Ping page imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Threading
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
