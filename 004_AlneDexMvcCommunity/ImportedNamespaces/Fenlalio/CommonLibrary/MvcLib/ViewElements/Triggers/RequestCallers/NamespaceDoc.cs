// The namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.RequestCallers, which the Globalsearch area's screen or its resolvers import and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.RequestCallers
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
