// The namespace Fenlalio.CommonLibrary.SOA.Wcf (beside WCF, in its folder: a path differing only in case is one file to the build), which a piece of the SupportData area's support data item dialog imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.SOA.Wcf
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
