// The namespace AlneDex.CommonBusiness.Services.Contracts.JustificationType, which part 004's SupportData models import and no project declares; it hides no name the part reads.
namespace AlneDex.CommonBusiness.Services.Contracts.JustificationType
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
