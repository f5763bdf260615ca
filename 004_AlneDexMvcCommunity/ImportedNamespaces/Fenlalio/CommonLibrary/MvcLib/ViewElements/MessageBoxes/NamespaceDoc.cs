// The namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MessageBoxes, which a piece of the Credits area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MessageBoxes
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
