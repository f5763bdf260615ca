// The namespace Fenlalio.CommonLibrary.Tree.Model.ValueNodes, which a piece of the Advertising area's screens imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Tree.Model.ValueNodes
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
