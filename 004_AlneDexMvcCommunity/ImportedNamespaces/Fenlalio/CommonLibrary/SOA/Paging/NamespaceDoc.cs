// The namespace Fenlalio.CommonLibrary.SOA.Paging, which a piece of the SupportData area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.SOA.Paging
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
