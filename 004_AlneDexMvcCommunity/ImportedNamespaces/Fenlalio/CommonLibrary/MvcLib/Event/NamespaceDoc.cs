// The namespace Fenlalio.CommonLibrary.MvcLib.Event, which the Common area's file configuration model validator imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Event
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
