// The namespace AlneDex.CommonBusiness.Community, which the Administration, Administrativedocuments or Help area's screens import and no project declares; it hides no name the part reads.
namespace AlneDex.CommonBusiness.Community
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
