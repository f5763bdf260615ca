// The namespace Fenlalio.CommonLibrary.MvcLib.WebControls, which the procedure profile names' model of the Tendering area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.WebControls
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
