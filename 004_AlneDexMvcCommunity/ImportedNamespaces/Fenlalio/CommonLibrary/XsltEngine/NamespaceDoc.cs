// The namespace Fenlalio.CommonLibrary.XsltEngine, which a piece of the SupportData area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.XsltEngine
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
