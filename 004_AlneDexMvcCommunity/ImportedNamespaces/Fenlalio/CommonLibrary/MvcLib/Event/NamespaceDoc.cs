// The namespace Fenlalio.CommonLibrary.MvcLib.Event, which a piece of the Common area's file configuration models imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Event
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
