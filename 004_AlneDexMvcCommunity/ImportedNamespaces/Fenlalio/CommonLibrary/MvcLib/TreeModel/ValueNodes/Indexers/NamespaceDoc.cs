// The namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Indexers, which a piece of the SupportData area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Indexers
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
