// The namespace Fenlalio.CommonLibrary.Common.MultiThreadUtil, which a piece of the Advertising area's screens imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Common.MultiThreadUtil
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
