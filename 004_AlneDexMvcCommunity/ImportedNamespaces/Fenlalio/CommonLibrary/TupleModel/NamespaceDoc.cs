// The namespace Fenlalio.CommonLibrary.TupleModel, which the procedure profile names' model of the Tendering area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.TupleModel
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
