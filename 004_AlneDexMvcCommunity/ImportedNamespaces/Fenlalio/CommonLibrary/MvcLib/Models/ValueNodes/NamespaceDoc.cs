// The namespace Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes, which the Tendering area's publicity amendment edit imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
