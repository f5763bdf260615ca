// The namespace AlneDex.Services.Community.Contracts.SecurityManagement.Access, which a piece of the SupportData area's models imports and no project declares; it hides no name the part reads.
namespace AlneDex.Services.Community.Contracts.SecurityManagement.Access
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
