// The namespace Fenlalio.CommonLibrary.MvcBase.Screen.Models, which the Globalsearch area's screen or its resolvers import and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcBase.Screen.Models
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
