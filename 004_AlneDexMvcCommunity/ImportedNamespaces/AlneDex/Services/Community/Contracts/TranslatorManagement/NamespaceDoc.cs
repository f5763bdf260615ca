// The namespace AlneDex.Services.Community.Contracts.TranslatorManagement, which a piece of the SupportData area's support data edit imports and no project declares; it hides no name the part reads.
namespace AlneDex.Services.Community.Contracts.TranslatorManagement
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
