// The namespace Fenlalio.CommonLibrary.SOA.Fault, which a piece of the SupportData area's models imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.SOA.Fault
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
